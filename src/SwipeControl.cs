/*
 * Turns one layer of a 3×3×3 cube of tagged pieces in response to a quick swipe on the front face,
 * or to the P, F and Z keys. Update picks the layer from the swipe direction and the piece under
 * the swipe's start, fills t1–t9 with that layer's slot tags and calls rjRotate. rjRotate parents
 * those nine pieces to this object and retags each piece with the slot it will land in. It retags
 * each sticker with the face it will point to, then starts rjRotateMe to animate this object. The
 * tags are the only record of where pieces are.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SwipeControl : MonoBehaviour
{
	/// <summary>
	/// True while rjRotateMe is animating; every turn request checks it, so only one layer moves at
	/// a time.
	/// </summary>
	bool rotating;
	/// <summary>
	/// Target rotation in degrees about the current layer's axis; it accumulates over repeated
	/// turns of the same layer and restarts at 0 when the layer changes.
	/// </summary>
	float angle;
	/// <summary>
	/// The nine pieces of the layer being turned: R1 is the piece found in slot t1, through R9 in
	/// slot t9.
	/// </summary>
	GameObject R1;
	GameObject R2;
	GameObject R3;
	GameObject R4;
	GameObject R5;
	GameObject R6;
	GameObject R7;
	GameObject R8;
	GameObject R9;
   	GameObject cubewrap;
   	
    /// <summary>
    /// Absolute target orientation for this object, built from angle in rjRotate.
    /// </summary>
    Quaternion newRotation;
    
    /// <summary>
    /// +90 or -90, chosen by the direction flag in rjRotate.
    /// </summary>
    int shiftangle;
    
    /// <summary>
    /// Slot tags of the layer, read as a 3×3 grid row by row (t1 t2 t3 / t4 t5 t6 / t7 t8 t9); the
    /// tag permutation in rjRotate depends on this order. Slots 1–9 form Bottom, 10–18 yMid and
    /// 19–27 Top, and the first three of each layer face the front.
    /// </summary>
    string t1;
    string t2;
    string t3;
    string t4;
    string t5;
    string t6;
    string t7;
    string t8;
    string t9;
    
    /// <summary>
    /// Layer names of the previous and the requested turn; when they differ rjRotate resets the
    /// pivot. previousCheck starts null, so the first turn always resets.
    /// </summary>
    string previousCheck;
    string currentCheck;

    /// <summary>
    /// Swipe direction: clk after a rightward or upward swipe, anticlk after a leftward or downward
    /// one. Each layer passes whichever flag makes its turn follow the swipe.
    /// </summary>
    bool clk;
    bool anticlk;

    Ray ray;
    RaycastHit hit;

    /// <summary>
    /// Swipe limits set in the inspector: seconds from touch-down to release, and screen pixels
    /// between those two points.
    /// </summary>
    public float maxTime;
    public float minSwipeDist;

    float startTime;
    float endTime;
    Vector3 startPos;
    Vector3 endPos;
    float swipedistance;
    float swipetime;

    void Start()
    {
    }

    /// <summary>
    /// Reads only the first touch; Moved and other phases are ignored, so a swipe is judged only by
    /// its start and end points.
    /// </summary>
    void Update()

    {
                if (Input.touchCount > 0)
            {
            Touch touch = Input.GetTouch(0);

            // Handle finger movements based on touch phase.
            switch(touch.phase)
            {
                // Record initial touch position and time.
                case TouchPhase.Began:
                    // touch.position is a Vector2, so startPos keeps z at 0; this same point is
                    // later cast into the scene.
                    startTime = Time.time;
                    startPos = touch.position;
                break;

                case TouchPhase.Ended:   
                    endTime = Time.time;
                    endPos = touch.position;

                    // Example: with maxTime 0.5 and minSwipeDist 50, a 120-pixel release after 0.3
                    // s counts as a swipe, while a 30-pixel flick or a 0.8 s drag does nothing.
                    swipedistance = (endPos - startPos).magnitude;
                    swipetime = endTime - startTime;

                if (swipetime < maxTime && swipedistance > minSwipeDist)
                {
                    // The ray starts at the touch-down point, so the piece picked is the one under
                    // where the swipe began, not where it ended.
                    ray = Camera.main.ScreenPointToRay(startPos);
                    Vector2 dist = endPos - startPos;
                    // The dominant axis picks rows or columns; an exactly diagonal swipe, with
                    // equal |x| and |y|, turns nothing.
                    if (Mathf.Abs(dist.x) > Mathf.Abs(dist.y))
                    {
                        if (dist.x > 0)
                        {           
                            clk=true;
                            anticlk=false;
                        }
                        else if (dist.x < 0)
                        {
                            clk=false;
                            anticlk=true;
                        }
                        // Only a sticker currently tagged Front answers, and its parent is the
                        // piece whose tag is its slot number. Slots 1–3, 10–12 and 19–21 are the
                        // front rows of the bottom, middle and top layers.
                        if (Physics.Raycast(ray, out hit, Mathf.Infinity) && hit.transform.tag == "Front")
                        {
                        if ((hit.transform.parent.CompareTag("1")) || (hit.transform.parent.CompareTag("2")) || (hit.transform.parent.CompareTag("3")))
                        {   
                            // StartCoroutine runs rjRotateMe up to its first yield, which sets
                            // rotating, so after one block starts a turn the others are blocked.
                            if (!rotating){
                                currentCheck="Bottom";
                                t1="7";
                                t2="8";
                                t3="9";
                                t4="4";
                                t5="5";
                                t6="6";
                                t7="1";
                                t8="2";
                                t9="3";
                                // Bottom gets clk while yMid and Top get anticlk because rjRotate
                                // subtracts shiftangle for Bottom but adds it for the others. A
                                // rightward swipe therefore gives angle -90 about y in all three
                                // rows: Bottom 0-90, and Top 0+(-90).
                                rjRotate("Bottom",clk);
                            }
                        }
                        if ((hit.transform.parent.CompareTag("10")) || (hit.transform.parent.CompareTag("11")) || (hit.transform.parent.CompareTag("12")))
                        {
                            if (!rotating){
                                currentCheck="yMid";
                                t1="10";
                                t2="11";
                                t3="12";
                                t4="13";
                                t5="14";
                                t6="15";
                                t7="16";
                                t8="17";
                                t9="18";
                                rjRotate("yMid",anticlk);
                            }
                        }
                        if ((hit.transform.parent.CompareTag("19")) || (hit.transform.parent.CompareTag("20")) || (hit.transform.parent.CompareTag("21")))
                        {
                            if (!rotating){
                                currentCheck="Top";
                                t1="19";
                                t2="20";
                                t3="21";
                                t4="22";
                                t5="23";
                                t6="24";
                                t7="25";
                                t8="26";
                                t9="27";
                                rjRotate("Top",anticlk);
                            }
                        }
                        }
                    }
                    else if (Mathf.Abs(dist.x) < Mathf.Abs(dist.y))
                    {
                        // Screen y grows upward, so clk here means an upward swipe.
                        if (dist.y > 0)
                        {           
                            clk=true;
                            anticlk=false;
                        }
                        else if (dist.y < 0)
                        {
                            clk=false;
                            anticlk=true;
                        }
                        if (Physics.Raycast(ray, out hit, Mathf.Infinity) && hit.transform.tag == "Front")
                        {
                        if ((hit.transform.parent.CompareTag("1")) || (hit.transform.parent.CompareTag("10")) || (hit.transform.parent.CompareTag("19")))
                        {
                            if (!rotating){
                                currentCheck="Left";
                                t1="7";
                                t2="4";
                                t3="1";
                                t4="16";
                                t5="13";
                                t6="10";
                                t7="25";
                                t8="22";
                                t9="19";
                                // Left gets anticlk while xMid and Right get clk, again offset by
                                // the sign used in rjRotate. An upward swipe makes angle +90 about
                                // x in all three columns: Left 0-(-90), and Right 0+90.
                                rjRotate("Left",anticlk);
                            }
                        }
                        if ((hit.transform.parent.CompareTag("2")) || (hit.transform.parent.CompareTag("11")) || (hit.transform.parent.CompareTag("20")))
                        {
                            if (!rotating){
                                currentCheck="xMid";
                                t1="2";
                                t2="5";
                                t3="8";
                                t4="11";
                                t5="14";
                                t6="17";
                                t7="20";
                                t8="23";
                                t9="26";
                                rjRotate("xMid",clk);
                            }
                        }
                        if ((hit.transform.parent.CompareTag("3")) || (hit.transform.parent.CompareTag("12")) || (hit.transform.parent.CompareTag("21")))
                        {
                            if (!rotating){
                                currentCheck="Right";
                                t1="3";
                                t2="6";
                                t3="9";
                                t4="12";
                                t5="15";
                                t6="18";
                                t7="21";
                                t8="24";
                                t9="27";
                                rjRotate("Right",clk);
                            }
                        }
                        }
                    }
                

                }
                break;
            }
          }
        // Keyboard turns for the three layers parallel to the front, which swipes do not reach;
        // each always passes true, so each key turns its layer one way only.
        if(Input.GetKeyUp (KeyCode.P) && (!rotating)){
            currentCheck="Back";
            t1="9";
            t2="8";
            t3="7";
            t4="18";
            t5="17";
            t6="16";
            t7="27";
            t8="26";
            t9="25";
            rjRotate("Back",true);
        }
        if(Input.GetKeyUp (KeyCode.F) && (!rotating)){
            currentCheck="Front";
            t1="1";
            t2="2";
            t3="3";
            t4="10";
            t5="11";
            t6="12";
            t7="19";
            t8="20";
            t9="21";
            rjRotate("Front",true);
        }
        if(Input.GetKeyUp (KeyCode.Z) && (!rotating)){
            currentCheck="zMid";
            t1="4";
            t2="5";
            t3="6";
            t4="13";
            t5="14";
            t6="15";
            t7="22";
            t8="23";
            t9="24";
            rjRotate("zMid",true);
        }
    }

    /// <summary>
    /// Turns this object toward newRotation1 by at most step degrees per frame, yielding once per
    /// frame, and clears rotating when Unity's tolerant quaternion equality reports the target
    /// reached. step is fixed at the start: at 60 fps smoothDeltaTime is about 0.0167, so step is
    /// about 8.3° and a 90° turn takes about 11 frames.
    /// </summary>
    IEnumerator rjRotateMe(float nextstep,Quaternion newRotation1)
    {
        rotating=true;
        float step = 500f * Time.smoothDeltaTime;
        while (transform.rotation!=newRotation1)
        {
            transform.rotation = Quaternion.RotateTowards(transform.rotation, newRotation1, step);
            yield return null;
        }
        rotating = false;
    }

    /// <summary>
    /// Sets up and starts one quarter turn of the layer named by face, with clkAntiClk choosing the
    /// direction. The caller must fill t1–t9 and currentCheck first.
    /// </summary>
    void rjRotate(string face,bool clkAntiClk)
    {
        // Releases the previous turn's pieces; they keep their world placement, so they stay where
        // the last animation left them.
        transform.DetachChildren();
        // A new layer needs a pivot at the origin with no rotation, since angle restarts at 0 and
        // the Euler target is absolute. Repeating the same layer keeps both, so a second Top turn
        // goes on from -90 to -180.
        if(currentCheck!=previousCheck)
        {
            angle=0;
            transform.position = new Vector3(0.0f, 0.0f, 0.0f);
            transform.rotation = Quaternion.Euler(0f, 0f, 0f);
        }
        // FindWithTag returns an object carrying that slot tag, i.e. the piece now in that slot.
        // SetParent keeps world pose by default, so each piece joins the pivot without moving.
        R1 = GameObject.FindWithTag(t1);
        R1.transform.SetParent(transform);
        R2 = GameObject.FindWithTag(t2);
        R2.transform.SetParent(transform);
        R3 = GameObject.FindWithTag(t3);
        R3.transform.SetParent(transform);
        R4 = GameObject.FindWithTag(t4);
        R4.transform.SetParent(transform);
        R5 = GameObject.FindWithTag(t5);
        R5.transform.SetParent(transform);
        R6 = GameObject.FindWithTag(t6);
        R6.transform.SetParent(transform);
        R7 = GameObject.FindWithTag(t7);
        R7.transform.SetParent(transform);
        R8 = GameObject.FindWithTag(t8);
        R8.transform.SetParent(transform);
        R9 = GameObject.FindWithTag(t9);
        R9.transform.SetParent(transform);

        // Pieces are retagged now, before the animation, with the slot they will end in, as a
        // quarter turn of the 3×3 grid. With true, the corner at t1 takes t7, t7 takes t9, t9
        // takes t3 and t3 takes t1; edges cycle the same way and the centre keeps t5. For Front
        // this sends the piece in slot 1 to slot 19.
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
            shiftangle=90;
        }
        else
        {
            // Reverse cycle: t1 takes t3, t3 takes t9, t9 takes t7 and t7 takes t1.
            R1.tag = t3;
            R2.tag = t6;
            R3.tag = t9;
            R4.tag = t2;
            R5.tag = t5;
            R6.tag = t8;
            R7.tag = t1;
            R8.tag = t4;
            R9.tag = t7;
            shiftangle=-90;
        }
        // Stored here so the next call can tell whether the layer changed.
        previousCheck=currentCheck;
        // Each layer moves angle by shiftangle about its own axis: y for Bottom, yMid and Top, z
        // for Front, Back and zMid, and x for Left, xMid and Right. It then retags every piece's
        // stickers with the face they will point to. The sign of the angle step and the choice of
        // retag helper are paired per layer; changing one without the other leaves sticker tags
        // disagreeing with the drawn cube.
        if (face=="Bottom")
        {
            // Example: Bottom with true gives shiftangle 90, so from a fresh pivot angle becomes
            // -90 and the target is Euler(0, -90, 0).
            angle-=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f,angle,0f));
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
        if (face=="Top")
        {
            angle+=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f,angle,0f));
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
        if (face=="Front")
        {
            angle-=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f ,0.0f, angle));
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
        if (face=="Back")
        {
            // Back steps angle opposite to Front for the same flag and uses the opposite z helper
            // to match.
            angle+=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f,0.0f,angle));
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
        if (face=="Left")
        {
            angle-=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(angle,0.0f,0.0f));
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
        if (face=="Right")
        {
            angle+=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(angle,0.0f,0.0f));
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
        if (face=="xMid")
        { 
            angle+=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(angle, 0.0f,0.0f));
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
        if (face=="yMid")
        { 
            angle+=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f,angle,0.0f));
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
        if (face=="zMid")
        { 
            angle-=shiftangle;
            newRotation = Quaternion.Euler(new Vector3(0.0f,0.0f,angle));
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
        // The coroutine sets rotating before control returns here, so a request later in the same
        // frame is already blocked.
        StartCoroutine(rjRotateMe(angle,newRotation));
    }
    /// <summary>
    /// Retags one piece's direct children for a turn about y: Front→Left→Back→Right→Front. Top,
    /// Bottom and other tags are left alone. The else-if chain moves each sticker exactly one step;
    /// separate ifs would carry a Front sticker on to Back in the same pass.
    /// </summary>
    void rjClky(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Front")
            {
                child.tag="Left";
            }
            else if (child.tag=="Left")
            {
                child.tag="Back";
            }
            else if (child.tag=="Back")
            {
                child.tag="Right";
            }
            else if (child.tag=="Right")
            {
                child.tag="Front";
            }
        }
    }
    /// <summary>
    /// Inverse of rjClky: Front→Right→Back→Left→Front.
    /// </summary>
    void rjAntiClky(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Front")
            {
                child.tag="Right";
            }
            else if (child.tag=="Right")
            {
                child.tag="Back";
            }
            else if (child.tag=="Back")
            {
                child.tag="Left";
            }
            else if (child.tag=="Left")
            {
                child.tag="Front";
            }
        }
    }
    /// <summary>
    /// Turn about x: Front→Top→Back→Bottom→Front; Left and Right stickers keep their tags.
    /// </summary>
    void rjClkx(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Front")
            {
                child.tag="Top";
            }
            else if (child.tag=="Top")
            {
                child.tag="Back";
            }
            else if (child.tag=="Back")
            {
                child.tag="Bottom";
            }
            else if (child.tag=="Bottom")
            {
                child.tag="Front";
            }
        }
    }
    /// <summary>
    /// Inverse of rjClkx: Front→Bottom→Back→Top→Front.
    /// </summary>
    void rjAntiClkx(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Front")
            {
                child.tag="Bottom";
            }
            else if (child.tag=="Bottom")
            {
                child.tag="Back";
            }
            else if (child.tag=="Back")
            {
                child.tag="Top";
            }
            else if (child.tag=="Top")
            {
                child.tag="Front";
            }
        }
    }
    /// <summary>
    /// Turn about z: Top→Right→Bottom→Left→Top. Front and Back keep their tags, so swipes still
    /// find the front stickers after a Front or zMid turn.
    /// </summary>
    void rjClkz(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Top")
            {
                child.tag="Right";
            }
            else if (child.tag=="Right")
            {
                child.tag="Bottom";
            }
            else if (child.tag=="Bottom")
            {
                child.tag="Left";
            }
            else if (child.tag=="Left")
            {
                child.tag="Top";
            }
        }
    }
    /// <summary>
    /// Inverse of rjClkz: Top→Left→Bottom→Right→Top.
    /// </summary>
    void rjAntiClkz(Transform trans)
    {
        foreach(Transform child in trans)
        {
            if (child.tag=="Top")
            {
                child.tag="Left";
            }
            else if (child.tag=="Left")
            {
                child.tag="Bottom";
            }
            else if (child.tag=="Bottom")
            {
                child.tag="Right";
            }
            else if (child.tag=="Right")
            {
                child.tag="Top";
            }
        }
    }
}
