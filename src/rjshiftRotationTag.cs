/*
 * Sorts an object's current rotation into quarter-turn steps on each axis and keeps the puzzle's
 * bookkeeping in step with those steps. rjshiftxyz_afterTouchReleased reads the Euler angles and
 * puts each axis into a 90, 180 or 270 degree bucket. For each bucket it calls rjshiftTagXYZ once
 * or twice. Each call first rewrites the move history held by separateRotation through
 * rjshiftundolist, then relabels the face tags and numbered tags on the active transforms under
 * this object. detachAttachRealign then unparents the children, turns this transform back by the
 * same buckets and re-parents the RubikCube child, which keeps its world pose.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The bucket tests, the tag permutations and the history tables all use the same six move names,
/// X, X', Y, Y', Z and Z'. If you change which bucket picks a move, check the matching tag branch
/// and history table as well, so the three rewrites stay in step.
/// </summary>
public class rjshiftRotationTag : MonoBehaviour
{
    /// <summary>
    /// Filled from the hierarchy each time detachAttachRealign runs, not from the Inspector. It is
    /// the one object re-parented after DetachChildren. If no descendant named RubikCube is found,
    /// the value from an earlier call is reused.
    /// </summary>
    private GameObject Rubikcube;
    
    /// <summary>
    /// Must be assigned in the Inspector and must carry a separateRotation component, because Start
    /// reads it before any history rewrite can run.
    /// </summary>
    public GameObject seprotobj;
    /// <summary>
    /// Cached in Start. Its undostringList is the move history that rjshiftundolist empties and
    /// rebuilds through rjAddToUndoList on each recognised quarter turn.
    /// </summary>
    private separateRotation seprotscript;

    private float xvalue, yvalue;

    // Start is called before the first frame update
    void Start()
    {
        // GetComponent runs once here, so the history rewrite on each move does not search the
        // object again. It returns null if seprotobj has no separateRotation.
        seprotscript = seprotobj.GetComponent<separateRotation>();
    }

    /// <summary>
    /// Each axis is tested on its own against transform.eulerAngles, which Unity reports in the 0
    /// to 360 range. An angle in [0,45) or [315,360) adds no move for that axis, so 44.9 does
    /// nothing while 45 counts. Example: angles of x 0, y 180 and z 90 give Z' from the Z bucket,
    /// nothing for X, and Y twice. The tags then take three steps and the history is relabelled
    /// three times before detachAttachRealign turns the object back.
    /// </summary>
    public void rjshiftxyz_afterTouchReleased()
    {
        // -------------- applying the rotation snapping 90 degree functionality ------------
        // Z - Axis
        if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
            rjshiftTagXYZ("Z'", transform);
        else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
        {
            // The 135 to 225 bucket is a half turn built from two quarter steps rather than its
            // own table. Each call permutes the tags and relabels the history, so tag 1 goes to 19
            // and then to 21. In this Z block, 45 to 135 gives Z' and 225 to 315 gives Z, the
            // reverse of the X and Y blocks.
            rjshiftTagXYZ("Z", transform);
            rjshiftTagXYZ("Z", transform);
        }
        else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
            rjshiftTagXYZ("Z", transform);

        // X - Axis
        if (transform.eulerAngles.x >= 45 && transform.eulerAngles.x < 135)
            rjshiftTagXYZ("X", transform);
        else if (transform.eulerAngles.x >= 135 && transform.eulerAngles.x < 225)
        {
            // Two X calls make the half turn. An item tagged Front passes through Top and ends as
            // Back, and tag 1 goes to 19 and then to 25.
            rjshiftTagXYZ("X", transform);
            rjshiftTagXYZ("X", transform);
        }
        else if (transform.eulerAngles.x >= 225 && transform.eulerAngles.x < 315)
            rjshiftTagXYZ("X'", transform);

        // Y - Axis
        if (transform.eulerAngles.y >= 45 && transform.eulerAngles.y < 135)
            rjshiftTagXYZ("Y", transform);
        else if (transform.eulerAngles.y >= 135 && transform.eulerAngles.y < 225)
        {
            // Y is handled last, after Z and X, which is the same order detachAttachRealign uses
            // for its corrections. The half turn maps tag 1 to 7 and then to 9.
            rjshiftTagXYZ("Y", transform);
            rjshiftTagXYZ("Y", transform);
        }
        else if (transform.eulerAngles.y >= 225 && transform.eulerAngles.y < 315)
            rjshiftTagXYZ("Y'", transform);


        // -------------------- detaching the children, then attaching children to the parent and resetting the cube to its proper orientation again -----------

        detachAttachRealign(transform);   
    }

    /// <summary>
    /// Takes the snapped rotation out of this object's transform without moving the cube on screen.
    /// The children are detached and keep their world pose, this transform is turned back by the
    /// bucketed angles, and the RubikCube descendant is parented back with SetParent's default of
    /// keeping world position, so its local rotation takes on the quarter turns. Other direct
    /// children are not re-parented. Only the name search uses trans; the angles and rotations use
    /// this component's own transform.
    /// </summary>
    public void detachAttachRealign(Transform trans)
    {
        // Overwritten in each branch that runs. If all three angles fall outside the buckets, it
        // is never used and the rotation is left as it was.
        Quaternion targetAngle = new Quaternion();

        // GetComponentsInChildren includes this object itself and active descendants at any depth.
        // If several are named RubikCube, the last one returned wins. The search must run before
        // DetachChildren, because afterwards the cube would no longer be under trans.
        foreach (var item in trans.GetComponentsInChildren<Transform>())
        {
            if (item.name == "RubikCube")
                Rubikcube = item.gameObject;           
        }

        // The three angles are read once, before any correction, because each later rotation
        // changes transform.eulerAngles. Reading them again between the Z, X and Y steps would
        // pick buckets from a rotation that is already partly corrected.
        float currxvalue = transform.eulerAngles.x;
        float currYvalue = transform.eulerAngles.y;
        float currZvalue = transform.eulerAngles.z;

        // Detaching first lets the correction rotate this transform alone. The children keep their
        // world position and rotation, so nothing moves on screen when the RubikCube is parented
        // back at the end.
        transform.DetachChildren();

        //Rotate to its proper orientation Z - axis
        if (currZvalue >= 45 && currZvalue < 135)
        {
            // Right-multiplying by Euler(0,0,-90) turns about this object's own Z axis. Worked
            // case: for a rotation of exactly 90 degrees about Z, Euler(0,0,90) * Euler(0,0,-90)
            // is the identity. This pairs with the Z' recorded for the same bucket.
            targetAngle = Quaternion.Euler(new Vector3(0, 0, -90));
            // Writing rotation * correction applies the correction in local space. Swapping the
            // operands would turn about the world Z axis instead.
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currZvalue >= 135 && currZvalue < 225)
        {
            // The half-turn bucket subtracts 180 about local Z. For a pure Z angle of 180 this
            // gives the identity, pairing with the two Z tag steps.
            targetAngle = Quaternion.Euler(new Vector3(0, 0, -180));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currZvalue >= 225 && currZvalue < 315)
        {
            // A turn of -270 about Z is the same orientation as +90. For a pure Z angle of 270 the
            // product is again the identity, pairing with the single Z tag step.
            targetAngle = Quaternion.Euler(new Vector3(0, 0, -270));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }


        //Rotate to its proper orientation X - axis
        if (currxvalue >= 45 && currxvalue < 135)
        {
            // The X correction multiplies onto the rotation already corrected for Z, so it turns
            // about the new local X axis. Its bucket still comes from currxvalue, read before any
            // change.
            targetAngle = Quaternion.Euler(new Vector3(-90, 0, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currxvalue >= 135 && currxvalue < 225)
        {
            // Half turn about local X, paired with the two X tag steps for the same bucket.
            targetAngle = Quaternion.Euler(new Vector3(-180, 0, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currxvalue >= 225 && currxvalue < 315)
        {
            // -270 about local X, which equals +90, paired with the single X' tag step.
            targetAngle = Quaternion.Euler(new Vector3(-270, 0, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }

        //Rotate to its proper orientation Y - axis
        if (currYvalue >= 45 && currYvalue < 135)
        {
            // Y is corrected last, in the same Z, X, Y order as the tag pass. For a pure Y angle
            // of 90, Euler(0,90,0) * Euler(0,-90,0) is the identity.
            targetAngle = Quaternion.Euler(new Vector3(0, -90, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currYvalue >= 135 && currYvalue < 225)
        {
            // Half turn about local Y, paired with the two Y tag steps.
            targetAngle = Quaternion.Euler(new Vector3(0, -180, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }
        else if (currYvalue >= 225 && currYvalue < 315)
        {
            // The last correction. After it, the RubikCube found above is parented back to this
            // transform and keeps its world pose.
            targetAngle = Quaternion.Euler(new Vector3(0, -270, 0));
            targetAngle = transform.rotation * targetAngle;
            transform.rotation = targetAngle;
        }

        
        //rubikscube to parent
        Rubikcube.transform.SetParent(transform);
    }

    /// <summary>
    /// Applies one quarter-turn relabelling. The history is rewritten first. Then each active
    /// transform under trans, trans included, has its face tag or numbered tag moved one step. Tags
    /// outside the six face names and 1 to 27 are left alone, and a move string that matches none
    /// of the six names changes nothing. Each assigned tag must exist in the project's tag list,
    /// because Unity throws when assigning an undefined tag.
    /// </summary>
    public void rjshiftTagXYZ(string move, Transform trans)
    {

        // These six equality checks pass on only recognised moves. That matters because
        // rjshiftundolist clears the history before it looks at the move, so an unknown string
        // passed there would empty the list without rebuilding it.
        if (move == "X") { rjshiftundolist("X"); }
        if (move == "X'") { rjshiftundolist("X'"); }
        if (move == "Y") { rjshiftundolist("Y"); }
        if (move == "Y'") { rjshiftundolist("Y'"); }
        if (move == "Z") { rjshiftundolist("Z"); }
        if (move == "Z'") { rjshiftundolist("Z'"); }

        // By default GetComponentsInChildren skips inactive objects, so their tags stay as they
        // are. Each item is visited once per call, so one call moves a tag exactly one step.
        foreach (var item in trans.GetComponentsInChildren<Transform>())
        {
            // Each branch is a fixed permutation, and X' undoes X, Y' undoes Y and Z' undoes Z.
            // For example, X maps 1 to 19 and X' maps 19 back to 1.
            if (move == "X")
            {
                // The face tags form one four-cycle per move: Front, Top, Back, Bottom and back to
                // Front for X. The else-if is needed so an item just moved from Front to Top is
                // not moved again by the Top test in the same pass. Left and Right are not changed
                // by X.
                if (item.tag == "Front")
                    item.tag = "Top";
                else if (item.tag == "Top")
                    item.tag = "Back";
                else if (item.tag == "Back")
                    item.tag = "Bottom";
                else if (item.tag == "Bottom")
                    item.tag = "Front";

                // A separate if chain is safe here because a GameObject has a single tag, and a
                // number chain cannot match a face name. The inner else-ifs stop 1 from becoming
                // 19 and then 25 in one pass. Under X, 13, 14 and 15 stay put, and the rest move
                // in four-cycles such as 1, 19, 25, 7 and 4, 10, 22, 16.
                if (item.tag == "1")
                    item.tag = "19";
                else if (item.tag == "2")
                    item.tag = "20";
                else if (item.tag == "3")
                    item.tag = "21";
                else if (item.tag == "4")
                    item.tag = "10";
                else if (item.tag == "5")
                    item.tag = "11";
                else if (item.tag == "6")
                    item.tag = "12";
                else if (item.tag == "7")
                    item.tag = "1";
                else if (item.tag == "8")
                    item.tag = "2";
                else if (item.tag == "9")
                    item.tag = "3";
                else if (item.tag == "10")
                    item.tag = "22";
                else if (item.tag == "11")
                    item.tag = "23";
                else if (item.tag == "12")
                    item.tag = "24";
                else if (item.tag == "13")
                    item.tag = "13";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "15";
                else if (item.tag == "16")
                    item.tag = "4";
                else if (item.tag == "17")
                    item.tag = "5";
                else if (item.tag == "18")
                    item.tag = "6";
                else if (item.tag == "19")
                    item.tag = "25";
                else if (item.tag == "20")
                    item.tag = "26";
                else if (item.tag == "21")
                    item.tag = "27";
                else if (item.tag == "22")
                    item.tag = "16";
                else if (item.tag == "23")
                    item.tag = "17";
                else if (item.tag == "24")
                    item.tag = "18";
                else if (item.tag == "25")
                    item.tag = "7";
                else if (item.tag == "26")
                    item.tag = "8";
                else if (item.tag == "27")
                    item.tag = "9";
            }
            else if (move == "X'")
            {
                // X' runs the face cycle backwards: Front to Bottom to Back to Top to Front. One X
                // followed by one X' restores every face tag.
                if (item.tag == "Front")
                    item.tag = "Bottom";
                else if (item.tag == "Top")
                    item.tag = "Front";
                else if (item.tag == "Back")
                    item.tag = "Top";
                else if (item.tag == "Bottom")
                    item.tag = "Back";

                // This is the inverse of the X table. 13, 14 and 15 stay fixed, and 1 goes to 7, 7
                // to 25, 25 to 19 and 19 back to 1.
                if (item.tag == "1")
                    item.tag = "7";
                else if (item.tag == "2")
                    item.tag = "8";
                else if (item.tag == "3")
                    item.tag = "9";
                else if (item.tag == "4")
                    item.tag = "16";
                else if (item.tag == "5")
                    item.tag = "17";
                else if (item.tag == "6")
                    item.tag = "18";
                else if (item.tag == "7")
                    item.tag = "25";
                else if (item.tag == "8")
                    item.tag = "26";
                else if (item.tag == "9")
                    item.tag = "27";
                else if (item.tag == "10")
                    item.tag = "4";
                else if (item.tag == "11")
                    item.tag = "5";
                else if (item.tag == "12")
                    item.tag = "6";
                else if (item.tag == "13")
                    item.tag = "13";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "15";
                else if (item.tag == "16")
                    item.tag = "22";
                else if (item.tag == "17")
                    item.tag = "23";
                else if (item.tag == "18")
                    item.tag = "24";
                else if (item.tag == "19")
                    item.tag = "1";
                else if (item.tag == "20")
                    item.tag = "2";
                else if (item.tag == "21")
                    item.tag = "3";
                else if (item.tag == "22")
                    item.tag = "10";
                else if (item.tag == "23")
                    item.tag = "11";
                else if (item.tag == "24")
                    item.tag = "12";
                else if (item.tag == "25")
                    item.tag = "19";
                else if (item.tag == "26")
                    item.tag = "20";
                else if (item.tag == "27")
                    item.tag = "21";
            }
            else if (move == "Y")
            {
                // Y cycles Front, Left, Back and Right, and leaves Top and Bottom as they are.
                if (item.tag == "Front")
                    item.tag = "Left";
                else if (item.tag == "Left")
                    item.tag = "Back";
                else if (item.tag == "Back")
                    item.tag = "Right";
                else if (item.tag == "Right")
                    item.tag = "Front";

                // Under Y, 5, 14 and 23 stay fixed. 1 goes to 7, 7 to 9, 9 to 3 and 3 back to 1,
                // and the else-if chain stops each item after its first match.
                if (item.tag == "1")
                    item.tag = "7";
                else if (item.tag == "2")
                    item.tag = "4";
                else if (item.tag == "3")
                    item.tag = "1";
                else if (item.tag == "4")
                    item.tag = "8";
                else if (item.tag == "5")
                    item.tag = "5";
                else if (item.tag == "6")
                    item.tag = "2";
                else if (item.tag == "7")
                    item.tag = "9";
                else if (item.tag == "8")
                    item.tag = "6";
                else if (item.tag == "9")
                    item.tag = "3";
                else if (item.tag == "10")
                    item.tag = "16";
                else if (item.tag == "11")
                    item.tag = "13";
                else if (item.tag == "12")
                    item.tag = "10";
                else if (item.tag == "13")
                    item.tag = "17";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "11";
                else if (item.tag == "16")
                    item.tag = "18";
                else if (item.tag == "17")
                    item.tag = "15";
                else if (item.tag == "18")
                    item.tag = "12";
                else if (item.tag == "19")
                    item.tag = "25";
                else if (item.tag == "20")
                    item.tag = "22";
                else if (item.tag == "21")
                    item.tag = "19";
                else if (item.tag == "22")
                    item.tag = "26";
                else if (item.tag == "23")
                    item.tag = "23";
                else if (item.tag == "24")
                    item.tag = "20";
                else if (item.tag == "25")
                    item.tag = "27";
                else if (item.tag == "26")
                    item.tag = "24";
                else if (item.tag == "27")
                    item.tag = "21";
            }
            else if (move == "Y'")
            {
                // Y' runs the Y face cycle backwards: Front, Right, Back, Left.
                if (item.tag == "Front")
                    item.tag = "Right";
                else if (item.tag == "Right")
                    item.tag = "Back";
                else if (item.tag == "Back")
                    item.tag = "Left";
                else if (item.tag == "Left")
                    item.tag = "Front";

                // Inverse of the Y table, with the same fixed tags 5, 14 and 23. For example, 7
                // returns to 1.
                if (item.tag == "1")
                    item.tag = "3";
                else if (item.tag == "2")
                    item.tag = "6";
                else if (item.tag == "3")
                    item.tag = "9";
                else if (item.tag == "4")
                    item.tag = "2";
                else if (item.tag == "5")
                    item.tag = "5";
                else if (item.tag == "6")
                    item.tag = "8";
                else if (item.tag == "7")
                    item.tag = "1";
                else if (item.tag == "8")
                    item.tag = "4";
                else if (item.tag == "9")
                    item.tag = "7";
                else if (item.tag == "10")
                    item.tag = "12";
                else if (item.tag == "11")
                    item.tag = "15";
                else if (item.tag == "12")
                    item.tag = "18";
                else if (item.tag == "13")
                    item.tag = "11";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "17";
                else if (item.tag == "16")
                    item.tag = "10";
                else if (item.tag == "17")
                    item.tag = "13";
                else if (item.tag == "18")
                    item.tag = "16";
                else if (item.tag == "19")
                    item.tag = "21";
                else if (item.tag == "20")
                    item.tag = "24";
                else if (item.tag == "21")
                    item.tag = "27";
                else if (item.tag == "22")
                    item.tag = "20";
                else if (item.tag == "23")
                    item.tag = "23";
                else if (item.tag == "24")
                    item.tag = "26";
                else if (item.tag == "25")
                    item.tag = "19";
                else if (item.tag == "26")
                    item.tag = "22";
                else if (item.tag == "27")
                    item.tag = "25";
            }
            else if (move == "Z")
            {               
                // Z cycles Left, Top, Right and Bottom, and leaves Front and Back unchanged.
                if (item.tag == "Left")
                    item.tag = "Top";
                else if (item.tag == "Top")
                    item.tag = "Right";
                else if (item.tag == "Right")
                    item.tag = "Bottom";
                else if (item.tag == "Bottom")
                    item.tag = "Left";

                // Under Z, 11, 14 and 17 stay fixed, and 1 goes to 19, 19 to 21, 21 to 3 and 3
                // back to 1.
                if (item.tag == "1")
                    item.tag = "19";
                else if (item.tag == "2")
                    item.tag = "10";
                else if (item.tag == "3")
                    item.tag = "1";
                else if (item.tag == "4")
                    item.tag = "22";
                else if (item.tag == "5")
                    item.tag = "13";
                else if (item.tag == "6")
                    item.tag = "4";
                else if (item.tag == "7")
                    item.tag = "25";
                else if (item.tag == "8")
                    item.tag = "16";
                else if (item.tag == "9")
                    item.tag = "7";
                else if (item.tag == "10")
                    item.tag = "20";
                else if (item.tag == "11")
                    item.tag = "11";
                else if (item.tag == "12")
                    item.tag = "2";
                else if (item.tag == "13")
                    item.tag = "23";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "5";
                else if (item.tag == "16")
                    item.tag = "26";
                else if (item.tag == "17")
                    item.tag = "17";
                else if (item.tag == "18")
                    item.tag = "8";
                else if (item.tag == "19")
                    item.tag = "21";
                else if (item.tag == "20")
                    item.tag = "12";
                else if (item.tag == "21")
                    item.tag = "3";
                else if (item.tag == "22")
                    item.tag = "24";
                else if (item.tag == "23")
                    item.tag = "15";
                else if (item.tag == "24")
                    item.tag = "6";
                else if (item.tag == "25")
                    item.tag = "27";
                else if (item.tag == "26")
                    item.tag = "18";
                else if (item.tag == "27")
                    item.tag = "9";
            }
            else if (move == "Z'")
            {
                // Z' cycles the same four faces in the opposite order: Top to Left to Bottom to
                // Right to Top.
                if (item.tag == "Top")
                    item.tag = "Left";
                else if (item.tag == "Left")
                    item.tag = "Bottom";
                else if (item.tag == "Bottom")
                    item.tag = "Right";
                else if (item.tag == "Right")
                    item.tag = "Top";

                // Inverse of the Z table: 11, 14 and 17 stay, and 19 returns to 1. Tag 14 is fixed
                // by all six moves.
                if (item.tag == "1")
                    item.tag = "3";
                else if (item.tag == "2")
                    item.tag = "12";
                else if (item.tag == "3")
                    item.tag = "21";
                else if (item.tag == "4")
                    item.tag = "6";
                else if (item.tag == "5")
                    item.tag = "15";
                else if (item.tag == "6")
                    item.tag = "24";
                else if (item.tag == "7")
                    item.tag = "9";
                else if (item.tag == "8")
                    item.tag = "18";
                else if (item.tag == "9")
                    item.tag = "27";
                else if (item.tag == "10")
                    item.tag = "2";
                else if (item.tag == "11")
                    item.tag = "11";
                else if (item.tag == "12")
                    item.tag = "20";
                else if (item.tag == "13")
                    item.tag = "5";
                else if (item.tag == "14")
                    item.tag = "14";
                else if (item.tag == "15")
                    item.tag = "23";
                else if (item.tag == "16")
                    item.tag = "8";
                else if (item.tag == "17")
                    item.tag = "17";
                else if (item.tag == "18")
                    item.tag = "26";
                else if (item.tag == "19")
                    item.tag = "1";
                else if (item.tag == "20")
                    item.tag = "10";
                else if (item.tag == "21")
                    item.tag = "19";
                else if (item.tag == "22")
                    item.tag = "4";
                else if (item.tag == "23")
                    item.tag = "13";
                else if (item.tag == "24")
                    item.tag = "22";
                else if (item.tag == "25")
                    item.tag = "7";
                else if (item.tag == "26")
                    item.tag = "16";
                else if (item.tag == "27")
                    item.tag = "25";
            }
        }
    }

    /// <summary>
    /// Rewrites each recorded history entry into the name it has after one quarter turn of the
    /// given kind, keeping the order. The list is copied, cleared and then refilled one entry at a
    /// time through rjAddToUndoList. Example for X on a history of R then TI: R stays R and TI
    /// becomes B', so the history reads R, B'.
    /// </summary>
    private void rjshiftundolist(string move)
    {
        // Holds the old entries while the shared list is emptied. Without this copy, Clear would
        // discard them before they could be rewritten.
        List<string> temp = new List<string>();

        foreach (var item in seprotscript.undostringList)
        {
            temp.Add(item);
        }
        // Clearing before the loop leaves no entries in the old naming. If move matches none of
        // the six branches below, nothing is re-added.
        seprotscript.undostringList.Clear();
        string myString = "rr";

        // One rjAddToUndoList call is made per old entry, inside whichever branch matches move, so
        // the number of calls equals the old history length.
        foreach (var item in temp)
        {
            // The X table keeps R, L, M and X with their lower-case and primed forms. It cycles F
            // to T, T to B, B to D and D to F. It renames E to S, S to E', Y to Z' and Z to Y.
            if (move == "X")
            {
                // These are plain ifs rather than else-ifs. Each test compares against a different
                // literal, so at most one matches a given entry.
                if (item == "M")
                    myString = "M";
                if (item == "E")
                    myString = "S";
                if (item == "S")
                    myString = "E'";

                if (item == "M'")
                    myString = "M'";
                if (item == "E'")
                    myString = "S'";
                if (item == "S'")
                    myString = "E";

                if (item == "MI")
                    myString = "M'";
                if (item == "EI")
                    myString = "S'";
                if (item == "SI")
                    myString = "E";

                
                // Lower-case letters follow their capitals: r stays r as R stays R, and t goes to
                // b as T goes to B.
                if (item == "R")
                    myString = "R";
                if (item == "r")
                    myString = "r";
                if (item == "T")
                    myString = "B";
                if (item == "t")
                    myString = "b";
                if (item == "L")
                    myString = "L";
                if (item == "l")
                    myString = "l";
                if (item == "D")
                    myString = "F";
                if (item == "d")
                    myString = "f";
                if (item == "F")
                    myString = "T";
                if (item == "f")
                    myString = "t";
                if (item == "B")
                    myString = "D";
                if (item == "b")
                    myString = "d";
                // The whole-cube names are relabelled too: X stays X, Y becomes Z' and Z becomes
                // Y.
                if (item == "X")
                    myString = "X";
                if (item == "Y")
                    myString = "Z'";
                if (item == "Z")
                    myString = "Y";


                // Primed entries map like their unprimed forms but with the prime toggled. Y
                // becomes Z', so Y' becomes Z.
                if (item == "R'")
                    myString = "R'";
                if (item == "r'")
                    myString = "r'";
                if (item == "T'")
                    myString = "B'";
                if (item == "t'")
                    myString = "b'";
                if (item == "L'")
                    myString = "L'";
                if (item == "l'")
                    myString = "l'";
                if (item == "D'")
                    myString = "F'";
                if (item == "d'")
                    myString = "f'";
                if (item == "F'")
                    myString = "T'";
                if (item == "f'")
                    myString = "t'";
                if (item == "B'")
                    myString = "D'";
                if (item == "b'")
                    myString = "d'";
                if (item == "X'")
                    myString = "X'";
                if (item == "Y'")
                    myString = "Z";
                if (item == "Z'")
                    myString = "Y'";


                // These targets are the same as in the primed block above, so RI and R' both end
                // up as R'.
                if (item == "RI")
                    myString = "R'";
                if (item == "rI")
                    myString = "r'";
                if (item == "TI")
                    myString = "B'";
                if (item == "tI")
                    myString = "b'";
                if (item == "LI")
                    myString = "L'";
                if (item == "lI")
                    myString = "l'";
                if (item == "DI")
                    myString = "F'";
                if (item == "dI")
                    myString = "f'";
                if (item == "FI")
                    myString = "T'";
                if (item == "fI")
                    myString = "t'";
                if (item == "BI")
                    myString = "D'";
                if (item == "bI")
                    myString = "d'";
                if (item == "XI")
                    myString = "X'";
                if (item == "YI")
                    myString = "Z";
                if (item == "ZI")
                    myString = "Y'";


                // Called once per entry after all tests for that entry, passing the single
                // rewritten name.
                seprotscript.rjAddToUndoList(myString);
            }
            else if (move == "Y")
            {
                // The Y table keeps T, D, E and Y, and cycles R to F, F to L, L to B and B to R. M
                // becomes S', S becomes M, X becomes Z and Z becomes X'.
                if (item == "M")
                    myString = "S'";
                if (item == "E")
                    myString = "E";
                if (item == "S")
                    myString = "M";

                if (item == "M'")
                    myString = "S";
                if (item == "E'")
                    myString = "E'";
                if (item == "S'")
                    myString = "M'";

                if (item == "MI")
                    myString = "S";
                if (item == "EI")
                    myString = "E'";
                if (item == "SI")
                    myString = "M'";


                // The lower-case forms track the capitals, so f goes to l just as F goes to L.
                if (item == "R")
                    myString = "F";
                if (item == "r")
                    myString = "f";
                if (item == "T")
                    myString = "T";
                if (item == "t")
                    myString = "t";
                if (item == "L")
                    myString = "B";
                if (item == "l")
                    myString = "b";
                if (item == "D")
                    myString = "D";
                if (item == "d")
                    myString = "d";
                if (item == "F")
                    myString = "L";
                if (item == "f")
                    myString = "l";
                if (item == "B")
                    myString = "R";
                if (item == "b")
                    myString = "r";
                // Under Y, the X and Z names trade places with a sign flip on one side: X goes to
                // Z and Z to X'.
                if (item == "X")
                    myString = "Z";
                if (item == "Y")
                    myString = "Y";
                if (item == "Z")
                    myString = "X'";


                if (item == "R'")
                    myString = "F'";
                if (item == "r'")
                    myString = "f'";
                if (item == "T'")
                    myString = "T'";
                if (item == "t'")
                    myString = "t'";
                if (item == "L'")
                    myString = "B'";
                if (item == "l'")
                    myString = "b'";
                if (item == "D'")
                    myString = "D'";
                if (item == "d'")
                    myString = "d'";
                if (item == "F'")
                    myString = "L'";
                if (item == "f'")
                    myString = "l'";
                if (item == "B'")
                    myString = "R'";
                if (item == "b'")
                    myString = "r'";
                if (item == "X'")
                    myString = "Z'";
                if (item == "Y'")
                    myString = "Y'";
                if (item == "Z'")
                    myString = "X";


                if (item == "RI")
                    myString = "F'";
                if (item == "rI")
                    myString = "f'";
                if (item == "TI")
                    myString = "T'";
                if (item == "tI")
                    myString = "t'";
                if (item == "LI")
                    myString = "B'";
                if (item == "lI")
                    myString = "b'";
                if (item == "DI")
                    myString = "D'";
                if (item == "dI")
                    myString = "d'";
                if (item == "FI")
                    myString = "L'";
                if (item == "fI")
                    myString = "l'";
                if (item == "BI")
                    myString = "R'";
                if (item == "bI")
                    myString = "r'";
                if (item == "XI")
                    myString = "Z'";
                if (item == "YI")
                    myString = "Y'";
                if (item == "ZI")
                    myString = "X";


                // Same per-entry hand-off to separateRotation as in the X branch.
                seprotscript.rjAddToUndoList(myString);
            }   
            else if (move == "Z")             
            {
                // The Z table keeps F, B, S and Z, and cycles R to D, D to L, L to T and T to R. M
                // becomes E', E becomes M, X becomes Y' and Y becomes X.
                if (item == "M")
                    myString = "E'";
                if (item == "E")
                    myString = "M";
                if (item == "S")
                    myString = "S";

                if (item == "M'")
                    myString = "E";
                if (item == "E'")
                    myString = "M'";
                if (item == "S'")
                    myString = "S'";

                if (item == "MI")
                    myString = "E";
                if (item == "EI")
                    myString = "M'";
                if (item == "SI")
                    myString = "S'";


                // Example for Z on a history of R, FI: R becomes D and FI becomes F', giving D,
                // F'.
                if (item == "R")
                    myString = "D";
                if (item == "r")
                    myString = "d";
                if (item == "T")
                    myString = "R";
                if (item == "t")
                    myString = "r";
                if (item == "L")
                    myString = "T";
                if (item == "l")
                    myString = "t";
                if (item == "D")
                    myString = "L";
                if (item == "d")
                    myString = "l";
                if (item == "F")
                    myString = "F";
                if (item == "f")
                    myString = "f";
                if (item == "B")
                    myString = "B";
                if (item == "b")
                    myString = "b";
                // X goes to Y' and Y goes to X, so the primed forms below flip the prime: X' goes
                // to Y and Y' goes to X'.
                if (item == "X")
                    myString = "Y'";
                if (item == "Y")
                    myString = "X";
                if (item == "Z")
                    myString = "Z";


                if (item == "R'")
                    myString = "D'";
                if (item == "r'")
                    myString = "d'";
                if (item == "T'")
                    myString = "R'";
                if (item == "t'")
                    myString = "r'";
                if (item == "L'")
                    myString = "T'";
                if (item == "l'")
                    myString = "t'";
                if (item == "D'")
                    myString = "L'";
                if (item == "d'")
                    myString = "l'";
                if (item == "F'")
                    myString = "F'";
                if (item == "f'")
                    myString = "f'";
                if (item == "B'")
                    myString = "B'";
                if (item == "b'")
                    myString = "b'";
                if (item == "X'")
                    myString = "Y";
                if (item == "Y'")
                    myString = "X'";
                if (item == "Z'")
                    myString = "Z'";


                if (item == "RI")
                    myString = "D'";
                if (item == "rI")
                    myString = "d'";
                if (item == "TI")
                    myString = "R'";
                if (item == "tI")
                    myString = "r'";
                if (item == "LI")
                    myString = "T'";
                if (item == "lI")
                    myString = "t'";
                if (item == "DI")
                    myString = "L'";
                if (item == "dI")
                    myString = "l'";
                if (item == "FI")
                    myString = "F'";
                if (item == "fI")
                    myString = "f'";
                if (item == "BI")
                    myString = "B'";
                if (item == "bI")
                    myString = "b'";
                if (item == "XI")
                    myString = "Y";
                if (item == "YI")
                    myString = "X'";
                if (item == "ZI")
                    myString = "Z'";

                // One rewritten entry is handed to separateRotation for each old entry.
                seprotscript.rjAddToUndoList(myString);
            }
            else if (move == "X'")
            {
                if (item == "M")
                    myString = "M";
                if (item == "E")
                    myString = "S'";
                if (item == "S")
                    myString = "E";

                if (item == "M'")
                    myString = "M'";
                if (item == "E'")
                    myString = "S";
                if (item == "S'")
                    myString = "E'";

                if (item == "MI")
                    myString = "M'";
                if (item == "EI")
                    myString = "S";
                if (item == "SI")
                    myString = "E'";


                // As in the other tables, lower-case names follow their capitals, so t goes to f
                // as T goes to F.
                if (item == "R")
                    myString = "R";
                if (item == "r")
                    myString = "r";
                if (item == "T")
                    myString = "F";
                if (item == "t")
                    myString = "f";
                if (item == "L")
                    myString = "L";
                if (item == "l")
                    myString = "l";
                if (item == "D")
                    myString = "B";
                if (item == "d")
                    myString = "b";
                if (item == "F")
                    myString = "D";
                if (item == "f")
                    myString = "d";
                if (item == "B")
                    myString = "T";
                if (item == "b")
                    myString = "t";
                // Under X', X keeps its name, Y becomes Z and Z becomes Y'.
                if (item == "X")
                    myString = "X";
                if (item == "Y")
                    myString = "Z";
                if (item == "Z")
                    myString = "Y'";


                if (item == "R'")
                    myString = "R'";
                if (item == "r'")
                    myString = "r'";
                if (item == "T'")
                    myString = "F'";
                if (item == "t'")
                    myString = "f'";
                if (item == "L'")
                    myString = "L'";
                if (item == "l'")
                    myString = "l'";
                if (item == "D'")
                    myString = "B'";
                if (item == "d'")
                    myString = "b'";
                if (item == "F'")
                    myString = "D'";
                if (item == "f'")
                    myString = "d'";
                if (item == "B'")
                    myString = "T'";
                if (item == "b'")
                    myString = "t'";
                if (item == "X'")
                    myString = "X'";
                if (item == "Y'")
                    myString = "Z'";
                if (item == "Z'")
                    myString = "Y";


                if (item == "RI")
                    myString = "R'";
                if (item == "rI")
                    myString = "r'";
                if (item == "TI")
                    myString = "F'";
                if (item == "tI")
                    myString = "f'";
                if (item == "LI")
                    myString = "L'";
                if (item == "lI")
                    myString = "l'";
                if (item == "DI")
                    myString = "B'";
                if (item == "dI")
                    myString = "b'";
                if (item == "FI")
                    myString = "D'";
                if (item == "fI")
                    myString = "d'";
                if (item == "BI")
                    myString = "T'";
                if (item == "bI")
                    myString = "t'";
                if (item == "XI")
                    myString = "X'";
                if (item == "YI")
                    myString = "Z'";
                if (item == "ZI")
                    myString = "Y";

                // Same per-entry hand-off as the other branches.
                seprotscript.rjAddToUndoList(myString);
            }
            else if (move == "Y'")
            {
                // Y' reverses the Y table. R goes to B, B to L, L to F and F to R, while T, D, E
                // and Y stay. M becomes S and S becomes M'.
                if (item == "M")
                    myString = "S";
                if (item == "E")
                    myString = "E";
                if (item == "S")
                    myString = "M'";

                if (item == "M'")
                    myString = "S'";
                if (item == "E'")
                    myString = "E'";
                if (item == "S'")
                    myString = "M";

                if (item == "MI")
                    myString = "S'";
                if (item == "EI")
                    myString = "E'";
                if (item == "SI")
                    myString = "M";


                // Example for Y' on a history of F, LI: F becomes R and LI becomes F', giving R,
                // F'.
                if (item == "R")
                    myString = "B";
                if (item == "r")
                    myString = "b";
                if (item == "T")
                    myString = "T";
                if (item == "t")
                    myString = "t";
                if (item == "L")
                    myString = "F";
                if (item == "l")
                    myString = "f";
                if (item == "D")
                    myString = "D";
                if (item == "d")
                    myString = "d";
                if (item == "F")
                    myString = "R";
                if (item == "f")
                    myString = "r";
                if (item == "B")
                    myString = "L";
                if (item == "b")
                    myString = "l";
                // X goes to Z' and Z goes to X, the reverse of the Y mapping of X to Z and Z to
                // X'.
                if (item == "X")
                    myString = "Z'";
                if (item == "Y")
                    myString = "Y";
                if (item == "Z")
                    myString = "X";


                if (item == "R'")
                    myString = "B'";
                if (item == "r'")
                    myString = "b'";
                if (item == "T'")
                    myString = "T'";
                if (item == "t'")
                    myString = "t'";
                if (item == "L'")
                    myString = "F'";
                if (item == "l'")
                    myString = "f'";
                if (item == "D'")
                    myString = "D'";
                if (item == "d'")
                    myString = "d'";
                if (item == "F'")
                    myString = "R'";
                if (item == "f'")
                    myString = "r'";
                if (item == "B'")
                    myString = "L'";
                if (item == "b'")
                    myString = "l'";
                if (item == "X'")
                    myString = "Z";
                if (item == "Y'")
                    myString = "Y'";
                if (item == "Z'")
                    myString = "X'";


                if (item == "RI")
                    myString = "B'";
                if (item == "rI")
                    myString = "b'";
                if (item == "TI")
                    myString = "T'";
                if (item == "tI")
                    myString = "t'";
                if (item == "LI")
                    myString = "F'";
                if (item == "lI")
                    myString = "f'";
                if (item == "DI")
                    myString = "D'";
                if (item == "dI")
                    myString = "d'";
                if (item == "FI")
                    myString = "R'";
                if (item == "fI")
                    myString = "r'";
                if (item == "BI")
                    myString = "L'";
                if (item == "bI")
                    myString = "l'";
                if (item == "XI")
                    myString = "Z";
                if (item == "YI")
                    myString = "Y'";
                if (item == "ZI")
                    myString = "X'";

                // Same per-entry hand-off as the other branches.
                seprotscript.rjAddToUndoList(myString);
            }
            else if (move == "Z'")
            {
                // Z' reverses the Z table. R goes to T, T to L, L to D and D to R, while F, B, S
                // and Z stay. M becomes E and E becomes M'.
                if (item == "M")
                    myString = "E";
                if (item == "E")
                    myString = "M'";
                if (item == "S")
                    myString = "S";

                if (item == "M'")
                    myString = "E'";
                if (item == "E'")
                    myString = "M";
                if (item == "S'")
                    myString = "S'";

                if (item == "MI")
                    myString = "E'";
                if (item == "EI")
                    myString = "M";
                if (item == "SI")
                    myString = "S'";


                // Example for Z' on a history of D, BI: D becomes R and BI becomes B', giving R,
                // B'.
                if (item == "R")
                    myString = "T";
                if (item == "r")
                    myString = "t";
                if (item == "T")
                    myString = "L";
                if (item == "t")
                    myString = "l";
                if (item == "L")
                    myString = "D";
                if (item == "l")
                    myString = "d";
                if (item == "D")
                    myString = "R";
                if (item == "d")
                    myString = "r";
                if (item == "F")
                    myString = "F";
                if (item == "f")
                    myString = "f";
                if (item == "B")
                    myString = "B";
                if (item == "b")
                    myString = "b";
                // X goes to Y and Y goes to X', undoing the Z mapping of X to Y' and Y to X.
                if (item == "X")
                    myString = "Y";
                if (item == "Y")
                    myString = "X'";
                if (item == "Z")
                    myString = "Z";


                if (item == "R'")
                    myString = "T'";
                if (item == "r'")
                    myString = "t'";
                if (item == "T'")
                    myString = "L'";
                if (item == "t'")
                    myString = "l'";
                if (item == "L'")
                    myString = "D'";
                if (item == "l'")
                    myString = "d'";
                if (item == "D'")
                    myString = "R'";
                if (item == "d'")
                    myString = "r'";
                if (item == "F'")
                    myString = "F'";
                if (item == "f'")
                    myString = "f'";
                if (item == "B'")
                    myString = "B'";
                if (item == "b'")
                    myString = "b'";
                if (item == "X'")
                    myString = "Y'";
                if (item == "Y'")
                    myString = "X";
                if (item == "Z'")
                    myString = "Z'";


                if (item == "RI")
                    myString = "T'";
                if (item == "rI")
                    myString = "t'";
                if (item == "TI")
                    myString = "L'";
                if (item == "tI")
                    myString = "l'";
                if (item == "LI")
                    myString = "D'";
                if (item == "lI")
                    myString = "d'";
                if (item == "DI")
                    myString = "R'";
                if (item == "dI")
                    myString = "r'";
                if (item == "FI")
                    myString = "F'";
                if (item == "fI")
                    myString = "f'";
                if (item == "BI")
                    myString = "B'";
                if (item == "bI")
                    myString = "b'";
                if (item == "XI")
                    myString = "Y'";
                if (item == "YI")
                    myString = "X";
                if (item == "ZI")
                    myString = "Z'";

                // After this last branch, each old entry has been re-added in its rewritten form.
                // For a half-turn bucket, the two calls run this whole rewrite twice.
                seprotscript.rjAddToUndoList(myString);
            }
        }
    }

}
