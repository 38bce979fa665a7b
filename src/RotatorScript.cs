/*
 * Turns one 3×3 slice of the cube a quarter turn when a key is released. Update fills t1 to t9
 * with the numeric tags of the slice's nine pieces in grid order and calls rjRotate. rjRotate
 * parents those pieces to this pivot object, retags them to their new grid slots and turns the
 * face tags of their children. It also picks the axis and angle, then starts rjRotateMe. The
 * coroutine animates the pivot, hands the pieces back to the Corners, Edges and CenterPieces
 * groups, and clears the rotating flag that gates the next key.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RotatorScript : MonoBehaviour
{
    //variables
    private bool rotating;
    /// <summary>
    /// Signed turn in degrees for the current move, rebuilt from 0 on each rjRotate call, so it
    /// only ever holds 90 or -90.
    /// </summary>
    private float angle;
    /// <summary>
    /// Found by name every frame in Update; its euler angles orient the pivot, and its
    /// RotateCubeTouch is switched off during a turn.
    /// </summary>
    private GameObject CubeWrap;
    private Component script;
    //used to store the small cubes (rj)
    private GameObject R1, R2, R3, R4, R5, R6, R7, R8, R9;
    /// <summary>
    /// Parent groups the pieces return to once a turn finishes; also looked up by name every frame.
    /// </summary>
    private GameObject Corners, Edges, CenterPieces;
    private string rotside;
    /// <summary>
    /// 90 when rjRotate's clkAntiClk is true, -90 otherwise; each face then adds or subtracts it to
    /// get angle.
    /// </summary>
    private int shiftangle;
    /// <summary>
    /// Tags of the nine slice pieces in row-major 3×3 order with t5 in the middle; rjRotate's retag
    /// table depends on this order.
    /// </summary>
    private string t1, t2, t3, t4, t5, t6, t7, t8, t9;

    //defining newRotation as a Quaternion
    private Quaternion newRotation;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // References are refreshed each frame, so these objects must exist under these names
        // whenever a key is released.
        CubeWrap = GameObject.Find("CubeWrap");
        Edges = GameObject.Find("Edges");
        CenterPieces = GameObject.Find("CenterPieces");
        Corners = GameObject.Find("Corners");
        // Keys act on release and only while no turn runs. StartCoroutine runs rjRotateMe up to
        // its first yield, which sets rotating, so a second key released in the same frame is
        // ignored.
        if (Input.GetKeyUp(KeyCode.B) && !rotating)
        {
            t1 = "7";
            t2 = "8";
            t3 = "9";
            t4 = "4";
            t5 = "5";
            t6 = "6";
            t7 = "1";
            t8 = "2";
            t9 = "3";
            rjRotate("Bottom", true);
        }
        if (Input.GetKeyUp(KeyCode.P) && !rotating)
        {
            // The Back slice lists its pieces mirrored (9, 8, 7 first), so its grid order is seen
            // from the other side.
            t1 = "9";
            t2 = "8";
            t3 = "7";
            t4 = "18";
            t5 = "17";
            t6 = "16";
            t7 = "27";
            t8 = "26";
            t9 = "25";
            rjRotate("Back", true);
        }
        if (Input.GetKeyUp(KeyCode.T) && !rotating)
        {
            t1 = "19";
            t2 = "20";
            t3 = "21";
            t4 = "22";
            t5 = "23";
            t6 = "24";
            t7 = "25";
            t8 = "26";
            t9 = "27";
            rjRotate("Top", true);
        }
        if (Input.GetKeyUp(KeyCode.F) && !rotating)
        {
            t1 = "1";
            t2 = "2";
            t3 = "3";
            t4 = "10";
            t5 = "11";
            t6 = "12";
            t7 = "19";
            t8 = "20";
            t9 = "21";
            rjRotate("Front", true);
        }
        if (Input.GetKeyUp(KeyCode.L) && !rotating)
        {
            t1 = "7";
            t2 = "4";
            t3 = "1";
            t4 = "16";
            t5 = "13";
            t6 = "10";
            t7 = "25";
            t8 = "22";
            t9 = "19";
            rjRotate("Left", true);
        }
        if (Input.GetKeyUp(KeyCode.R) && !rotating)
        {
            t1 = "3";
            t2 = "6";
            t3 = "9";
            t4 = "12";
            t5 = "15";
            t6 = "18";
            t7 = "21";
            t8 = "24";
            t9 = "27";
            rjRotate("Right", true);
        }
        if (Input.GetKeyUp(KeyCode.X) && !rotating)
        {
            // Middle slices use the same row-major layout; piece 14 is the middle slot for all
            // three.
            t1 = "2";
            t2 = "5";
            t3 = "8";
            t4 = "11";
            t5 = "14";
            t6 = "17";
            t7 = "20";
            t8 = "23";
            t9 = "26";
            rjRotate("xMid", true);
        }
        if (Input.GetKeyUp(KeyCode.Y) && !rotating)
        {
            t1 = "10";
            t2 = "11";
            t3 = "12";
            t4 = "13";
            t5 = "14";
            t6 = "15";
            t7 = "16";
            t8 = "17";
            t9 = "18";
            rjRotate("yMid", true);
        }
        if (Input.GetKeyUp(KeyCode.Z) && !rotating)
        {
            t1 = "4";
            t2 = "5";
            t3 = "6";
            t4 = "13";
            t5 = "14";
            t6 = "15";
            t7 = "22";
            t8 = "23";
            t9 = "24";
            rjRotate("zMid", true);
        }
    }

    /// <summary>
    /// Animates the pivot to its current rotation times newRotation1, then reparents the nine
    /// pieces. step is computed once, so the speed of the whole turn is set by the frame it starts
    /// in. At 0.02 s, 500 × 0.02 = 10 degrees per frame, so a 90° turn takes 9 frames.
    /// </summary>
    IEnumerator rjRotateMe(float nextstep, Quaternion newRotation1)
    {
        rotating = true;
        float step = 500.0f * Time.smoothDeltaTime;
        // Multiplying on the right applies the turn about the pivot's own axes, which rjRotate
        // aligned with CubeWrap before the pieces were attached.
        newRotation1 = transform.rotation * newRotation1;
        // Touch rotation of the whole cube is off for the length of the slice turn.
        CubeWrap.GetComponent<RotateCubeTouch>().enabled = false;
        // Unity's quaternion equality is approximate, so the loop can stop just short of the
        // target; the assignment after the loop snaps the rotation exactly.
        while (transform.rotation != newRotation1)
        {
            transform.rotation = Quaternion.RotateTowards(transform.rotation, newRotation1, step);
            yield return null;
        }
        transform.rotation = newRotation1;
        CubeWrap.GetComponent<RotateCubeTouch>().enabled = true;
        // Empties the pivot, so the next turn starts with only that turn's nine pieces under it.
        transform.DetachChildren();
        // Grid slots 1, 3, 7 and 9 of this move's list go to Corners, slots 2, 4, 6 and 8 to
        // Edges, and slot 5 to CenterPieces.
        R1.transform.SetParent(Corners.transform);
        R3.transform.SetParent(Corners.transform);
        R7.transform.SetParent(Corners.transform);
        R9.transform.SetParent(Corners.transform);
        R2.transform.SetParent(Edges.transform);
        R4.transform.SetParent(Edges.transform);
        R6.transform.SetParent(Edges.transform);
        R8.transform.SetParent(Edges.transform);
        R5.transform.SetParent(CenterPieces.transform);
        // Cleared only after all reparenting, so Update cannot start a turn while pieces are still
        // under the pivot.
        rotating = false;
    }

    /// <summary>
    /// Prepares one quarter turn of the slice named by t1 to t9. t1 to t9 must be set before the
    /// call. face must be one of the nine names tested below; any other string leaves newRotation
    /// at its previous value.
    /// </summary>
    void rjRotate(string face, bool clkAntiClk){
        angle = 0;
        // All nine lookups finish before any retag. A lookup made after another piece had taken
        // that tag could return the wrong object.
        R5 = GameObject.FindWithTag(t5);
        //align the parent object with the CubeWrap
        transform.eulerAngles = CubeWrap.transform.eulerAngles;
        // Parenting happens after the pivot is aligned. SetParent keeps each piece's world pose by
        // default, so no piece jumps.
        R5.transform.SetParent(transform);
        R1 = GameObject.FindWithTag(t1);
        R1.transform.SetParent(transform);
        R2 = GameObject.FindWithTag(t2);
        R2.transform.SetParent(transform);
        R3 = GameObject.FindWithTag(t3);
        R3.transform.SetParent(transform);
        R4 = GameObject.FindWithTag(t4);
        R4.transform.SetParent(transform);
        R6 = GameObject.FindWithTag(t6);
        R6.transform.SetParent(transform);
        R7 = GameObject.FindWithTag(t7);
        R7.transform.SetParent(transform);
        R8 = GameObject.FindWithTag(t8);
        R8.transform.SetParent(transform);
        R9 = GameObject.FindWithTag(t9);
        R9.transform.SetParent(transform);
        // Retags move grid slots a quarter turn. With clkAntiClk true, slot 1 goes to 7, 2 to 4, 3
        // to 1, 4 to 8, 6 to 2, 7 to 9, 8 to 6 and 9 to 3. For Front, the piece tagged "3" (t3)
        // becomes "1" (t1).
        if (clkAntiClk)
        {
            R1.tag = t7;
            R2.tag = t4;
            R3.tag = t1;
            R4.tag = t8;
            R5.tag = t5;
            R6.tag = t2;
            R7.tag = t9;
            R8.tag = t6;
            R9.tag = t3;
            shiftangle = 90;
        }
        else
        {
            // Reverse mapping: slot 1 goes to 3, 3 to 9, 9 to 7 and 7 to 1, and the edge slots
            // cycle the same way.
            R1.tag = t3;
            R2.tag = t6;
            R3.tag = t9;
            R4.tag = t2;
            R5.tag = t5;
            R6.tag = t8;
            R7.tag = t1;
            R8.tag = t4;
            R9.tag = t7;
            shiftangle = -90;
        }
        // Within each axis the sign of angle fixes the face-tag cycle. About y, -90 uses
        // rjAntiClky and +90 uses rjClky. About z, -90 uses rjClkz and +90 uses rjAntiClkz. About
        // x, -90 uses rjAntiClkx and +90 uses rjClkx. Bottom with shiftangle 90 gives angle -90,
        // Euler(0, -90, 0) and rjAntiClky.
        if (face == "Bottom")
        {
            angle -= shiftangle;
            newRotation = Quaternion.Euler(0f, angle, 0f);
            if (clkAntiClk)
            {
                rjAntiClky(R1.transform);
                rjAntiClky(R2.transform);
                rjAntiClky(R3.transform);
                rjAntiClky(R4.transform);
                rjAntiClky(R5.transform);
                rjAntiClky(R6.transform);
                rjAntiClky(R7.transform);
                rjAntiClky(R8.transform);
                rjAntiClky(R9.transform);

            }
            else
            {
                rjClky(R1.transform);
                rjClky(R2.transform);
                rjClky(R3.transform);
                rjClky(R4.transform);
                rjClky(R5.transform);
                rjClky(R6.transform);
                rjClky(R7.transform);
                rjClky(R8.transform);
                rjClky(R9.transform);
            }

        }
        if (face == "Top")
        {
            // Top adds shiftangle where Bottom subtracts it, so for the same flag the two turn
            // opposite ways about y.
            angle += shiftangle;
            newRotation = Quaternion.Euler(0f, angle, 0f);
            if (clkAntiClk)
            {
                rjClky(R1.transform);
                rjClky(R2.transform);
                rjClky(R3.transform);
                rjClky(R4.transform);
                rjClky(R5.transform);
                rjClky(R6.transform);
                rjClky(R7.transform);
                rjClky(R8.transform);
                rjClky(R9.transform);
            }
            else
            {
                rjAntiClky(R1.transform);
                rjAntiClky(R2.transform);
                rjAntiClky(R3.transform);
                rjAntiClky(R4.transform);
                rjAntiClky(R5.transform);
                rjAntiClky(R6.transform);
                rjAntiClky(R7.transform);
                rjAntiClky(R8.transform);
                rjAntiClky(R9.transform);
            }
        }
        if (face == "Front")
        {
            angle -= shiftangle;
            newRotation = Quaternion.Euler(0f, 0f, angle);
            if (clkAntiClk)
            {
                rjClkz(R1.transform);
                rjClkz(R2.transform);
                rjClkz(R3.transform);
                rjClkz(R4.transform);
                rjClkz(R5.transform);
                rjClkz(R6.transform);
                rjClkz(R7.transform);
                rjClkz(R8.transform);
                rjClkz(R9.transform);
            }
            else
            {
                rjAntiClkz(R1.transform);
                rjAntiClkz(R2.transform);
                rjAntiClkz(R3.transform);
                rjAntiClkz(R4.transform);
                rjAntiClkz(R5.transform);
                rjAntiClkz(R6.transform);
                rjAntiClkz(R7.transform);
                rjAntiClkz(R8.transform);
                rjAntiClkz(R9.transform);
            }

        }
        if (face == "Back")
        {
            // Back adds shiftangle where Front subtracts it, so its z angle and face-tag cycle are
            // the opposite of Front's.
            angle += shiftangle;
            newRotation = Quaternion.Euler(0f, 0f, angle);
            if (clkAntiClk)
            {
                rjAntiClkz(R1.transform);
                rjAntiClkz(R2.transform);
                rjAntiClkz(R3.transform);
                rjAntiClkz(R4.transform);
                rjAntiClkz(R5.transform);
                rjAntiClkz(R6.transform);
                rjAntiClkz(R7.transform);
                rjAntiClkz(R8.transform);
                rjAntiClkz(R9.transform);
            }
            else
            {
                rjClkz(R1.transform);
                rjClkz(R2.transform);
                rjClkz(R3.transform);
                rjClkz(R4.transform);
                rjClkz(R5.transform);
                rjClkz(R6.transform);
                rjClkz(R7.transform);
                rjClkz(R8.transform);
                rjClkz(R9.transform);
            }

        }
        if (face == "Left")
        {
            // Left subtracts shiftangle, so with the flag true it turns -90 about x and uses the
            // anticlockwise x cycle.
            angle -= shiftangle;
            newRotation = Quaternion.Euler(angle, 0f, 0f);
            if (clkAntiClk)
            {
                rjAntiClkx(R1.transform);
                rjAntiClkx(R2.transform);
                rjAntiClkx(R3.transform);
                rjAntiClkx(R4.transform);
                rjAntiClkx(R5.transform);
                rjAntiClkx(R6.transform);
                rjAntiClkx(R7.transform);
                rjAntiClkx(R8.transform);
                rjAntiClkx(R9.transform);
            }
            else
            {
                rjClkx(R1.transform);
                rjClkx(R2.transform);
                rjClkx(R3.transform);
                rjClkx(R4.transform);
                rjClkx(R5.transform);
                rjClkx(R6.transform);
                rjClkx(R7.transform);
                rjClkx(R8.transform);
                rjClkx(R9.transform);
            }

        }
        if (face == "Right")
        {
            angle += shiftangle;
            newRotation = Quaternion.Euler(angle, 0f, 0f);
            if (clkAntiClk)
            {
                rjClkx(R1.transform);
                rjClkx(R2.transform);
                rjClkx(R3.transform);
                rjClkx(R4.transform);
                rjClkx(R5.transform);
                rjClkx(R6.transform);
                rjClkx(R7.transform);
                rjClkx(R8.transform);
                rjClkx(R9.transform);
            }
            else
            {
                rjAntiClkx(R1.transform);
                rjAntiClkx(R2.transform);
                rjAntiClkx(R3.transform);
                rjAntiClkx(R4.transform);
                rjAntiClkx(R5.transform);
                rjAntiClkx(R6.transform);
                rjAntiClkx(R7.transform);
                rjAntiClkx(R8.transform);
                rjAntiClkx(R9.transform);
            }

        }


        if (face == "xMid")
        {
            angle += shiftangle;
            newRotation = Quaternion.Euler(angle, 0f, 0f);
            if (clkAntiClk)
            {
                rjClkx(R1.transform);
                rjClkx(R2.transform);
                rjClkx(R3.transform);
                rjClkx(R4.transform);
                rjClkx(R5.transform);
                rjClkx(R6.transform);
                rjClkx(R7.transform);
                rjClkx(R8.transform);
                rjClkx(R9.transform);
            }
            else
            {
                rjAntiClkx(R1.transform);
                rjAntiClkx(R2.transform);
                rjAntiClkx(R3.transform);
                rjAntiClkx(R4.transform);
                rjAntiClkx(R5.transform);
                rjAntiClkx(R6.transform);
                rjAntiClkx(R7.transform);
                rjAntiClkx(R8.transform);
                rjAntiClkx(R9.transform);
            }
        }

        if (face == "yMid")
        {
            angle += shiftangle;
            newRotation = Quaternion.Euler(0f, angle, 0f);
            if (clkAntiClk)
            {
                rjClky(R1.transform);
                rjClky(R2.transform);
                rjClky(R3.transform);
                rjClky(R4.transform);
                rjClky(R5.transform);
                rjClky(R6.transform);
                rjClky(R7.transform);
                rjClky(R8.transform);
                rjClky(R9.transform);
            }
            else
            {
                rjAntiClky(R1.transform);
                rjAntiClky(R2.transform);
                rjAntiClky(R3.transform);
                rjAntiClky(R4.transform);
                rjAntiClky(R5.transform);
                rjAntiClky(R6.transform);
                rjAntiClky(R7.transform);
                rjAntiClky(R8.transform);
                rjAntiClky(R9.transform);
            }
        }
        if (face == "zMid")
        {
            angle -= shiftangle;
            newRotation = Quaternion.Euler(0f, 0f, angle);
            if (clkAntiClk)
            {
                rjClkz(R1.transform);
                rjClkz(R2.transform);
                rjClkz(R3.transform);
                rjClkz(R4.transform);
                rjClkz(R5.transform);
                rjClkz(R6.transform);
                rjClkz(R7.transform);
                rjClkz(R8.transform);
                rjClkz(R9.transform);
            }
            else
            {
                rjAntiClkz(R1.transform);
                rjAntiClkz(R2.transform);
                rjAntiClkz(R3.transform);
                rjAntiClkz(R4.transform);
                rjAntiClkz(R5.transform);
                rjAntiClkz(R6.transform);
                rjAntiClkz(R7.transform);
                rjAntiClkz(R8.transform);
                rjAntiClkz(R9.transform);
            }
        }
        // The turn is queued only after the pieces have been retagged, so tags already describe
        // the end state while the animation plays.
        StartCoroutine(rjRotateMe(angle, newRotation));
    }

         
    //clockwise x
    void rjClkx(Transform trans)
    {
        // Cycles direct children's face tags Front to Top to Back to Bottom to Front. Children
        // tagged Left, Right or anything else keep their tags, since those faces lie on the x
        // axis.
        foreach(Transform child in trans)
        {
            // The else-if chain matters: with separate ifs, a tag just set to Top would be moved
            // on to Back in the same pass.
            if(child.tag == "Front"){
                child.tag = "Top";
                }
            else if(child.tag == "Top"){
                child.tag = "Back";
            }
            else if(child.tag == "Back"){
                child.tag = "Bottom";
            }
            else if(child.tag == "Bottom"){
                child.tag = "Front";
            }
            
        }
    }
    //anti clockwise x
    void rjAntiClkx(Transform trans)
    {
        // Reverse of rjClkx: Front to Bottom to Back to Top to Front. Left and Right are
        // untouched.
        foreach(Transform child in trans)
        {
            if(child.tag == "Front"){
                 child.tag = "Bottom";
                }
            else if(child.tag == "Bottom"){
                 child.tag = "Back";
                 }
            else if(child.tag == "Back"){
                 child.tag = "Top";
                 }
            else if(child.tag == "Top"){
                 child.tag = "Front";
                 }
        }
    }
    //clockwise y
    void rjClky(Transform trans)
    {
        // Turn about y: Front to Left to Back to Right to Front. Top and Bottom tags are
        // untouched.
        foreach(Transform child in trans)
        {
            if(child.tag == "Front"){
                child.tag = "Left";
                }
            else if(child.tag == "Left"){
                child.tag = "Back";
                }
            else if(child.tag == "Back"){
                child.tag = "Right";
                }
            else if(child.tag == "Right"){
                child.tag = "Front";
                 }
        }
    }
    //anti clockwise y
    void rjAntiClky(Transform trans)
    {
        // Reverse of rjClky: Front to Right to Back to Left to Front.
        foreach(Transform child in trans)
        {
            if(child.tag == "Front"){
                child.tag = "Right";
                }
            else if(child.tag == "Right"){
                child.tag = "Back";
                }
            else if(child.tag == "Back"){
                child.tag = "Left";
                }
            else if(child.tag == "Left"){
                child.tag = "Front";
                 }
        }
    }
    //clockwise z
    void rjClkz(Transform trans)
    {
        // Turn about z: Top to Right to Bottom to Left to Top. Front and Back tags are untouched.
        foreach(Transform child in trans)
        {
            if(child.tag == "Top"){
                child.tag = "Right";
                }
            else if(child.tag == "Right"){
                child.tag = "Bottom";
                }
            else if(child.tag == "Bottom"){
                child.tag = "Left";
                }
            else if(child.tag == "Left"){
                child.tag = "Top";
                 }
        }
    }
    //Anti clock z
    void rjAntiClkz(Transform trans)
    {
        // Reverse of rjClkz: Top to Left to Bottom to Right to Top.
        foreach(Transform child in trans)
        {
            if(child.tag == "Top"){
                child.tag = "Left";
                }
            else if(child.tag == "Left"){
                child.tag = "Bottom";
                }
            else if(child.tag == "Bottom"){
                child.tag = "Right";
                }
            else if(child.tag == "Right"){
                child.tag = "Top";
                 }
        }
    }
}
