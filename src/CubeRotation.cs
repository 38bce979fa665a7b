/*
 * Turns mouse input into whole-cube spins and single-slice moves of a 3x3 puzzle. Each frame,
 * unless the UI flag is set, it does one of three things. A left drag that began off any collider,
 * or any right drag, spins this object. A left press that lands on a layer-8 collider and is
 * released elsewhere on one is measured in the wrap's local space, and the dominant axis, the
 * sticker's face tag and its parent's number tag pick a move on the separateRotation script.
 * rjRotateSideLayers chooses nine position tags for a slice. rjRotate then parents those pieces
 * under the Rotator, retags them to their post-turn positions, logs an undo code and starts
 * rjRotateMe, which animates the turn and puts the pieces back into Corners, Edges and
 * CenterPieces.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class CubeRotation : MonoBehaviour {

	public GameObject rjshiftrot;

	/// <summary>
	/// Cached once in Start; its after-release method is called on every frame in which the left
	/// button is not held.
	/// </summary>
	private rjshiftRotationTag rjshift;

	public GameObject scriptrot;
	public GameObject rjcanvas;

	private separateRotation seprotScript;
	private rotateflagsetting rotateflagset;


	/// <summary>
	/// Set true for the whole run of rjRotateMe; while true, rjRotateSideLayers ignores every
	/// request, so a second turn cannot start before the pieces have been reparented.
	/// </summary>
	private bool rotating;
	/// <summary>
	/// Scales the raw mouse axis deltas used for the spin drags. The product is then multiplied by
	/// Deg2Rad before it is passed to RotateAround.
	/// </summary>
	public float rotationRate = 0.05f;// Adjust to fit your needs
	/// <summary>
	/// Compared with the distance between two Input.mousePosition values, so it is in screen
	/// pixels. A release must be farther than this from the press to count as a swipe.
	/// </summary>
	public float minSwipeDist = .3f;
	public float minSwipeTime = .1f;
	/// <summary>
	/// Reset to 0 at the start of every rjRotate and then moved by exactly one shiftangle, so it
	/// ends as +90 or -90.
	/// </summary>
	private float angle;
	
	/// <summary>
	/// R1 to R9 hold the nine pieces of the slice being turned. They are set in rjRotate and read
	/// again in rjRotateMe after the animation, so they must not be reassigned while rotating is
	/// true.
	/// </summary>
	private GameObject CubeWrap, rotator, R1, R2, R3, R4, R5, R6, R7, R8, R9;
	private GameObject Corners, Edges, CenterPieces;
	private Quaternion newRotation;
	private string rotside; 
    private int shiftangle;
	/// <summary>
	/// The nine position tags of the slice, read as a 3x3 grid t1 t2 t3 / t4 t5 t6 / t7 t8 t9 with
	/// t5 in the middle. The retag tables in rjRotate depend on this order.
	/// </summary>
	private string t1, t2, t3, t4, t5, t6, t7, t8, t9;
	public string cam;
	private Ray ray;
	private RaycastHit hit;
	public GameObject rotatorObj;
	/// <summary>
	/// Screen coordinates of the press and the release, used only for the swipe length.
	/// </summary>
	private Vector3 startPos, endPos;
	/// <summary>
	/// Set on every left press and cleared when a release completes a swipe. The left-drag spin
	/// needs it to be true.
	/// </summary>
	public bool swipeflag;
	private float swipedistance;
	
	/// <summary>
	/// Press and release hit points converted into CubeWrap's local space. Drag directions are
	/// therefore measured against the cube's current orientation, not the screen.
	/// </summary>
	private float startx, starty, startz, currx, curry, currz;
	private float xdiff, ydiff, zdiff, absxdiff, absydiff, abszdiff;

	/// <summary>
	/// True when a left press hits no collider. A press that hits a collider outside layer 8 leaves
	/// this flag and the start coordinates unchanged.
	/// </summary>
	public bool touchStartedOutside;
	public bool cubeRotationSettingsFlag;
	
	public GameObject cubeRotTg;
	/// <summary>
	/// While this toggle is on, neither mouse button spins the cube.
	/// </summary>
	private Toggle cuberottoggle;

	// Use this for initialization
	void Start () {
		// Only this component is cached here; the other components and CubeWrap are looked up
		// again on every Update.
		rjshift = rjshiftrot.GetComponent<rjshiftRotationTag> ();
		


	}


	// Update is called once per frame
	void Update () {

		// These lookups run before any input handling, and the move path reads seprotScript and
		// CubeWrap, so they have to stay ahead of it in this method.
		cuberottoggle = cubeRotTg.GetComponent<Toggle> ();

		seprotScript = scriptrot.GetComponent<separateRotation> ();
		rotateflagset = rjcanvas.GetComponent<rotateflagsetting> ();
		cam = "Camera";
		// The object tagged "wrap" is the reference frame for swipe coordinates and for aligning
		// the Rotator in rjRotate.
		CubeWrap = GameObject.FindWithTag ("wrap");
		// While rjUIFlag is set, all mouse handling is skipped, including the release reset at the
		// end of this block.
		if (!rotateflagset.rjUIFlag) {
			if (Input.GetMouseButtonDown (0)) {
				ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				startPos = Input.mousePosition;
				if (Physics.Raycast (ray, out hit, Mathf.Infinity)) {
					// Only colliders on layer 8 start a swipe; the three coordinates are the same
					// hit point expressed in wrap space.
					if (hit.transform.gameObject.layer == 8) {
						startx = CubeWrap.transform.InverseTransformPoint (hit.point).x;
						starty = CubeWrap.transform.InverseTransformPoint (hit.point).y;
						startz = CubeWrap.transform.InverseTransformPoint (hit.point).z;
						touchStartedOutside = false;
					}
				} else {
					touchStartedOutside = true;
				}
				swipeflag = true;
			}
			// Spinning needs the left button held after a press that missed every collider, with
			// the toggle off. Example: a Mouse X delta of 10 gives 10 × 0.05 = 0.5, then × Deg2Rad
			// ≈ 0.0087, negated for the world-up turn.
			if (Input.GetMouseButton (0) && swipeflag && touchStartedOutside && !cuberottoggle.isOn) {

				float x = Input.GetAxis ("Mouse X") * rotationRate * Mathf.Deg2Rad;
				float y = Input.GetAxis ("Mouse Y") * rotationRate * Mathf.Deg2Rad;
				transform.RotateAround (Vector3.up, -x);
				transform.RotateAround (Vector3.right, y);

			}

			// The right button rolls the cube about world forward using only vertical mouse
			// motion. Where the press started does not matter here.
			if (Input.GetMouseButton (1) && !cuberottoggle.isOn) {

				float x = Input.GetAxis ("Mouse X") * rotationRate * Mathf.Deg2Rad;
				float y = Input.GetAxis ("Mouse Y") * rotationRate * Mathf.Deg2Rad;
				transform.RotateAround (Vector3.forward, -y);

			}

			// A release is only read as a swipe when the press did not start off the cube. The
			// flag's default is false, so a release with no press on record also enters here.
			if (Input.GetMouseButtonUp (0) && !touchStartedOutside) {

				endPos = Input.mousePosition;
				// Example: a press at (100,100) and a release at (103,104) give a distance of 5,
				// which clears the 0.3 minimum.
				swipedistance = (endPos - startPos).magnitude;

				ray = Camera.main.ScreenPointToRay (Input.mousePosition);

				// The release must also land on a layer-8 collider. A release off the cube or a
				// short drag does nothing and leaves swipeflag set.
				if (Physics.Raycast (ray, out hit, Mathf.Infinity) &&
				    hit.transform.gameObject.layer == 8 && swipedistance > minSwipeDist) {
					swipeflag = false;
					currx = CubeWrap.transform.InverseTransformPoint (hit.point).x;
					curry = CubeWrap.transform.InverseTransformPoint (hit.point).y;
					currz = CubeWrap.transform.InverseTransformPoint (hit.point).z;

					xdiff = currx - startx;
					ydiff = curry - starty;
					zdiff = currz - startz;

					// Each face block below takes the strictly largest of these three as the drag
					// direction. Ties between axes fall through every branch and make no move.
					absxdiff = Mathf.Abs (xdiff);
					absydiff = Mathf.Abs (ydiff);
					abszdiff = Mathf.Abs (zdiff);

					// Parent tags are positions 1–27. From the slice lists in rjRotateSideLayers,
					// position = 1 + column + 3·row + 9·layer, with column Left→Right, row
					// Front→Back and layer Bottom→Top. On Top (19–27), an x drag selects a row and
					// a z drag selects a column.
					if (hit.transform.CompareTag ("Top")) {
						// Example: xdiff 0.4 and zdiff -0.1 take this branch. On parent 20, the
						// positive sign calls rjrotateFront.
						if (absxdiff > Mathf.Max (absydiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("19") || hit.transform.parent.CompareTag ("20")
							    || hit.transform.parent.CompareTag ("21")) {
								// The dominant difference here is never zero, so its sign is
								// exactly 1 or -1 and one of the two calls runs.
								if (Mathf.Sign (xdiff).Equals (1f)) {

									seprotScript.rjrotateFront ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {

									seprotScript.rjrotateFrontPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("22") || hit.transform.parent.CompareTag ("23")
							    || hit.transform.parent.CompareTag ("24")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateS ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateSPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("25") || hit.transform.parent.CompareTag ("26")
							    || hit.transform.parent.CompareTag ("27")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateBackPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateBack ();
								}
							}

						} else if (abszdiff > Mathf.Max (absxdiff, absydiff)) {
							if (hit.transform.parent.CompareTag ("19") || hit.transform.parent.CompareTag ("22")
							    || hit.transform.parent.CompareTag ("25")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateLeftPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateLeft ();
								}
							}

							if (hit.transform.parent.CompareTag ("20") || hit.transform.parent.CompareTag ("23")
							    || hit.transform.parent.CompareTag ("26")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateMPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateM ();
								}
							}

							if (hit.transform.parent.CompareTag ("21") || hit.transform.parent.CompareTag ("24")
							    || hit.transform.parent.CompareTag ("27")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateRight ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateRightPrime ();
								}
							}

						}

					}

					// Bottom uses the same rows and columns one layer down (1–9), with every
					// direction inverted relative to Top.
					if (hit.transform.CompareTag ("Bottom")) {

						if (absxdiff > Mathf.Max (absydiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("2")
							    || hit.transform.parent.CompareTag ("3")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateFrontPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateFront ();
								}
							}

							if (hit.transform.parent.CompareTag ("4") || hit.transform.parent.CompareTag ("5")
							    || hit.transform.parent.CompareTag ("6")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateSPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateS ();
								}
							}

							if (hit.transform.parent.CompareTag ("7") || hit.transform.parent.CompareTag ("8")
							    || hit.transform.parent.CompareTag ("9")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateBack ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateBackPrime ();
								}
							}

						} else if (abszdiff > Mathf.Max (absxdiff, absydiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("4")
							    || hit.transform.parent.CompareTag ("7")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateLeft ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateLeftPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("2") || hit.transform.parent.CompareTag ("5")
							    || hit.transform.parent.CompareTag ("8")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateM ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateMPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("3") || hit.transform.parent.CompareTag ("6")
							    || hit.transform.parent.CompareTag ("9")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateRightPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateRight ();
								}
							}

						}

					}

					// Front stickers lie in the x–y plane. An x drag picks a horizontal layer
					// (1–3, 10–12, 19–21) and a y drag picks a column (1/10/19, 2/11/20, 3/12/21).
					if (hit.transform.CompareTag ("Front")) {

						if (absxdiff > Mathf.Max (absydiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("2")
							    || hit.transform.parent.CompareTag ("3")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateBottom ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateBottomPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("10") || hit.transform.parent.CompareTag ("11")
							    || hit.transform.parent.CompareTag ("12")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateE ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateEPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("19") || hit.transform.parent.CompareTag ("20")
							    || hit.transform.parent.CompareTag ("21")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateTopPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateTop ();
								}
							}

						} else if (absydiff > Mathf.Max (absxdiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("10")
							    || hit.transform.parent.CompareTag ("19")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateLeftPrime ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateLeft ();
								}
							}

							if (hit.transform.parent.CompareTag ("2") || hit.transform.parent.CompareTag ("11")
							    || hit.transform.parent.CompareTag ("20")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateMPrime ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateM ();
								}
							}

							if (hit.transform.parent.CompareTag ("3") || hit.transform.parent.CompareTag ("12")
							    || hit.transform.parent.CompareTag ("21")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateRight ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateRightPrime ();
								}
							}

						}

					}

					// Back uses row 7–9, 16–18 and 25–27 pieces, with directions inverted relative
					// to Front.
					if (hit.transform.CompareTag ("Back")) {

						if (absxdiff > Mathf.Max (absydiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("9") || hit.transform.parent.CompareTag ("8")
							    || hit.transform.parent.CompareTag ("7")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateBottomPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateBottom ();
								}
							}

							if (hit.transform.parent.CompareTag ("18") || hit.transform.parent.CompareTag ("17")
							    || hit.transform.parent.CompareTag ("16")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateEPrime ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateE ();
								}
							}

							if (hit.transform.parent.CompareTag ("27") || hit.transform.parent.CompareTag ("26")
							    || hit.transform.parent.CompareTag ("25")) {
								if (Mathf.Sign (xdiff).Equals (1f)) {
									seprotScript.rjrotateTop ();
								} else if (Mathf.Sign (xdiff).Equals (-1f)) {
									seprotScript.rjrotateTopPrime ();
								}
							}

						} else if (absydiff > Mathf.Max (absxdiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("7") || hit.transform.parent.CompareTag ("16")
							    || hit.transform.parent.CompareTag ("25")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateLeft ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateLeftPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("8") || hit.transform.parent.CompareTag ("17")
							    || hit.transform.parent.CompareTag ("26")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateM ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateMPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("9") || hit.transform.parent.CompareTag ("18")
							    || hit.transform.parent.CompareTag ("27")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateRightPrime ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateRight ();
								}
							}

						}

					}

					// Left stickers lie in the y–z plane. A z drag picks a horizontal layer and a
					// y drag picks a front-to-back row (1/10/19, 4/13/22, 7/16/25).
					if (hit.transform.CompareTag ("Left")) {

						if (abszdiff > Mathf.Max (absydiff, absxdiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("4")
							    || hit.transform.parent.CompareTag ("7")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateBottomPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateBottom ();
								}
							}

							if (hit.transform.parent.CompareTag ("10") || hit.transform.parent.CompareTag ("13")
							    || hit.transform.parent.CompareTag ("16")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateEPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateE ();
								}
							}

							if (hit.transform.parent.CompareTag ("19") || hit.transform.parent.CompareTag ("22")
							    || hit.transform.parent.CompareTag ("25")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateTop ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateTopPrime ();
								}
							}

						} else if (absydiff > Mathf.Max (absxdiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("1") || hit.transform.parent.CompareTag ("10")
							    || hit.transform.parent.CompareTag ("19")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateFront ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateFrontPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("4") || hit.transform.parent.CompareTag ("13")
							    || hit.transform.parent.CompareTag ("22")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateS ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateSPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("7") || hit.transform.parent.CompareTag ("16")
							    || hit.transform.parent.CompareTag ("25")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									// This case goes through this class's own rjRotateSideLayers
									// rather than seprotScript. With "Back" and false, rjRotate
									// cycles z face tags with rjClkz and records undo code "B".
									rjRotateSideLayers ("Back", false);
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateBack ();
								}
							}

						}

					}

					// Right mirrors Left using the x = 2 column of positions (3/6/9, 12/15/18,
					// 21/24/27).
					if (hit.transform.CompareTag ("Right")) {

						if (abszdiff > Mathf.Max (absydiff, absxdiff)) {
							if (hit.transform.parent.CompareTag ("3") || hit.transform.parent.CompareTag ("6")
							    || hit.transform.parent.CompareTag ("9")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateBottom ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateBottomPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("12") || hit.transform.parent.CompareTag ("15")
							    || hit.transform.parent.CompareTag ("18")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateE ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateEPrime ();
								}
							}

							if (hit.transform.parent.CompareTag ("21") || hit.transform.parent.CompareTag ("24")
							    || hit.transform.parent.CompareTag ("27")) {
								if (Mathf.Sign (zdiff).Equals (1f)) {
									seprotScript.rjrotateTopPrime ();
								} else if (Mathf.Sign (zdiff).Equals (-1f)) {
									seprotScript.rjrotateTop ();
								}
							}

						} else if (absydiff > Mathf.Max (absxdiff, abszdiff)) {
							if (hit.transform.parent.CompareTag ("3") || hit.transform.parent.CompareTag ("12")
							    || hit.transform.parent.CompareTag ("21")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateFrontPrime ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateFront ();
								}
							}

							if (hit.transform.parent.CompareTag ("6") || hit.transform.parent.CompareTag ("15")
							    || hit.transform.parent.CompareTag ("24")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateSPrime ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateS ();
								}
							}

							if (hit.transform.parent.CompareTag ("9") || hit.transform.parent.CompareTag ("18")
							    || hit.transform.parent.CompareTag ("27")) {
								if (Mathf.Sign (ydiff).Equals (1f)) {
									seprotScript.rjrotateBack ();
								} else if (Mathf.Sign (ydiff).Equals (-1f)) {
									seprotScript.rjrotateBackPrime ();
								}
							}

						}

					}

				}

			}

			// This runs on every frame the left button is up, not only on the frame of release, so
			// rjshiftxyz_afterTouchReleased is called repeatedly while idle.
			if (!Input.GetMouseButton (0)) {
				touchStartedOutside = false;

				rjshift.rjshiftxyz_afterTouchReleased();
			}


		}
	}



	/// <summary>
	/// rt is one of Bottom, Back, Top, Front, Left, Right, or x, y, z for the middle slices. Any
	/// other string, or any call while rotating is true, does nothing. The group objects are found
	/// by name here, and rjRotate and rjRotateMe read them from these fields, so this method has to
	/// run before them.
	/// </summary>
	public void rjRotateSideLayers (string rt, bool clkwise)
	{
		rotator = GameObject.Find ("Rotator");
		Edges = GameObject.Find ("Edges");
		CenterPieces = GameObject.Find ("CenterPieces");
		Corners = GameObject.Find ("Corners");

		if (rt == "Bottom" && !rotating) {
			t1 = "7";
			t2 = "8";
			t3 = "9";
			t4 = "4";
			t5 = "5";
			t6 = "6";
			t7 = "1";
			t8 = "2";
			t9 = "3";
			// Each list follows the slice grid order described at the t fields. Example: Bottom
			// gives t1=7, t5=5 and t9=3.
			rjRotate ("Bottom", clkwise);
		}
		if (rt == "Back" && !rotating) {
			t1 = "9";
			t2 = "8";
			t3 = "7";
			t4 = "18";
			t5 = "17";
			t6 = "16";
			t7 = "27";
			t8 = "26";
			t9 = "25";
			rjRotate ("Back", clkwise);
		}

		if (rt == "Top" && !rotating) {
			t1 = "19";
			t2 = "20";
			t3 = "21";
			t4 = "22";
			t5 = "23";
			t6 = "24";
			t7 = "25";
			t8 = "26";
			t9 = "27";
			rjRotate ("Top", clkwise);
		}
		if (rt == "Front" && !rotating) {
			t1 = "1";
			t2 = "2";
			t3 = "3";
			t4 = "10";
			t5 = "11";
			t6 = "12";
			t7 = "19";
			t8 = "20";
			t9 = "21";
			rjRotate ("Front", clkwise);
		}
		if (rt == "Left" && !rotating) {
			t1 = "7";
			t2 = "4";
			t3 = "1";
			t4 = "16";
			t5 = "13";
			t6 = "10";
			t7 = "25";
			t8 = "22";
			t9 = "19";
			rjRotate ("Left", clkwise);
		}
		if (rt == "Right" && !rotating) {
			t1 = "3";
			t2 = "6";
			t3 = "9";
			t4 = "12";
			t5 = "15";
			t6 = "18";
			t7 = "21";
			t8 = "24";
			t9 = "27";
			rjRotate ("Right", clkwise);
		}
		if (rt == "x" && !rotating) {
			t1 = "2";
			t2 = "5";
			t3 = "8";
			t4 = "11";
			t5 = "14";
			t6 = "17";
			t7 = "20";
			t8 = "23";
			t9 = "26";
			// The x slice is passed on as "xMid", and y and z likewise as "yMid" and "zMid". These
			// are the face names rjRotate tests for.
			rjRotate ("xMid", clkwise);
		}
		if (rt == "y" && !rotating) {
			t1 = "10";
			t2 = "11";
			t3 = "12";
			t4 = "13";
			t5 = "14";
			t6 = "15";
			t7 = "16";
			t8 = "17";
			t9 = "18";
			rjRotate ("yMid", clkwise);
		}
		if (rt == "z" && !rotating) {
			t1 = "4";
			t2 = "5";
			t3 = "6";
			t4 = "13";
			t5 = "14";
			t6 = "15";
			t7 = "22";
			t8 = "23";
			t9 = "24";
			rjRotate ("zMid", clkwise);

		}

    }

		/// <summary>
		/// clkAntiClk is passed straight from rjRotateSideLayers' clkwise. True adds "I" to the
		/// recorded undo code and sets shiftangle to +90, false sets it to -90.
		/// </summary>
		void rjRotate(string face, bool clkAntiClk)
	{
		
		angle = 0;

		// Aligning the Rotator with the wrap means the local-axis turn applied in rjRotateMe
		// follows the cube's current orientation.
		rotator.transform.eulerAngles = CubeWrap.transform.eulerAngles;
        // All nine pieces are found by their current tags before any tag is changed. Retagging
        // first could make a later FindWithTag return a piece that had already been renamed.
        R5 = GameObject.FindWithTag(t5);
        R1 = GameObject.FindWithTag(t1);
        R2 = GameObject.FindWithTag(t2);
        R3 = GameObject.FindWithTag(t3);
        R4 = GameObject.FindWithTag(t4);
        R6 = GameObject.FindWithTag(t6);
        R7 = GameObject.FindWithTag(t7);
        R8 = GameObject.FindWithTag(t8);
        R9 = GameObject.FindWithTag(t9);
       

        // SetParent with one argument keeps each piece's world placement, so the pieces do not
        // jump when they move under the Rotator.
        R5.transform.SetParent (rotator.transform);
        R1.transform.SetParent (rotator.transform);
        R2.transform.SetParent (rotator.transform);
        R3.transform.SetParent (rotator.transform);
        R4.transform.SetParent (rotator.transform);
        R6.transform.SetParent (rotator.transform);
        R7.transform.SetParent (rotator.transform);
        R8.transform.SetParent (rotator.transform);
        R9.transform.SetParent (rotator.transform);

        if (clkAntiClk)
        {
                // A quarter-turn permutation of the grid: the piece at t1 takes t7, t3 takes t1,
                // t9 takes t3 and t7 takes t9, and the edges cycle the same way. Example for Top:
                // pieces at 19, 20 and 21 become 25, 22 and 19.
                R1.tag = t7; R2.tag = t4; R3.tag = t1; R4.tag = t8; R5.tag = t5; R6.tag = t2; R7.tag = t9; R8.tag = t6; R9.tag = t3;
                shiftangle = 90;
        }
        else
        {
                // The opposite quarter turn: t1 takes t3, t3 takes t9, t9 takes t7 and t7 takes
                // t1.
                R1.tag = t3; R2.tag = t6; R3.tag = t9;
                R4.tag = t2; R5.tag = t5; R6.tag = t8;
                R7.tag = t1; R8.tag = t4; R9.tag = t7;
                shiftangle = -90;
        }

        // Example: Bottom with clkAntiClk true gives angle 0 − 90 = −90, a turn of Euler(0, −90,
        // 0), retags the stickers with rjAntiClky and logs "DI".
        if (face == "Bottom")
		{	
				angle -= shiftangle;
            newRotation = Quaternion.Euler(0, angle, 0);

            if (clkAntiClk)
            {
                rjAntiClky(rotator.transform);
                seprotScript.rjAddToUndoList("DI");
            }
            else
            {
                rjClky(rotator.transform);
                seprotScript.rjAddToUndoList("D");
            }
     
		}
		// Top turns about the same y axis as Bottom, with the opposite angle sign and the opposite
		// sticker cycle for the same flag.
		if (face == "Top") {
			
				angle += shiftangle;
            newRotation = Quaternion.Euler(0, angle, 0);
           

            if (clkAntiClk)
            {
                rjClky(rotator.transform);
                seprotScript.rjAddToUndoList("TI");
            }
            else
            {
                rjAntiClky(rotator.transform);
                seprotScript.rjAddToUndoList("T");
            }
        }
        // Front and Back turn about z; Left and Right turn about x, each pair using opposite
        // signs.
        if (face == "Front") {
			
				angle -= shiftangle;
            newRotation = Quaternion.Euler(0, 0, angle);

            if (clkAntiClk)
            {
                rjClkz(rotator.transform);
                seprotScript.rjAddToUndoList("FI");
            }
            else
            {
                rjAntiClkz(rotator.transform);
                seprotScript.rjAddToUndoList("F");
            }

        }


        if (face == "Back") {
			
				angle += shiftangle;
            newRotation = Quaternion.Euler(0, 0, angle);

            if (clkAntiClk)
            {
                rjAntiClkz(rotator.transform);
                seprotScript.rjAddToUndoList("BI");
            }
             else
            {
                rjClkz(rotator.transform);
                seprotScript.rjAddToUndoList("B");
            }
        }

        if (face == "Left") {
			
				angle -= shiftangle;
            newRotation = Quaternion.Euler(angle, 0, 0);

            if (clkAntiClk)
            {
                rjAntiClkx(rotator.transform);
                seprotScript.rjAddToUndoList("LI");
            }
             else
            {
                rjClkx(rotator.transform);
                seprotScript.rjAddToUndoList("L");
            }
        }

        if (face == "Right") {
			
				angle += shiftangle;
            newRotation = Quaternion.Euler(angle, 0, 0);
            
            if (clkAntiClk)
            {
                rjClkx(rotator.transform);
                seprotScript.rjAddToUndoList("RI");
            }
            else
            {
                rjAntiClkx(rotator.transform);
                seprotScript.rjAddToUndoList("R");
            }
        }
		// The x middle slice uses the same sign and cycles as Right, yMid as Top, and zMid as
		// Front.
		if (face == "xMid") {
		
				angle += shiftangle;
            newRotation = Quaternion.Euler(angle, 0, 0);
           
            if (clkAntiClk)
            {
                rjClkx(rotator.transform);
                seprotScript.rjAddToUndoList("XI");
            }
            else
            {
                rjAntiClkx(rotator.transform);
                seprotScript.rjAddToUndoList("X");
            }
        }
		if (face == "yMid") {
		
				angle += shiftangle;
            newRotation = Quaternion.Euler(0, angle, 0);
            
            if (clkAntiClk)
            {
                rjClky(rotator.transform);
                seprotScript.rjAddToUndoList("YI");
            }
            else
            {
                rjAntiClky(rotator.transform);
                seprotScript.rjAddToUndoList("Y");
            }
        }
		if (face == "zMid") {
		
				angle -= shiftangle;
            newRotation = Quaternion.Euler(0, 0, angle);
          
            if (clkAntiClk)
            {
                rjClkz(rotator.transform);
                seprotScript.rjAddToUndoList("ZI");
            }
            else
            {
                rjAntiClkz(rotator.transform);
                seprotScript.rjAddToUndoList("Z");
            }
        }

        // The tags are already final when this returns. Only the visible rotation and the
        // reparenting happen over the following frames.
        StartCoroutine(rjRotateMe(angle, newRotation)); 
	}

	/// <summary>
	/// Cycles Front→Left→Back→Right→Front on the sticker children of every piece under the given
	/// transform. Top and Bottom tags are left alone. The else-if chain keeps each sticker to one
	/// step.
	/// </summary>
	void rjClky(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Front") { c.tag="Left"; }
				else if (c.tag=="Left") {c.tag="Back";}
				else if (c.tag=="Back") {c.tag="Right";}
				else if (c.tag=="Right") {c.tag="Front";}
			}
		}
	}

	/// <summary>
	/// Reverse of rjClky: Front→Right→Back→Left→Front.
	/// </summary>
	void rjAntiClky(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Front") { c.tag="Right"; }
				else if (c.tag=="Right") {c.tag="Back";}
				else if (c.tag=="Back") {c.tag="Left";}
				else if (c.tag=="Left") {c.tag="Front";}
			}
		}
	}

	/// <summary>
	/// x-axis cycle Front→Top→Back→Bottom→Front; Left and Right stickers keep their tags.
	/// </summary>
	void rjClkx(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Front") { c.tag="Top"; }
				else if (c.tag=="Top") {c.tag="Back";}
				else if (c.tag=="Back") {c.tag="Bottom";}
				else if (c.tag=="Bottom") {c.tag="Front";}
			}
		}
	}

	/// <summary>
	/// Reverse of rjClkx: Front→Bottom→Back→Top→Front.
	/// </summary>
	void rjAntiClkx(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Front") { c.tag="Bottom"; }
				else if (c.tag=="Bottom") {c.tag="Back";}
				else if (c.tag=="Back") {c.tag="Top";}
				else if (c.tag=="Top") {c.tag="Front";}
			}
		}
	}

	/// <summary>
	/// z-axis cycle Top→Right→Bottom→Left→Top; Front and Back stickers keep their tags.
	/// </summary>
	void rjClkz(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Top") { c.tag="Right"; }
				else if (c.tag=="Right") {c.tag="Bottom";}
				else if (c.tag=="Bottom") {c.tag="Left";}
				else if (c.tag=="Left") {c.tag="Top";}
			}
		}
	}

	/// <summary>
	/// Reverse of rjClkz: Top→Left→Bottom→Right→Top.
	/// </summary>
	void rjAntiClkz(Transform trans1)
	{
		foreach (Transform trans2 in trans1){
			foreach (Transform c in trans2) {
				if (c.tag=="Top") { c.tag="Left"; }
				else if (c.tag=="Left") {c.tag="Bottom";}
				else if (c.tag=="Bottom") {c.tag="Right";}
				else if (c.tag=="Right") {c.tag="Top";}
			}
		}
	}

	/// <summary>
	/// The step is worked out once at the start in degrees per frame. At 60 fps, smoothDeltaTime ≈
	/// 0.0167 gives about 11.7°, so a 90° turn takes about 8 frames. Multiplying the current
	/// rotation by the turn applies it about the Rotator's own axes.
	/// </summary>
	IEnumerator rjRotateMe(float nextstep, Quaternion newRotation1)
	{
		rotating = true;
		float step = 700f * Time.smoothDeltaTime;
        newRotation1 = rotator.transform.rotation * newRotation1; 

       // Unity's quaternion inequality compares within a small tolerance, so the loop can end just
       // short of the target. The assignment after it snaps the Rotator exactly.
       while (rotator.transform.rotation != newRotation1)
		{
			rotator.transform.rotation = Quaternion.RotateTowards 
				(rotator.transform.rotation, newRotation1, step);
			yield return null;
		}
		rotator.transform.rotation = newRotation1;
		// DetachChildren moves every child of the Rotator to the scene root. The nine slice pieces
		// are then given their group parents back.
		rotator.transform.DetachChildren ();

        R1.transform.SetParent (Corners.transform);
		R3.transform.SetParent (Corners.transform);
		R7.transform.SetParent (Corners.transform);
		R9.transform.SetParent (Corners.transform);

		R2.transform.SetParent (Edges.transform);
		R4.transform.SetParent (Edges.transform);
		R6.transform.SetParent (Edges.transform);
		R8.transform.SetParent (Edges.transform);

		R5.transform.SetParent (CenterPieces.transform);
		// Cleared only after reparenting, so a new turn never finds pieces still parented under
		// the Rotator.
		rotating = false;
	}
	
}
