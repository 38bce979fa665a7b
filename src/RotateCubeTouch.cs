/*
 * Turns touches on a 3×3 twisty cube into layer turns, and touches off the cube into rotation of
 * this object. Update follows only the first touch. A touch that begins on a layer-8 collider
 * stores its hit point in the cube wrapper's local space. The first later move that is far enough
 * and still over the cube compares the two points to find the dominant local axis. The hit
 * sticker's face tag, its parent piece's slot tag and the sign of that axis then select one move
 * on the separateRotation component. rjRotateSideLayers, rjRotate and rjRotateMe run a layer turn
 * in sequence: gather nine pieces under "Rotator", retag slots and sticker faces, log an undo
 * code, animate 90 degrees, then hand the pieces back to their group parents. The shared t1..t9
 * and R1..R9 fields and the rotating flag carry the turn between these steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Slot numbers used throughout follow the groups in rjRotateSideLayers: Bottom holds 1–9, the
/// middle layer 10–18 and Top 19–27. Within a layer, Front is the row with the lowest three, Left
/// is the column 1, 4, 7 and Right is 3, 6, 9. So slot 23 is the centre of the Top layer.
/// </summary>
public class RotateCubeTouch : MonoBehaviour {
    
    /// <summary>
    /// Inspector reference; Start reads its rjshiftRotationTag component once, which is then called
    /// when a touch ends.
    /// </summary>
    public GameObject rjshiftrot;
    
    /// <summary>
    /// Cached in Start rather than in Update, so the component must already be on rjshiftrot when
    /// this behaviour starts.
    /// </summary>
    private rjshiftRotationTag rjshift;
    
    /// <summary>
    /// Inspector reference to the object that carries separateRotation, the component that performs
    /// the named moves chosen by a swipe.
    /// </summary>
    public GameObject scriptrot;
    
    /// <summary>
    /// Inspector reference whose rotateflagsetting.rjUIFlag blocks all touch handling while it is
    /// true.
    /// </summary>
    public GameObject rjcanvas;
    
    /// <summary>
    /// Fetched again every frame in Update; both the swipe branches and rjRotate, for undo logging,
    /// call into it.
    /// </summary>
    private separateRotation seprotScript;
    
    private rotateflagsetting rotateflagset;
    
    /// <summary>
    /// True from the first frame of rjRotateMe until its pieces are reparented; rjRotateSideLayers
    /// refuses new turns while it is set, which keeps R1..R9 and t1..t9 from being overwritten
    /// mid-animation.
    /// </summary>
    private bool rotating;
    
    /// <summary>
    /// Signed turn angle in degrees for the current layer turn; rjRotate resets it to 0 and then
    /// adds or subtracts shiftangle, so it ends as +90 or −90.
    /// </summary>
    private float angle;
    
    /// <summary>
    /// Found by the "wrap" tag each frame. Its transform is the frame in which swipe points are
    /// measured and whose euler angles the rotator copies before a turn.
    /// </summary>
    private GameObject CubeWrap;
    
    /// <summary>
    /// Temporary parent that carries the nine pieces of a layer while they are animated; looked up
    /// by name on each rjRotateSideLayers call.
    /// </summary>
    private GameObject rotator;
    
    /// <summary>
    /// R1..R9 hold the pieces found at slots t1..t9. Odd indices other than 5 are corners, even
    /// ones are edges and R5 is the centre, which is how rjRotateMe sorts them back.
    /// </summary>
    private GameObject R1;
    
    private GameObject R2;
    
    private GameObject R3;
    
    private GameObject R4;
    
    private GameObject R5;
    
    private GameObject R6;
    
    private GameObject R7;
    
    private GameObject R8;
    
    private GameObject R9;
    
    /// <summary>
    /// Corners, Edges and CenterPieces are the resting parents that rjRotateMe reattaches pieces to
    /// after each turn.
    /// </summary>
    private GameObject Corners;
    
    private GameObject Edges;
    
    private GameObject CenterPieces;
    
    /// <summary>
    /// Local rotation of one quarter turn about a single axis, built in rjRotate and handed to
    /// rjRotateMe.
    /// </summary>
    private Quaternion newRotation;
    
    private string rotside;
    
    /// <summary>
    /// +90 when rjRotate is asked for the clkAntiClk == true direction and −90 otherwise; each face
    /// then adds or subtracts it to get angle.
    /// </summary>
    private int shiftangle;
    
    /// <summary>
    /// t1..t9 are the nine slot tags of the layer to turn, listed as a 3×3 grid read row by row
    /// with t5 in the middle. rjRotate depends on that ordering to cycle corners and edges.
    /// </summary>
    private string t1;
    
    private string t2;
    
    private string t3;
    
    private string t4;
    
    private string t5;
    
    private string t6;
    
    private string t7;
    
    private string t8;
    
    private string t9;
    
    public string cam;
    
    /// <summary>
    /// Reused for both the start-of-touch cast and every move-frame cast.
    /// </summary>
    private Ray ray;
    
    /// <summary>
    /// After a cast, hit.transform is the sticker whose tag names a face, and hit.transform.parent
    /// is the piece whose tag is a slot number.
    /// </summary>
    private RaycastHit hit;
    
    public GameObject rotatorObj;
    
    /// <summary>
    /// Degrees per pixel of finger movement per second when rotating this object; each frame
    /// multiplies it by Time.deltaTime.
    /// </summary>
    public float rotationRate = 0.05f;
    
    /// <summary>
    /// Compared against a distance in screen pixels, because touch positions are in pixels; with
    /// 0.3 almost any movement qualifies.
    /// </summary>
    public float minSwipeDist = 0.3f;
    
    public float minSwipeTime = 0.1f;
    
    /// <summary>
    /// Screen position where the current touch began, used only to measure swipe length.
    /// </summary>
    private Vector3 startPos;
    
    private Vector3 endPos;
    
    /// <summary>
    /// Set on each touch Began and cleared once a swipe has produced a move, so one touch triggers
    /// at most one swipe decision and orbiting stops after that too.
    /// </summary>
    public bool swipeflag;
    
    private float swipedistance;
    
    /// <summary>
    /// Start point of a swipe in CubeWrap's local space, written only when the touch began on a
    /// layer-8 collider.
    /// </summary>
    private float startx;
    
    private float starty;
    
    private float startz;
    
    private float currx;
    
    private float curry;
    
    private float currz;
    
    /// <summary>
    /// Local-space displacement between the start point and the current hit point; the largest
    /// absolute component decides the swipe axis.
    /// </summary>
    private float xdiff;
    
    private float ydiff;
    
    private float zdiff;
    
    /// <summary>
    /// Absolute displacement per axis, compared with strict greater-than, so an exact tie between
    /// the largest two produces no move.
    /// </summary>
    private float absxdiff;
    
    private float absydiff;
    
    private float abszdiff;
    
    /// <summary>
    /// True when the touch began over nothing the physics cast hits; such a touch rotates this
    /// object instead of turning a layer.
    /// </summary>
    public bool touchStartedOutside;
    
    public bool cubeRotationSettingsFlag;
    
    /// <summary>
    /// Inspector reference to a UI toggle; while it is on, rotation of this object by touch is
    /// disabled.
    /// </summary>
    public GameObject cubeRotTg;
    
    private Toggle cuberottoggle;
    
    // Use this for initialization
    private void Start() {
        // Needs rjshiftrot assigned in the inspector; a missing component leaves rjshift null and
        // the touch-release call at the end of Update fails.
        this.rjshift = this.rjshiftrot.GetComponent<rjshiftRotationTag>();
    }
    
    // Update is called once per frame
    private void Update() {
        // These three lookups and the tag search below repeat every frame, so swapping the
        // referenced objects at run time is picked up on the next frame.
        this.cuberottoggle = this.cubeRotTg.GetComponent<Toggle>();
        this.seprotScript = this.scriptrot.GetComponent<separateRotation>();
        this.rotateflagset = this.rjcanvas.GetComponent<rotateflagsetting>();
        this.cam = "Camera";
        // Must find an object tagged "wrap"; the local-space conversions below dereference it
        // without a check.
        this.CubeWrap = GameObject.FindWithTag("wrap");
        // Nothing happens while the UI flag is set or no finger is down, which also means no Ended
        // handling fires for a touch released during that time.
        if (((rotateflagset.rjUIFlag==false) 
                    && (Input.touchCount > 0))) {
            // Only touch index 0 drives the phase logic; a second finger is read only for the
            // two-finger roll below.
            Touch touch = Input.GetTouch(0);
            if ((touch.phase == TouchPhase.Began)) {
                // Uses the camera tagged MainCamera; with none, Camera.main is null and this line
                // throws.
                this.ray = Camera.main.ScreenPointToRay(touch.position);
                this.startPos = touch.position;
                // Any collider counts as a hit here, but only layer 8 records a start point. A hit
                // on another layer leaves both the start point and touchStartedOutside as they
                // were.
                if (Physics.Raycast(this.ray, out this.hit)) {
                    if ((this.hit.transform.gameObject.layer == 8)) {
                        // Converting to CubeWrap's local space makes the later axis comparison
                        // independent of how the whole cube is currently oriented.
                        this.startx = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).x;
                        this.starty = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).y;
                        this.startz = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).z;
                        Debug.Log(this.startx);
                        Debug.Log(this.starty);
                        Debug.Log(this.startz);
                        // Marks the touch as a cube swipe so the Moved branch measures it against
                        // this start point.
                        this.touchStartedOutside = false;
                    }
                }
                else {
                    // A touch over empty space becomes an orbit gesture for the rest of the touch.
                    this.touchStartedOutside = true;
                }
                // Re-arms swipe handling for every new touch, whether it began on the cube or not.
                this.swipeflag = true;
            }
            else {
                // After the swipe has fired, further Moved frames fall through to the else at the
                // end and do nothing because the phase is not Ended.
                if (((touch.phase == TouchPhase.Moved) 
                            && this.swipeflag)) {
                    // A second finger switches any touch to object rotation, even one that began
                    // on the cube.
                    if ((this.touchStartedOutside 
                                || (Input.touchCount == 2))) {
                        // Orbit and roll are both skipped while the toggle is on, but the swipe
                        // branch is not reached either, because this branch was already chosen.
                        if ((this.cuberottoggle.isOn == false)) {
                            if ((Input.touchCount == 1)) {
                                // Vertical finger motion turns about world X and horizontal motion
                                // about world Y, opposite in sign. Example: deltaPosition (20,
                                // 10), rate 0.05, deltaTime 0.02 gives 10·0.001 = 0.01 degrees
                                // about X and −20·0.001 = −0.02 about Y.
                                this.transform.Rotate((touch.deltaPosition.y * (this.rotationRate * Time.deltaTime)), (-touch.deltaPosition.x * (this.rotationRate * Time.deltaTime)), 0, Space.World);
                            }
                            else {
                                if ((Input.touchCount == 2)) {
                                    Touch touchZero = Input.GetTouch(0);
                                    Touch touchOne = Input.GetTouch(1);
                                    Touch upperTouch;
                                    Touch lowerTouch;
                                    // Orders the two fingers by screen height; with equal heights
                                    // touchOne is treated as the upper one.
                                    if ((touchZero.position.y > touchOne.position.y)) {
                                        upperTouch = touchZero;
                                        lowerTouch = touchOne;
                                    }
                                    else {
                                        upperTouch = touchOne;
                                        lowerTouch = touchZero;
                                    }
                                    float deltaPositionDifference;
                                    // Uses whichever finger moved further sideways, negating the
                                    // upper one so opposite sideways motion of the two fingers
                                    // rolls the same way. Example: upper dx 8, lower dx −3 gives
                                    // −8; upper dx 2, lower dx −6 gives −6.
                                    if ((Mathf.Abs(upperTouch.deltaPosition.x) > Mathf.Abs(lowerTouch.deltaPosition.x))) {
                                        deltaPositionDifference = -upperTouch.deltaPosition.x;
                                    }
                                    else {
                                        deltaPositionDifference = lowerTouch.deltaPosition.x;
                                    }
                                    // Rolls about world Z only, scaled like the single-finger
                                    // case.
                                    this.transform.Rotate(0, 0, (deltaPositionDifference * (this.rotationRate * Time.deltaTime)), Space.World);
                                }
                            }
                        }
                    }
                    else {
                        // Reached only for a single touch that began on a layer-8 collider and has
                        // not yet fired a move.
                        this.endPos = touch.position;
                        // Straight-line pixel distance from the touch start, not the path length
                        // travelled.
                        this.swipedistance = (this.endPos - this.startPos).magnitude;
                        this.ray = Camera.main.ScreenPointToRay(touch.position);
                        // The finger must currently be over a layer-8 collider; a swipe that
                        // leaves the cube before passing the distance threshold is ignored until
                        // it comes back over it.
                        if ((Physics.Raycast(this.ray, out this.hit) 
                                    && ((this.hit.transform.gameObject.layer == 8) 
                                    && (this.swipedistance > this.minSwipeDist)))) {
                            // Cleared before choosing the move, so even a swipe that matches no
                            // branch below uses up this touch.
                            this.swipeflag = false;
                            // The current hit may be on a different sticker than the start; only
                            // the current sticker's face and piece decide the move.
                            this.currx = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).x;
                            this.curry = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).y;
                            this.currz = this.CubeWrap.transform.InverseTransformPoint(this.hit.point).z;
                            // Example: start (0.2, 1.5, −0.8) and current (1.1, 1.5, −0.7) give
                            // diffs (0.9, 0, 0.1), so X dominates with a positive sign.
                            this.xdiff = (this.currx - this.startx);
                            this.ydiff = (this.curry - this.starty);
                            this.zdiff = (this.currz - this.startz);
                            // Mathf.Sign returns 1 for zero, but the dominant axis below is
                            // strictly larger than another absolute value, so it is never zero and
                            // its sign is always ±1.
                            this.absxdiff = Mathf.Abs(this.xdiff);
                            this.absydiff = Mathf.Abs(this.ydiff);
                            this.abszdiff = Mathf.Abs(this.zdiff);
                            // A Top sticker's plane is spanned by X and Z, so only those two axes
                            // are tested; a Y-dominant swipe selects nothing.
                            if ((this.hit.transform.CompareTag("Top") == true)) {
                                // X-dominant on Top: the piece's row (its Z position) chooses
                                // which layer parallel to Front turns, and the sign of xdiff
                                // chooses the direction.
                                if ((this.absxdiff > Mathf.Max(this.absydiff, this.abszdiff))) {
                                    // Slots 19–21 are the Front row of the Top layer. +X calls
                                    // rjrotateFront and −X its prime.
                                    if (((this.hit.transform.parent.CompareTag("19") 
                                                || (this.hit.transform.parent.CompareTag("20") 
                                                || this.hit.transform.parent.CompareTag("21"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateFront();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("19") 
                                                    || (this.hit.transform.parent.CompareTag("20") 
                                                    || this.hit.transform.parent.CompareTag("21"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateFrontPrime();
                                        }
                                    }
                                    // Slots 22–24 are the middle row, so the S slice turns; +X is
                                    // S and −X is S prime.
                                    if (((this.hit.transform.parent.CompareTag("22") 
                                                || (this.hit.transform.parent.CompareTag("23") 
                                                || this.hit.transform.parent.CompareTag("24"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateS();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("22") 
                                                    || (this.hit.transform.parent.CompareTag("23") 
                                                    || this.hit.transform.parent.CompareTag("24"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateSPrime();
                                        }
                                    }
                                    // Slots 25–27 are the Back row. The sign mapping is reversed
                                    // from the Front row, +X giving Back prime, consistent with
                                    // the two faces looking in opposite directions.
                                    if (((this.hit.transform.parent.CompareTag("25") 
                                                || (this.hit.transform.parent.CompareTag("26") 
                                                || this.hit.transform.parent.CompareTag("27"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBackPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("25") 
                                                    || (this.hit.transform.parent.CompareTag("26") 
                                                    || this.hit.transform.parent.CompareTag("27"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBack();
                                        }
                                    }
                                }
                                else {
                                    // Z-dominant on Top: the piece's column (its X position) picks
                                    // Left, M or Right, and the sign of zdiff picks the direction.
                                    if ((this.abszdiff > Mathf.Max(this.absxdiff, this.absydiff))) {
                                        // Column 19, 22, 25: +Z gives Left prime and −Z gives
                                        // Left.
                                        if (((this.hit.transform.parent.CompareTag("19") 
                                                    || (this.hit.transform.parent.CompareTag("22") 
                                                    || this.hit.transform.parent.CompareTag("25"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {
                                            this.seprotScript.rjrotateLeftPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("19") 
                                                        || (this.hit.transform.parent.CompareTag("22") 
                                                        || this.hit.transform.parent.CompareTag("25"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateLeft();
                                            }
                                        }
                                        // Middle column 20, 23, 26 turns the M slice, with +Z
                                        // giving M prime like the Left column.
                                        if (((this.hit.transform.parent.CompareTag("20") 
                                                    || (this.hit.transform.parent.CompareTag("23") 
                                                    || this.hit.transform.parent.CompareTag("26"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {
                                            this.seprotScript.rjrotateMPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("20") 
                                                        || (this.hit.transform.parent.CompareTag("23") 
                                                        || this.hit.transform.parent.CompareTag("26"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateM();
                                            }
                                        }
                                        // Column 21, 24, 27 turns Right with the opposite sign
                                        // mapping to Left: +Z gives Right and −Z gives Right
                                        // prime.
                                        if (((this.hit.transform.parent.CompareTag("21") 
                                                    || (this.hit.transform.parent.CompareTag("24") 
                                                    || this.hit.transform.parent.CompareTag("27"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {

                                            this.seprotScript.rjrotateRight();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("21") 
                                                        || (this.hit.transform.parent.CompareTag("24") 
                                                        || this.hit.transform.parent.CompareTag("27"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateRightPrime();
                                            }
                                        }
                                    }
                                }
                            }
                            // Bottom mirrors Top with slots 1–9, and every move direction is
                            // swapped relative to the matching Top case, since the sticker faces
                            // the other way.
                            if ((this.hit.transform.CompareTag("Bottom") == true)) {
                                // X-dominant on Bottom: rows 1–3, 4–6 and 7–9 select Front, S and
                                // Back.
                                if ((this.absxdiff > Mathf.Max(this.absydiff, this.abszdiff))) {
                                    // Example: a +X swipe on slot 2 matches here and calls Front
                                    // prime, where the same swipe on Top slot 20 calls Front.
                                    if (((this.hit.transform.parent.CompareTag("1") 
                                                || (this.hit.transform.parent.CompareTag("2") 
                                                || this.hit.transform.parent.CompareTag("3"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateFrontPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("2") 
                                                    || this.hit.transform.parent.CompareTag("3"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateFront();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("4") 
                                                || (this.hit.transform.parent.CompareTag("5") 
                                                || this.hit.transform.parent.CompareTag("6"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateSPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("4") 
                                                    || (this.hit.transform.parent.CompareTag("5") 
                                                    || this.hit.transform.parent.CompareTag("6"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateS();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("7") 
                                                || (this.hit.transform.parent.CompareTag("8") 
                                                || this.hit.transform.parent.CompareTag("9"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBack();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("7") 
                                                    || (this.hit.transform.parent.CompareTag("8") 
                                                    || this.hit.transform.parent.CompareTag("9"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBackPrime();
                                        }
                                    }
                                }
                                else {
                                    // Z-dominant on Bottom: columns 1/4/7, 2/5/8 and 3/6/9 select
                                    // Left, M and Right, each with signs opposite to Top.
                                    if ((this.abszdiff > Mathf.Max(this.absxdiff, this.absydiff))) {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("4") 
                                                    || this.hit.transform.parent.CompareTag("7"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {
                                            this.seprotScript.rjrotateLeft();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("1") 
                                                        || (this.hit.transform.parent.CompareTag("4") 
                                                        || this.hit.transform.parent.CompareTag("7"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateLeftPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("2") 
                                                    || (this.hit.transform.parent.CompareTag("5") 
                                                    || this.hit.transform.parent.CompareTag("8"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {
                                            this.seprotScript.rjrotateM();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("2") 
                                                        || (this.hit.transform.parent.CompareTag("5") 
                                                        || this.hit.transform.parent.CompareTag("8"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateMPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("3") 
                                                    || (this.hit.transform.parent.CompareTag("6") 
                                                    || this.hit.transform.parent.CompareTag("9"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(1f))) {
                                            this.seprotScript.rjrotateRightPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("3") 
                                                        || (this.hit.transform.parent.CompareTag("6") 
                                                        || this.hit.transform.parent.CompareTag("9"))) 
                                                        && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateRight();
                                            }
                                        }
                                    }
                                }
                            }
                            // A Front sticker lies in the X–Y plane, so X and Y are compared here
                            // and a Z-dominant swipe does nothing.
                            if ((this.hit.transform.CompareTag("Front") == true)) {
                                // X-dominant on Front: the piece's layer picks the horizontal
                                // turn. Slots 1–3 turn Bottom, 10–12 the E slice and 19–21 Top,
                                // with Top's sign mapping opposite to Bottom's.
                                if ((this.absxdiff > Mathf.Max(this.absydiff, this.abszdiff))) {
                                    if (((this.hit.transform.parent.CompareTag("1") 
                                                || (this.hit.transform.parent.CompareTag("2") 
                                                || this.hit.transform.parent.CompareTag("3"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBottom();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("2") 
                                                    || this.hit.transform.parent.CompareTag("3"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBottomPrime();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("10") 
                                                || (this.hit.transform.parent.CompareTag("11") 
                                                || this.hit.transform.parent.CompareTag("12"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateE();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("10") 
                                                    || (this.hit.transform.parent.CompareTag("11") 
                                                    || this.hit.transform.parent.CompareTag("12"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateEPrime();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("19") 
                                                || (this.hit.transform.parent.CompareTag("20") 
                                                || this.hit.transform.parent.CompareTag("21"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateTopPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("19") 
                                                    || (this.hit.transform.parent.CompareTag("20") 
                                                    || this.hit.transform.parent.CompareTag("21"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateTop();
                                        }
                                    }
                                }
                                else {
                                    // Y-dominant on Front: columns 1/10/19, 2/11/20 and 3/12/21
                                    // pick Left, M and Right. The Left and M columns use prime for
                                    // +Y, the Right column the plain move.
                                    if ((this.absydiff > Mathf.Max(this.absxdiff, this.abszdiff))) {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("10") 
                                                    || this.hit.transform.parent.CompareTag("19"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateLeftPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("1") 
                                                        || (this.hit.transform.parent.CompareTag("10") 
                                                        || this.hit.transform.parent.CompareTag("19"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateLeft();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("2") 
                                                    || (this.hit.transform.parent.CompareTag("11") 
                                                    || this.hit.transform.parent.CompareTag("20"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateMPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("2") 
                                                        || (this.hit.transform.parent.CompareTag("11") 
                                                        || this.hit.transform.parent.CompareTag("20"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateM();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("3") 
                                                    || (this.hit.transform.parent.CompareTag("12") 
                                                    || this.hit.transform.parent.CompareTag("21"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateRight();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("3") 
                                                        || (this.hit.transform.parent.CompareTag("12") 
                                                        || this.hit.transform.parent.CompareTag("21"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateRightPrime();
                                            }
                                        }
                                    }
                                }
                            }
                            // Back is checked with the same axes as Front, but its rows are listed
                            // from slot 9 down to 7, and each sign mapping is swapped relative to
                            // Front.
                            if ((this.hit.transform.CompareTag("Back") == true)) {
                                // X-dominant on Back: 7–9 turn Bottom, 16–18 the E slice and 25–27
                                // Top; for example, +X on slot 26 calls rjrotateTop while +X on
                                // Front slot 20 calls Top prime.
                                if ((this.absxdiff > Mathf.Max(this.absydiff, this.abszdiff))) {
                                    if (((this.hit.transform.parent.CompareTag("9") 
                                                || (this.hit.transform.parent.CompareTag("8") 
                                                || this.hit.transform.parent.CompareTag("7"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBottomPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("9") 
                                                    || (this.hit.transform.parent.CompareTag("8") 
                                                    || this.hit.transform.parent.CompareTag("7"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBottom();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("18") 
                                                || (this.hit.transform.parent.CompareTag("17") 
                                                || this.hit.transform.parent.CompareTag("16"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateEPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("18") 
                                                    || (this.hit.transform.parent.CompareTag("17") 
                                                    || this.hit.transform.parent.CompareTag("16"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateE();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("27") 
                                                || (this.hit.transform.parent.CompareTag("26") 
                                                || this.hit.transform.parent.CompareTag("25"))) 
                                                && Mathf.Sign(this.xdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateTop();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("27") 
                                                    || (this.hit.transform.parent.CompareTag("26") 
                                                    || this.hit.transform.parent.CompareTag("25"))) 
                                                    && Mathf.Sign(this.xdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateTopPrime();
                                        }
                                    }
                                }
                                else {
                                    // Y-dominant on Back: columns 7/16/25, 8/17/26 and 9/18/27
                                    // pick Left, M and Right, each with the opposite sign to the
                                    // Front column in the same X position.
                                    if ((this.absydiff > Mathf.Max(this.absxdiff, this.abszdiff))) {
                                        if (((this.hit.transform.parent.CompareTag("7") 
                                                    || (this.hit.transform.parent.CompareTag("16") 
                                                    || this.hit.transform.parent.CompareTag("25"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateLeft();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("7") 
                                                        || (this.hit.transform.parent.CompareTag("16") 
                                                        || this.hit.transform.parent.CompareTag("25"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateLeftPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("8") 
                                                    || (this.hit.transform.parent.CompareTag("17") 
                                                    || this.hit.transform.parent.CompareTag("26"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateM();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("8") 
                                                        || (this.hit.transform.parent.CompareTag("17") 
                                                        || this.hit.transform.parent.CompareTag("26"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateMPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("9") 
                                                    || (this.hit.transform.parent.CompareTag("18") 
                                                    || this.hit.transform.parent.CompareTag("27"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateRightPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("9") 
                                                        || (this.hit.transform.parent.CompareTag("18") 
                                                        || this.hit.transform.parent.CompareTag("27"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateRight();
                                            }
                                        }
                                    }
                                }
                            }
                            // A Left sticker lies in the Y–Z plane, so X is never tested and Z
                            // replaces X as the horizontal axis.
                            if ((this.hit.transform.CompareTag("Left") == true)) {
                                // Z-dominant on Left: layers 1/4/7, 10/13/16 and 19/22/25 turn
                                // Bottom, E and Top. +Z gives the prime for Bottom and E but the
                                // plain move for Top.
                                if ((this.abszdiff > Mathf.Max(this.absydiff, this.absxdiff))) {
                                    if (((this.hit.transform.parent.CompareTag("1") 
                                                || (this.hit.transform.parent.CompareTag("4") 
                                                || this.hit.transform.parent.CompareTag("7"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBottomPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("4") 
                                                    || this.hit.transform.parent.CompareTag("7"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBottom();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("10") 
                                                || (this.hit.transform.parent.CompareTag("13") 
                                                || this.hit.transform.parent.CompareTag("16"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateEPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("10") 
                                                    || (this.hit.transform.parent.CompareTag("13") 
                                                    || this.hit.transform.parent.CompareTag("16"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateE();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("19") 
                                                || (this.hit.transform.parent.CompareTag("22") 
                                                || this.hit.transform.parent.CompareTag("25"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateTop();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("19") 
                                                    || (this.hit.transform.parent.CompareTag("22") 
                                                    || this.hit.transform.parent.CompareTag("25"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateTopPrime();
                                        }
                                    }
                                }
                                else {
                                    // Y-dominant on Left: the piece's depth picks the layer.
                                    // Column 1/10/19 turns Front, 4/13/22 turns S and 7/16/25
                                    // turns Back.
                                    if ((this.absydiff > Mathf.Max(this.absxdiff, this.abszdiff))) {
                                        if (((this.hit.transform.parent.CompareTag("1") 
                                                    || (this.hit.transform.parent.CompareTag("10") 
                                                    || this.hit.transform.parent.CompareTag("19"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateFront();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("1") 
                                                        || (this.hit.transform.parent.CompareTag("10") 
                                                        || this.hit.transform.parent.CompareTag("19"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateFrontPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("4") 
                                                    || (this.hit.transform.parent.CompareTag("13") 
                                                    || this.hit.transform.parent.CompareTag("22"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateS();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("4") 
                                                        || (this.hit.transform.parent.CompareTag("13") 
                                                        || this.hit.transform.parent.CompareTag("22"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateSPrime();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("7") 
                                                    || (this.hit.transform.parent.CompareTag("16") 
                                                    || this.hit.transform.parent.CompareTag("25"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            // This +Y case goes through this class's own
                                            // rjRotateSideLayers with the Back slot group and
                                            // clkwise false, instead of separateRotation. The turn
                                            // is therefore animated by rjRotateMe and logged as
                                            // "B" by rjRotate.
                                            this.rjRotateSideLayers("Back", false);
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("7") 
                                                        || (this.hit.transform.parent.CompareTag("16") 
                                                        || this.hit.transform.parent.CompareTag("25"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateBack();
                                            }
                                        }
                                    }
                                }
                            }
                            // Right uses the same axes as Left, with its slots 3/6/9, 12/15/18 and
                            // 21/24/27, and every sign mapping swapped relative to Left.
                            if ((this.hit.transform.CompareTag("Right") == true)) {
                                // Z-dominant on Right: for example, +Z on slot 6 calls Bottom,
                                // where +Z on Left slot 4 calls Bottom prime.
                                if ((this.abszdiff > Mathf.Max(this.absydiff, this.absxdiff))) {
                                    if (((this.hit.transform.parent.CompareTag("3") 
                                                || (this.hit.transform.parent.CompareTag("6") 
                                                || this.hit.transform.parent.CompareTag("9"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateBottom();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("3") 
                                                    || (this.hit.transform.parent.CompareTag("6") 
                                                    || this.hit.transform.parent.CompareTag("9"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateBottomPrime();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("12") 
                                                || (this.hit.transform.parent.CompareTag("15") 
                                                || this.hit.transform.parent.CompareTag("18"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateE();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("12") 
                                                    || (this.hit.transform.parent.CompareTag("15") 
                                                    || this.hit.transform.parent.CompareTag("18"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateEPrime();
                                        }
                                    }
                                    if (((this.hit.transform.parent.CompareTag("21") 
                                                || (this.hit.transform.parent.CompareTag("24") 
                                                || this.hit.transform.parent.CompareTag("27"))) 
                                                && Mathf.Sign(this.zdiff).Equals(1f))) {
                                        this.seprotScript.rjrotateTopPrime();
                                    }
                                    else {
                                        if (((this.hit.transform.parent.CompareTag("21") 
                                                    || (this.hit.transform.parent.CompareTag("24") 
                                                    || this.hit.transform.parent.CompareTag("27"))) 
                                                    && Mathf.Sign(this.zdiff).Equals(-1f))) {
                                            this.seprotScript.rjrotateTop();
                                        }
                                    }
                                }
                                else {
                                    // Y-dominant on Right: column 3/12/21 turns Front, 6/15/24 the
                                    // S slice and 9/18/27 Back, with +Y giving Front prime, S
                                    // prime and Back.
                                    if ((this.absydiff > Mathf.Max(this.absxdiff, this.abszdiff))) {
                                        if (((this.hit.transform.parent.CompareTag("3") 
                                                    || (this.hit.transform.parent.CompareTag("12") 
                                                    || this.hit.transform.parent.CompareTag("21"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateFrontPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("3") 
                                                        || (this.hit.transform.parent.CompareTag("12") 
                                                        || this.hit.transform.parent.CompareTag("21"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateFront();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("6") 
                                                    || (this.hit.transform.parent.CompareTag("15") 
                                                    || this.hit.transform.parent.CompareTag("24"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateSPrime();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("6") 
                                                        || (this.hit.transform.parent.CompareTag("15") 
                                                        || this.hit.transform.parent.CompareTag("24"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateS();
                                            }
                                        }
                                        if (((this.hit.transform.parent.CompareTag("9") 
                                                    || (this.hit.transform.parent.CompareTag("18") 
                                                    || this.hit.transform.parent.CompareTag("27"))) 
                                                    && Mathf.Sign(this.ydiff).Equals(1f))) {
                                            this.seprotScript.rjrotateBack();
                                        }
                                        else {
                                            if (((this.hit.transform.parent.CompareTag("9") 
                                                        || (this.hit.transform.parent.CompareTag("18") 
                                                        || this.hit.transform.parent.CompareTag("27"))) 
                                                        && Mathf.Sign(this.ydiff).Equals(-1f))) {
                                                this.seprotScript.rjrotateBackPrime();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Runs on the first touch's release no matter which gesture it was, resetting
                    // the outside flag for the next touch.
                    if ((touch.phase == TouchPhase.Ended)) {
                        this.touchStartedOutside = false;
                        // Notifies rjshiftRotationTag after every release of the first touch that
                        // reaches this point, including swipes that turned nothing.
                        this.rjshift.rjshiftxyz_afterTouchReleased();
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Sets t1..t9 to the slot tags of the named layer and starts a turn, but only when no turn is
    /// animating; otherwise the request is dropped, not queued. rt takes "Bottom", "Back", "Top",
    /// "Front", "Left", "Right" or "x", "y", "z" for the middle slices. Any other string does
    /// nothing beyond the lookups below.
    /// </summary>
    public void rjRotateSideLayers(string rt, bool clkwise) {
        // All four objects are looked up by name on every call; rjRotate and rjRotateMe
        // dereference them, so each must exist in the scene.
        this.rotator = GameObject.Find("Rotator");
        this.Edges = GameObject.Find("Edges");
        this.CenterPieces = GameObject.Find("CenterPieces");
        this.Corners = GameObject.Find("Corners");
        // Each group lists its layer row by row so that t5 is the layer's centre slot; for Bottom
        // that is 5, for Top 23.
        if (((rt == "Bottom") 
                    && (this.rotating == false))) {
            this.t1 = "7";
            this.t2 = "8";
            this.t3 = "9";
            this.t4 = "4";
            this.t5 = "5";
            this.t6 = "6";
            this.t7 = "1";
            this.t8 = "2";
            this.t9 = "3";
            this.rjRotate("Bottom", clkwise);
        }
        // Back is listed starting from slot 9 and Left from slot 7, which orders the grid as seen
        // from that face. That ordering flips which slots the corner and edge cycles in rjRotate
        // send pieces to.
        if (((rt == "Back") 
                    && (this.rotating == false))) {
            this.t1 = "9";
            this.t2 = "8";
            this.t3 = "7";
            this.t4 = "18";
            this.t5 = "17";
            this.t6 = "16";
            this.t7 = "27";
            this.t8 = "26";
            this.t9 = "25";
            this.rjRotate("Back", clkwise);
        }
        // Top runs 19 to 27 in plain order, with 19–21 as the Front row and 25–27 as the Back row.
        if (((rt == "Top") 
                    && (this.rotating == false))) {
            this.t1 = "19";
            this.t2 = "20";
            this.t3 = "21";
            this.t4 = "22";
            this.t5 = "23";
            this.t6 = "24";
            this.t7 = "25";
            this.t8 = "26";
            this.t9 = "27";
            this.rjRotate("Top", clkwise);
        }
        if (((rt == "Front") 
                    && (this.rotating == false))) {
            this.t1 = "1";
            this.t2 = "2";
            this.t3 = "3";
            this.t4 = "10";
            this.t5 = "11";
            this.t6 = "12";
            this.t7 = "19";
            this.t8 = "20";
            this.t9 = "21";
            this.rjRotate("Front", clkwise);
        }
        if (((rt == "Left") 
                    && (this.rotating == false))) {
            this.t1 = "7";
            this.t2 = "4";
            this.t3 = "1";
            this.t4 = "16";
            this.t5 = "13";
            this.t6 = "10";
            this.t7 = "25";
            this.t8 = "22";
            this.t9 = "19";
            this.rjRotate("Left", clkwise);
        }
        if (((rt == "Right") 
                    && (this.rotating == false))) {
            this.t1 = "3";
            this.t2 = "6";
            this.t3 = "9";
            this.t4 = "12";
            this.t5 = "15";
            this.t6 = "18";
            this.t7 = "21";
            this.t8 = "24";
            this.t9 = "27";
            this.rjRotate("Right", clkwise);
        }
        // The X middle slice is the column of slots 2 to 26 stepping by 3, passed on as "xMid".
        if (((rt == "x") 
                    && (this.rotating == false))) {
            this.t1 = "2";
            this.t2 = "5";
            this.t3 = "8";
            this.t4 = "11";
            this.t5 = "14";
            this.t6 = "17";
            this.t7 = "20";
            this.t8 = "23";
            this.t9 = "26";
            this.rjRotate("xMid", clkwise);
        }
        // The Y middle slice is the whole middle layer, slots 10 to 18 in order.
        if (((rt == "y") 
                    && (this.rotating == false))) {
            this.t1 = "10";
            this.t2 = "11";
            this.t3 = "12";
            this.t4 = "13";
            this.t5 = "14";
            this.t6 = "15";
            this.t7 = "16";
            this.t8 = "17";
            this.t9 = "18";
            this.rjRotate("yMid", clkwise);
        }
        // The Z middle slice is the middle row of each layer; its centre slot 14 is the same
        // centre used by the other two slices.
        if (((rt == "z") 
                    && (this.rotating == false))) {
            this.t1 = "4";
            this.t2 = "5";
            this.t3 = "6";
            this.t4 = "13";
            this.t5 = "14";
            this.t6 = "15";
            this.t7 = "22";
            this.t8 = "23";
            this.t9 = "24";
            this.rjRotate("zMid", clkwise);
        }
    }
    
    /// <summary>
    /// Called only from rjRotateSideLayers once t1..t9 are set. It parents the nine pieces to the
    /// rotator and immediately retags their slots and sticker faces to the final positions. It then
    /// logs an undo code and starts the animation. Each slot tag must belong to exactly one object;
    /// a missing tag makes FindWithTag return null and SetParent throw.
    /// </summary>
    private void rjRotate(string face, bool clkAntiClk) {
        // Reset so each call produces a single quarter turn rather than accumulating onto the
        // previous turn's angle.
        this.angle = 0f;
        // Aligns the rotator with the cube wrapper before the pieces are attached, so the
        // local-axis turn in rjRotateMe follows the cube's axes whatever its orientation.
        this.rotator.transform.eulerAngles = this.CubeWrap.transform.eulerAngles;
        // Each piece is found by its current slot tag before any retagging, so all nine lookups
        // see the pre-turn layout; SetParent keeps each piece's world pose.
        this.R5 = GameObject.FindWithTag(this.t5);
        this.R5.transform.SetParent(this.rotator.transform);
        this.R1 = GameObject.FindWithTag(this.t1);
        this.R1.transform.SetParent(this.rotator.transform);
        this.R2 = GameObject.FindWithTag(this.t2);
        this.R2.transform.SetParent(this.rotator.transform);
        this.R3 = GameObject.FindWithTag(this.t3);
        this.R3.transform.SetParent(this.rotator.transform);
        this.R4 = GameObject.FindWithTag(this.t4);
        this.R4.transform.SetParent(this.rotator.transform);
        this.R6 = GameObject.FindWithTag(this.t6);
        this.R6.transform.SetParent(this.rotator.transform);
        this.R7 = GameObject.FindWithTag(this.t7);
        this.R7.transform.SetParent(this.rotator.transform);
        this.R8 = GameObject.FindWithTag(this.t8);
        this.R8.transform.SetParent(this.rotator.transform);
        this.R9 = GameObject.FindWithTag(this.t9);
        this.R9.transform.SetParent(this.rotator.transform);
        // Retags the pieces to where they will end up. For true, the corner cycle is
        // t1→t7→t9→t3→t1 and the edge cycle is t2→t4→t8→t6→t2. Example on Top: the piece at 19
        // becomes 25, the one at 25 becomes 27, 27 becomes 21 and 21 becomes 19.
        if ((clkAntiClk == true)) {
            this.R1.tag = this.t7;
            this.R2.tag = this.t4;
            this.R3.tag = this.t1;
            this.R4.tag = this.t8;
            this.R5.tag = this.t5;
            this.R6.tag = this.t2;
            this.R7.tag = this.t9;
            this.R8.tag = this.t6;
            this.R9.tag = this.t3;
            this.shiftangle = 90;
        }
        else {
            // The false direction is the reverse cycle: t1→t3→t9→t7→t1 for corners and
            // t2→t6→t8→t4→t2 for edges; the centre keeps t5 in both directions.
            this.R1.tag = this.t3;
            this.R2.tag = this.t6;
            this.R3.tag = this.t9;
            this.R4.tag = this.t2;
            this.R5.tag = this.t5;
            this.R6.tag = this.t8;
            this.R7.tag = this.t1;
            this.R8.tag = this.t4;
            this.R9.tag = this.t7;
            this.shiftangle = -90;
        }
        // Bottom turns about local Y with the sign inverted, so true gives angle −90, Euler(0,
        // −90, 0), the anticlockwise sticker relabelling and undo code "DI".
        if ((face == "Bottom")) {
            this.angle = (this.angle - this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
            if ((clkAntiClk == true)) {
                this.rjAntiClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("DI");
            }
            else {
                this.rjClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("D");
            }
        }
        // Top uses +shiftangle about Y, so true gives +90 and the clockwise Y relabelling, logged
        // as "TI".
        if ((face == "Top")) {
            this.angle = (this.angle + this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
            if ((clkAntiClk == true)) {
                this.rjClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("TI");
            }
            else {
                this.rjAntiClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("T");
            }
        }
        // Front and Back both turn about local Z with opposite signs, so the same clkAntiClk value
        // moves them in opposite world directions; true on Front gives −90 and code "FI".
        if ((face == "Front")) {
            this.angle = (this.angle - this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
            if ((clkAntiClk == true)) {
                this.rjClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("FI");
            }
            else {
                this.rjAntiClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("F");
            }
        }
        if ((face == "Back")) {
            this.angle = (this.angle + this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
            if ((clkAntiClk == true)) {
                this.rjAntiClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("BI");
            }
            else {
                this.rjClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("B");
            }
        }
        // Left and Right turn about local X with opposite signs; Left true gives −90 with the
        // anticlockwise X relabelling and code "LI".
        if ((face == "Left")) {
            this.angle = (this.angle - this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
            if ((clkAntiClk == true)) {
                this.rjAntiClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("LI");
            }
            else {
                this.rjClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("L");
            }
        }
        if ((face == "Right")) {
            this.angle = (this.angle + this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
            if ((clkAntiClk == true)) {
                this.rjClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("RI");
            }
            else {
                this.rjAntiClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("R");
            }
        }
        if ((face == "xMid")) {
            this.angle = (this.angle + this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
            if ((clkAntiClk == true)) {
                this.rjClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("XI");
            }
            else {
                this.rjAntiClkx(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("X");
            }
        }
        if ((face == "yMid")) {
            this.angle = (this.angle + this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
            if ((clkAntiClk == true)) {
                this.rjClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("YI");
            }
            else {
                this.rjAntiClky(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("Y");
            }
        }
        if ((face == "zMid")) {
            this.angle = (this.angle - this.shiftangle);
            this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
            if ((clkAntiClk == true)) {
                this.rjClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("ZI");
            }
            else {
                this.rjAntiClkz(this.rotator.transform);
                this.seprotScript.rjAddToUndoList("Z");
            }
        }
        // The coroutine runs synchronously up to its first yield, so rotating is already true when
        // this method returns.
        this.StartCoroutine(this.rjRotateMe(this.angle, this.newRotation));
    }
    
    /// <summary>
    /// Relabels the face tags of every sticker under the rotator for a Y-axis quarter turn:
    /// Front→Left→Back→Right→Front. Top and Bottom stickers keep their tags because only the four
    /// side names are matched, and untagged or other children are left alone.
    /// </summary>
    private void rjClky(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Front")) {
                    grandChild.tag = "Left";
                }
                else {
                    if ((grandChild.tag == "Left")) {
                        grandChild.tag = "Back";
                    }
                    else {
                        if ((grandChild.tag == "Back")) {
                            grandChild.tag = "Right";
                        }
                        else {
                            if ((grandChild.tag == "Right")) {
                                grandChild.tag = "Front";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Reverse of rjClky: Front→Right→Back→Left→Front. The else-if chain ensures each sticker is
    /// renamed once, not moved twice around the cycle.
    /// </summary>
    private void rjAntiClky(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Front")) {
                    grandChild.tag = "Right";
                }
                else {
                    if ((grandChild.tag == "Right")) {
                        grandChild.tag = "Back";
                    }
                    else {
                        if ((grandChild.tag == "Back")) {
                            grandChild.tag = "Left";
                        }
                        else {
                            if ((grandChild.tag == "Left")) {
                                grandChild.tag = "Front";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Face relabelling for an X-axis quarter turn: Front→Top→Back→Bottom→Front, leaving Left and
    /// Right stickers unchanged.
    /// </summary>
    private void rjClkx(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Front")) {
                    grandChild.tag = "Top";
                }
                else {
                    if ((grandChild.tag == "Top")) {
                        grandChild.tag = "Back";
                    }
                    else {
                        if ((grandChild.tag == "Back")) {
                            grandChild.tag = "Bottom";
                        }
                        else {
                            if ((grandChild.tag == "Bottom")) {
                                grandChild.tag = "Front";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Reverse of rjClkx: Front→Bottom→Back→Top→Front.
    /// </summary>
    private void rjAntiClkx(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Front")) {
                    grandChild.tag = "Bottom";
                }
                else {
                    if ((grandChild.tag == "Bottom")) {
                        grandChild.tag = "Back";
                    }
                    else {
                        if ((grandChild.tag == "Back")) {
                            grandChild.tag = "Top";
                        }
                        else {
                            if ((grandChild.tag == "Top")) {
                                grandChild.tag = "Front";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Face relabelling for a Z-axis quarter turn: Top→Right→Bottom→Left→Top, leaving Front and
    /// Back stickers unchanged.
    /// </summary>
    private void rjClkz(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Top")) {
                    grandChild.tag = "Right";
                }
                else {
                    if ((grandChild.tag == "Right")) {
                        grandChild.tag = "Bottom";
                    }
                    else {
                        if ((grandChild.tag == "Bottom")) {
                            grandChild.tag = "Left";
                        }
                        else {
                            if ((grandChild.tag == "Left")) {
                                grandChild.tag = "Top";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Reverse of rjClkz: Top→Left→Bottom→Right→Top.
    /// </summary>
    private void rjAntiClkz(Transform trans1) {
        foreach (Transform child in trans1) {
            foreach (Transform grandChild in child) {
                if ((grandChild.tag == "Top")) {
                    grandChild.tag = "Left";
                }
                else {
                    if ((grandChild.tag == "Left")) {
                        grandChild.tag = "Bottom";
                    }
                    else {
                        if ((grandChild.tag == "Bottom")) {
                            grandChild.tag = "Right";
                        }
                        else {
                            if ((grandChild.tag == "Right")) {
                                grandChild.tag = "Top";
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Animates the rotator by the given local rotation a fixed number of degrees per frame, then
    /// snaps it to the target and returns the nine pieces to their group parents. The nextstep
    /// argument is not read in the body. While it runs, rotating blocks new turns through
    /// rjRotateSideLayers.
    /// </summary>
    private IEnumerator rjRotateMe(float nextstep, Quaternion newRotation1) {
        this.rotating = true;
        // The step in degrees is fixed once from the frame time at the start. Example: at about 60
        // frames per second smoothDeltaTime is near 0.0167, so the step is about 11.7 degrees and
        // a 90-degree turn takes 8 frames.
        float step = (700 * Time.smoothDeltaTime);
        // Multiplying on the right applies the quarter turn about the rotator's own axes, which
        // rjRotate aligned with CubeWrap.
        newRotation1 = (this.rotator.transform.rotation * newRotation1);
        // Unity's quaternion equality allows a tiny tolerance, and RotateTowards never overshoots,
        // so the loop ends once the target is reached.
        while ((this.rotator.transform.rotation != newRotation1)) {
            this.rotator.transform.rotation = Quaternion.RotateTowards(this.rotator.transform.rotation, newRotation1, step);
            yield return null;
        }
        // Snaps to the exact target so no small error from the stepped approach remains in the
        // pieces' final pose.
        this.rotator.transform.rotation = newRotation1;
        // Unparents every child of the rotator at once; the explicit SetParent calls below then
        // file each piece under the right group.
        this.rotator.transform.DetachChildren();
        // R1, R3, R7 and R9 are always the grid's corners and R5 its centre, for every layer
        // including the middle slices, so this sorting holds for all nine turn kinds.
        this.R1.transform.SetParent(this.Corners.transform);
        this.R3.transform.SetParent(this.Corners.transform);
        this.R7.transform.SetParent(this.Corners.transform);
        this.R9.transform.SetParent(this.Corners.transform);
        this.R2.transform.SetParent(this.Edges.transform);
        this.R4.transform.SetParent(this.Edges.transform);
        this.R6.transform.SetParent(this.Edges.transform);
        this.R8.transform.SetParent(this.Edges.transform);
        this.R5.transform.SetParent(this.CenterPieces.transform);
        // Cleared only after reparenting, so a new turn cannot gather pieces while they are still
        // under the rotator.
        this.rotating = false;
    }
}
