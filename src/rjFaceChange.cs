/*
 * Tracks which coloured side of a cube model faces forward and keeps the tags on its child objects
 * in step with whole-cube turns. Each frame Update copies six reference colours, sorts the
 * transform's Euler angles into 90-degree bands to pick a front colour name, and stops there while
 * that name equals prevFace. When it changes, rjFindFullCubeRotation reads the stickers under the
 * children tagged 5, 11, 13, 15, 17 and 23 to learn which colour sits on each side. Update then
 * picks a move from the side the new front came from, and fullCuberotationTagShift renames the
 * side and numbered tags for that move. The tags are the state that lasts between frames: each
 * read relies on every earlier turn having been applied, so the read must come before the shift.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps two kinds of state: colour-name strings in the currentFace fields, refreshed only when the
/// front changes, and tag strings on child transforms, which fullCuberotationTagShift rewrites in
/// place. Update dereferences the six colour GameObjects and both Text fields every frame, so all
/// eight must be assigned.
/// </summary>
public class rjFaceChange : MonoBehaviour
{

    /// <summary>
    /// Colour name on each side as of the last read in rjFindFullCubeRotation. A side keeps its old
    /// name when its sticker matches none of the six reference colours.
    /// </summary>
    public string currentFaceFront;
    public string currentFaceBack;
    public string currentFaceRight;
    public string currentFaceLeft;
    public string currentFaceTop;
    public string currentFaceBottom;
    /// <summary>
    /// Set once in Start. The currentFace fields, current_FFace and prevFace only ever receive
    /// these values from this class, so every comparison between them is plain string equality.
    /// </summary>
    string rjblue;
    string rjgreen;
    string rjred;
    string rjorange;
    string rjyellow;
    string rjwhite;
    
    /// <summary>
    /// Reference objects whose material colours define the six sticker colours. Update copies their
    /// colours into the sg fields every frame, so recolouring one of them changes what
    /// rjFindFullCubeRotation recognises on the next front change.
    /// </summary>
    public GameObject white;
    public GameObject red;
    public GameObject green;
    public GameObject blue;
    public GameObject yellow;
    public GameObject orange;

    /// <summary>
    /// Filled at the top of Update. rjFindFullCubeRotation compares sticker colours against these,
    /// so it only gives meaningful results after Update has set them.
    /// </summary>
    Color sgWhite;
    Color sgRed;
    Color sgGreen;
    Color sgBlue;
    Color sgOrange;
    Color sgYellow;

    /// <summary>
    /// FrontText shows the last front change with the running count appended, for example "blue to
    /// red1". FrontText1 shows the left, right, top and bottom names run together with no
    /// separator, such as "orangeredyellowwhite".
    /// </summary>
    public Text FrontText;
    public Text FrontText1;

    /// <summary>
    /// Front colour from the last handled change. A frame does further work only when current_FFace
    /// differs from it.
    /// </summary>
    string prevFace;

    /// <summary>
    /// Number of front changes seen since start, appended to FrontText.
    /// </summary>
    int count;

    /// <summary>
    /// Assigned on every frame, because the four bands of each axis together cover 0 up to 360.
    /// </summary>
    string current_FFace;

    /// <summary>
    /// Holds "X", "X'", "Y" or "Y'" for the move passed to fullCuberotationTagShift. It keeps its
    /// last value on a change where no move is chosen.
    /// </summary>
    string move;

    // Use this for initialization
    void Start()
    {

        // These strings are also the text shown in both UI fields.
        rjblue = "blue"; rjgreen = "green"; rjred = "red"; rjorange = "orange";
        rjyellow = "yellow"; rjwhite = "white";
        // The starting pose faces blue forward, so the first Update counts no change.
        prevFace = rjblue;
        // Seed layout used until the first rjFindFullCubeRotation read replaces it from the
        // sticker colours.
        currentFaceFront = rjblue;
        currentFaceBack = rjgreen;
        currentFaceRight = rjred;
        currentFaceLeft = rjorange;
        currentFaceTop = rjyellow;
        currentFaceBottom = rjwhite;
    }


    // Update is called once per frame
    public void Update()
    {
        // Reading the colours every frame rather than once in Start means a change to a reference
        // material is picked up on the next frame.
        sgWhite = white.GetComponent<Renderer>().material.color;
        sgRed = red.GetComponent<Renderer>().material.color;
        sgGreen = green.GetComponent<Renderer>().material.color;
        sgBlue = blue.GetComponent<Renderer>().material.color;
        sgOrange = orange.GetComponent<Renderer>().material.color;
        sgYellow = yellow.GetComponent<Renderer>().material.color;

        // Each Euler component falls into one of four bands centred on 0, 90, 180 and 270, and the
        // band at 0 wraps: 315 up to 360, or below 45. Unity reports eulerAngles from 0 up to 360,
        // so exactly one band matches per axis. Example: angles (0, 90, 0) take the last x branch,
        // the 45–135 y branch and the wrapping z band, giving red.
        if (transform.eulerAngles.x >= 45 && transform.eulerAngles.x < 135f)
        {
            // With x near 90, blue and green never appear. Each y row steps through white, orange,
            // yellow and red in that cyclic order as z rises by 90. Each y band starts the cycle
            // one step later: white, then red, yellow and orange for z near 90.
            if (transform.eulerAngles.y >= 45 && transform.eulerAngles.y < 135)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjwhite;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjyellow;
                }

                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)

                {
                    current_FFace = rjred;
                }
            }
            else if (transform.eulerAngles.y >= 135 && transform.eulerAngles.y < 225)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjred;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjyellow;
                }
            }

            else if (transform.eulerAngles.y >= 225 && transform.eulerAngles.y < 315)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjyellow;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjorange;
                }
            }

            else if (transform.eulerAngles.y >= 315 || transform.eulerAngles.y < 45)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjorange;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjyellow;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjwhite;
                }
            }
        }
        else if (transform.eulerAngles.x >= 135 && transform.eulerAngles.x < 225)
        {
            // With x near 180, y near 90 and y near 270 give the same rows as in the x near 90
            // table. y near 180 gives blue and y near 0 gives green, whatever z is.
            if (transform.eulerAngles.y >= 45 && transform.eulerAngles.y < 135)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjwhite;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjyellow;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjred;
                }
            }
            else if (transform.eulerAngles.y >= 135 && transform.eulerAngles.y < 225)
            {

                // Every z band gives blue here. (180, 180, 180) is the same orientation as (0, 0,
                // 0), which also gives blue, so roll cannot matter.
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjblue;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjblue;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjblue;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)

                {
                    current_FFace = rjblue;
                }
            }
            else if (transform.eulerAngles.y >= 225 && transform.eulerAngles.y < 315)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjyellow;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjorange;
                }
            }
            else if (transform.eulerAngles.y >= 315 || transform.eulerAngles.y < 45)
            {
                // Green for every z, as with (0, 180, z) in the last x branch. (180, 0, 0) and (0,
                // 180, 180) describe the same orientation.
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjgreen;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjgreen;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjgreen;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjgreen;
                }
            }
        }

        else if (transform.eulerAngles.x >= 225 && transform.eulerAngles.x < 315)
        {
            // With x near 270, no row gives blue or green. The y 45–135 and 225–315 rows match the
            // x near 90 table. The y 135–225 and y 315–45 rows are that table's y 315 and y 135
            // rows swapped.
            if (transform.eulerAngles.y >= 45 && transform.eulerAngles.y < 135)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjwhite;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjyellow;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjred;
                }
            }
            else if (transform.eulerAngles.y >= 135 && transform.eulerAngles.y < 225)
            {

                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjorange;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjyellow;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)

                {
                    current_FFace = rjwhite;
                }
            }
            else if (transform.eulerAngles.y >= 225 && transform.eulerAngles.y < 315)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjyellow;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjorange;
                }
            }
            else if (transform.eulerAngles.y >= 315 || transform.eulerAngles.y < 45)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjred;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjyellow;
                }
            }
        }

        else if (transform.eulerAngles.x >= 315 || transform.eulerAngles.x < 45)
        {

            // With x near 0, y alone gives blue (near 0) or green (near 180). Only y near 90 or
            // 270 needs z, using the same rows as the x near 90 table.
            if (transform.eulerAngles.y >= 45 && transform.eulerAngles.y < 135)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjwhite;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjorange;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjyellow;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjred;
                }
            }
            else if (transform.eulerAngles.y >= 135 && transform.eulerAngles.y < 225)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    // Green for every roll. Start seeds green on the back, and turning by 180
                    // about y brings the back forward.
                    current_FFace = rjgreen;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjgreen;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjgreen;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjgreen;
                }
            }

            else if (transform.eulerAngles.y >= 225 && transform.eulerAngles.y < 315)
            {
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjyellow;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjred;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjwhite;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjorange;
                }
            }

            else if (transform.eulerAngles.y >= 315 || transform.eulerAngles.y < 45)
            {
                // Blue for every roll. Angles near (0, 0, z) are the starting pose spun only about
                // its forward axis, which leaves blue in front.
                if (transform.eulerAngles.z >= 45 && transform.eulerAngles.z < 135)
                {
                    current_FFace = rjblue;

                }
                else if (transform.eulerAngles.z >= 135 && transform.eulerAngles.z < 225)
                {
                    current_FFace = rjblue;
                }
                else if (transform.eulerAngles.z >= 225 && transform.eulerAngles.z < 315)
                {
                    current_FFace = rjblue;
                }
                else if (transform.eulerAngles.z >= 315 || transform.eulerAngles.z < 45)
                {
                    current_FFace = rjblue;
                }
            }
        }

        // Everything below runs only on the frame when the banded front colour changes. Moving
        // across a band edge counts as a change only when the colours on its two sides differ.
        if (prevFace != current_FFace)
        {
            // Counts the change even when no move is applied below.
            count++;
            // Must run before the tag shift. currentFaceLeft and the other sides then still
            // describe the layout before this turn, which the comparisons below need to find where
            // the new front came from.
            rjFindFullCubeRotation();
            // Shows the four side names just read, before the move relabels anything.
            FrontText1.text = currentFaceLeft + currentFaceRight + currentFaceTop + currentFaceBottom;

            // The new front is matched against the pre-turn sides. From the left, "Y'" renames
            // Left stickers to Front; from the right, "Y" renames Right to Front; from the top,
            // "X'"; from the bottom, "X". Example: with Start's layout, red becoming the front
            // matches currentFaceRight and gives "Y". If it matches none, such as the old back
            // coming round, no move is applied and the tags stay as they were.
            if (currentFaceLeft == current_FFace)
            {
                move = "Y'";
                // Passes this cube's own transform, so the cube's tag and every descendant's tag
                // may be renamed.
                fullCuberotationTagShift(move, transform);
            }
            else if (currentFaceRight == current_FFace)
            {
                move = "Y";
                fullCuberotationTagShift(move, transform);
            }
            else if (currentFaceTop == current_FFace)
            {
                move = "X'";
                fullCuberotationTagShift(move, transform);
            }
            else if (currentFaceBottom == current_FFace)
            {
                move = "X";
                fullCuberotationTagShift(move, transform);
            }
            // Written after the move, so the text pairs the change with the new count, for example
            // "blue to red1" on the first turn.
            FrontText.text = prevFace + " to " + current_FFace+count;

            // Updated last so the next frame compares against the front just handled.
            prevFace = current_FFace;
        }
    }
    /// <summary>
    /// Refreshes all six currentFace names from sticker colours. It walks every descendant, the
    /// cube itself included as GetComponentsInChildren does, and reads one tagged direct child from
    /// each piece tagged 5 (Bottom), 11 (Front), 13 (Left), 15 (Right), 17 (Back) and 23 (Top). X
    /// and Y turns only ever move these six numbers among themselves, together with the matching
    /// side tags, so the same pairs keep being found.
    /// </summary>
    public void rjFindFullCubeRotation()
    {
        // Each sticker is tested against all six colours in the order red, blue, white, green,
        // yellow, then orange through this copy of sgOrange. The tests are separate ifs, so if two
        // reference colours are equal the later test wins.
        Color sgClear = sgOrange;
        foreach (var child in GetComponentsInChildren<Transform>())
        {
            // Only direct children are visited, so a sticker must sit one level under its numbered
            // piece. A piece may hold several stickers, and only the one tagged with this side is
            // read.
            if (child.tag == ("5"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Bottom")
                    {
                        // Relies on the sg fields that Update filled earlier in the same frame.
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceBottom = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceBottom = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceBottom = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceBottom = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceBottom = rjyellow;
                        }
                        // When no test matches, currentFaceBottom keeps its previous name.
                        if (sg == sgClear)
                        {
                            currentFaceBottom = rjorange;
                        }
                    }
                }
            }
            // Same six-colour test for the Front sticker under the piece tagged 11. After an X'
            // turn, the piece that was 23 becomes 11 and its Top sticker becomes Front.
            if (child.tag == ("11"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Front")
                    {
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceFront = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceFront = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceFront = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceFront = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceFront = rjyellow;
                        }
                        if (sg == sgClear)
                        {
                            currentFaceFront = rjorange;
                        }
                    }
                }
            }

            // X maps 13 to itself, so this piece and its Left sticker stay put on X and X' turns.
            if (child.tag == ("13"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Left")
                    {
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceLeft = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceLeft = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceLeft = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceLeft = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceLeft = rjyellow;
                        }
                        if (sg == sgClear)
                        {
                            currentFaceLeft = rjorange;
                        }
                    }
                }
            }

            // Right-side counterpart of 13. X and X' also leave this tag as it is.
            if (child.tag == ("15"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Right")
                    {
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceRight = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceRight = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceRight = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceRight = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceRight = rjyellow;
                        }
                        if (sg == sgClear)
                        {
                            currentFaceRight = rjorange;
                        }
                    }
                }
            }

            // After an X turn, the piece that was tagged 23 becomes 17 and its Top sticker becomes
            // Back, so this check finds it.
            if (child.tag == ("17"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Back")
                    {
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceBack = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceBack = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceBack = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceBack = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceBack = rjyellow;
                        }
                        if (sg == sgClear)
                        {
                            currentFaceBack = rjorange;
                        }
                    }
                }
            }
            // Y and Y' leave 23 unchanged, as they do 5, so only X turns bring a new piece to this
            // tag.
            if (child.tag == ("23"))
            {
                foreach (Transform grand_child in child)
                {
                    if (grand_child.gameObject.tag == "Top")
                    {
                        Color sg = grand_child.GetComponent<Renderer>().material.color;

                        if (sg == sgRed)
                        {
                            currentFaceTop = rjred;
                        }
                        if (sg == sgBlue)
                        {
                            currentFaceTop = rjblue;
                        }

                        if (sg == sgWhite)
                        {
                            currentFaceTop = rjwhite;
                        }

                        if (sg == sgGreen)
                        {
                            currentFaceTop = rjgreen;
                        }

                        if (sg == sgYellow)
                        {
                            currentFaceTop = rjyellow;
                        }
                        if (sg == sgClear)
                        {
                            currentFaceTop = rjorange;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Renames tags on every descendant of trans, trans included, to follow one whole-cube turn:
    /// side tags on stickers and numbered tags on pieces. Each numbered mapping is a permutation of
    /// 1 to 27 made of four-cycles plus tags that map to themselves. For example, X sends 1 to 19,
    /// 19 to 25, 25 to 7 and 7 back to 1. X' and Y' run each cycle of X and Y the other way, so a
    /// turn followed by its inverse restores every tag. Tags outside these names pass through
    /// unchanged.
    /// </summary>
    private void fullCuberotationTagShift(string move, Transform trans)
    {
        // GetComponentsInChildren returns an array built before the loop, so renaming tags during
        // it does not change which objects are visited, and each is handled once per call.
        foreach (var child in trans.GetComponentsInChildren<Transform>())
        {
            // Each move uses an else-if chain, so a tag is renamed at most once per pass. With
            // separate ifs, Front would become Top and then carry straight on to Back on the same
            // object.
            if (move == "X")
            {
                if (child.tag == "Front")
                {
                    child.tag = "Top";
                }
                else
                if (child.tag == "Top")
                {
                    child.tag = "Back";
                }
                else
                if (child.tag == "Back")
                {
                    child.tag = "Bottom";
                }
                else
                if (child.tag == "Bottom")
                {
                    child.tag = "Front";
                }
            }
            // Inverse of X: Front to Bottom, Top to Front, Back to Top, Bottom to Back. Left and
            // Right stay as they are under both.
            if (move == "X'")
            {
                if (child.tag == "Front")
                {
                    child.tag = "Bottom";
                }
                else
                if (child.tag == "Top")
                {
                    child.tag = "Front";
                }
                else
                if (child.tag == "Back")
                {
                    child.tag = "Top";
                }
                else
                if (child.tag == "Bottom")
                {
                    child.tag = "Back";
                }
            }
            // Front to Left, Left to Back, Back to Right, Right to Front. Top and Bottom stay as
            // they are.
            if (move == "Y")
            {
                if (child.tag == "Front")
                {
                    child.tag = "Left";
                }
                else
                if (child.tag == "Left")
                {
                    child.tag = "Back";
                }
                else
                if (child.tag == "Back")
                {
                    child.tag = "Right";
                }
                else
                if (child.tag == "Right")
                {
                    child.tag = "Front";
                }
            }
            // Inverse of Y, running the same four side names the other way round.
            if (move == "Y'")
            {
                if (child.tag == "Front")
                {
                    child.tag = "Right";
                }
                else
                if (child.tag == "Right")
                {
                    child.tag = "Back";
                }
                else
                if (child.tag == "Back")
                {
                    child.tag = "Left";
                }
                else
                if (child.tag == "Left")
                {
                    child.tag = "Front";
                }
            }

            // An object renamed by the side block now holds a side name, which matches none of
            // these numbers, so no tag changes twice in one pass. The cycle 5, 11, 23, 17 carries
            // the pieces whose stickers rjFindFullCubeRotation reads.
            if (move == "X")
            {
                if (child.tag == "1")
                {
                    child.tag = "19";
                }
                else
                if (child.tag == "2")
                {
                    child.tag = "20";
                }
                else
                if (child.tag == "3")
                {
                    child.tag = "21";
                }
                else
                if (child.tag == "4")
                {
                    child.tag = "10";
                }
                else
                if (child.tag == "5")
                {
                    child.tag = "11";
                }
                else
                if (child.tag == "6")
                {
                    child.tag = "12";
                }
                else
                if (child.tag == "7")
                {
                    child.tag = "1";
                }
                else
                if (child.tag == "8")
                {
                    child.tag = "2";
                }
                else
                if (child.tag == "9")
                {
                    child.tag = "3";
                }
                else
                if (child.tag == "10")
                {
                    child.tag = "22";
                }
                else
                if (child.tag == "11")
                {
                    child.tag = "23";
                }
                else
                if (child.tag == "12")
                {
                    child.tag = "24";
                }
                else
                if (child.tag == "13")
                {
                    // 13, 14 and 15 map to themselves under X, so the Left and Right sticker
                    // pieces keep their numbers.
                    child.tag = "13";
                }
                else
                if (child.tag == "14")
                {
                    child.tag = "14";
                }
                else
                if (child.tag == "15")
                {
                    child.tag = "15";
                }
                else
                if (child.tag == "16")
                {
                    child.tag = "4";
                }
                else
                if (child.tag == "17")
                {
                    child.tag = "5";
                }
                else
                if (child.tag == "18")
                {
                    child.tag = "6";
                }
                else
                if (child.tag == "19")
                {
                    child.tag = "25";
                }
                else
                if (child.tag == "20")
                {
                    child.tag = "26";
                }
                else
                if (child.tag == "21")
                {
                    child.tag = "27";
                }
                else
                if (child.tag == "22")
                {
                    child.tag = "16";
                }
                else
                if (child.tag == "23")
                {
                    child.tag = "17";
                }
                else
                if (child.tag == "24")
                {
                    child.tag = "18";
                }
                else
                if (child.tag == "25")
                {
                    child.tag = "7";
                }
                else
                if (child.tag == "26")
                {
                    child.tag = "8";
                }
                else
                if (child.tag == "27")
                {
                    child.tag = "9";
                }
            }
            // Every mapping here is an X mapping read backwards, for example 19 back to 1 and 11
            // back to 5.
            if (move == "X'")
            {
                if (child.tag == "1")
                {
                    child.tag = "7";
                }
                else
                if (child.tag == "2")
                {
                    child.tag = "8";
                }
                else
                if (child.tag == "3")
                {
                    child.tag = "9";
                }
                else
                if (child.tag == "4")
                {
                    child.tag = "16";
                }
                else
                if (child.tag == "5")
                {
                    child.tag = "17";
                }
                else
                if (child.tag == "6")
                {
                    child.tag = "18";
                }
                else
                if (child.tag == "7")
                {
                    child.tag = "25";
                }
                else
                if (child.tag == "8")
                {
                    child.tag = "26";
                }
                else
                if (child.tag == "9")
                {
                    child.tag = "27";
                }
                else
                if (child.tag == "10")
                {
                    child.tag = "4";
                }
                else
                if (child.tag == "11")
                {
                    child.tag = "5";
                }
                else
                if (child.tag == "12")
                {
                    child.tag = "6";
                }
                else
                if (child.tag == "13")
                {
                    child.tag = "13";
                }
                else
                if (child.tag == "14")
                {
                    child.tag = "14";
                }
                else
                if (child.tag == "15")
                {
                    child.tag = "15";
                }
                else
                if (child.tag == "16")
                {
                    child.tag = "22";
                }
                else
                if (child.tag == "17")
                {
                    child.tag = "23";
                }
                else
                if (child.tag == "18")
                {
                    child.tag = "24";
                }
                else
                if (child.tag == "19")
                {
                    child.tag = "1";
                }
                else
                if (child.tag == "20")
                {
                    child.tag = "2";
                }
                else
                if (child.tag == "21")
                {
                    child.tag = "3";
                }
                else
                if (child.tag == "22")
                {
                    child.tag = "10";
                }
                else
                if (child.tag == "23")
                {
                    child.tag = "11";
                }
                else
                if (child.tag == "24")
                {
                    child.tag = "12";
                }
                else
                if (child.tag == "25")
                {
                    child.tag = "19";
                }
                else
                if (child.tag == "26")
                {
                    child.tag = "20";
                }
                else
                if (child.tag == "27")
                {
                    child.tag = "21";
                }

            }
            // Y moves numbers only within the groups 1–9, 10–18 and 19–27, never between groups.
            // Its cycle 11, 13, 17, 15 moves the pieces holding the Front, Left, Back and Right
            // stickers.
            if (move == "Y")
            {
                if (child.tag == "1")
                {
                    child.tag = "7";
                }
                else
                if (child.tag == "2")
                {
                    child.tag = "4";
                }
                else
                if (child.tag == "3")
                {
                    child.tag = "1";
                }
                else
                if (child.tag == "4")
                {
                    child.tag = "8";
                }
                else
                if (child.tag == "5")
                {
                    // 5, 14 and 23 map to themselves under Y, matching the Top and Bottom side
                    // tags that Y leaves alone.
                    child.tag = "5";
                }
                else
                if (child.tag == "6")
                {
                    child.tag = "2";
                }
                else
                if (child.tag == "7")
                {
                    child.tag = "9";
                }
                else
                if (child.tag == "8")
                {
                    child.tag = "6";
                }
                else
                if (child.tag == "9")
                {
                    child.tag = "3";
                }
                else
                if (child.tag == "10")
                {
                    child.tag = "16";
                }
                else
                if (child.tag == "11")
                {
                    child.tag = "13";
                }
                else
                if (child.tag == "12")
                {
                    child.tag = "10";
                }
                else
                if (child.tag == "13")
                {
                    child.tag = "17";
                }
                else
                if (child.tag == "14")
                {
                    child.tag = "14";
                }
                else
                if (child.tag == "15")
                {
                    child.tag = "11";
                }
                else
                if (child.tag == "16")
                {
                    child.tag = "18";
                }
                else
                if (child.tag == "17")
                {
                    child.tag = "15";
                }
                else
                if (child.tag == "18")
                {
                    child.tag = "12";
                }
                else
                if (child.tag == "19")
                {
                    child.tag = "25";
                }
                else
                if (child.tag == "20")
                {
                    child.tag = "22";
                }
                else
                if (child.tag == "21")
                {
                    child.tag = "19";
                }
                else
                if (child.tag == "22")
                {
                    child.tag = "26";
                }
                else
                if (child.tag == "23")
                {
                    child.tag = "23";
                }
                else
                if (child.tag == "24")
                {
                    child.tag = "20";
                }
                else
                if (child.tag == "25")
                {
                    child.tag = "27";
                }
                else
                if (child.tag == "26")
                {
                    child.tag = "24";
                }
                else
                if (child.tag == "27")
                {
                    child.tag = "21";
                }
            }
            // Runs each Y cycle the other way, for example 1 to 3 where Y takes 3 to 1.
            if (move == "Y'")
            {
                if (child.tag == "1")
                {
                    child.tag = "3";
                }
                else
                if (child.tag == "2")
                {
                    child.tag = "6";
                }
                else
                if (child.tag == "3")
                {
                    child.tag = "9";
                }
                else
                if (child.tag == "4")
                {
                    child.tag = "2";
                }
                else
                if (child.tag == "5")
                {
                    // As under Y, 5 keeps its number, so the Bottom sticker's piece is unaffected.
                    child.tag = "5";
                }
                else
                if (child.tag == "6")
                {
                    child.tag = "8";
                }
                else
                if (child.tag == "7")
                {
                    child.tag = "1";
                }
                else
                if (child.tag == "8")
                {
                    child.tag = "4";
                }
                else
                if (child.tag == "9")
                {
                    child.tag = "7";
                }
                else
                if (child.tag == "10")
                {
                    child.tag = "12";
                }
                else
                if (child.tag == "11")
                {
                    child.tag = "15";
                }
                else
                if (child.tag == "12")
                {
                    child.tag = "18";
                }
                else
                if (child.tag == "13")
                {
                    child.tag = "11";
                }
                else
                if (child.tag == "14")
                {
                    child.tag = "14";
                }
                else
                if (child.tag == "15")
                {
                    child.tag = "17";
                }
                else
                if (child.tag == "16")
                {
                    child.tag = "10";
                }
                else
                if (child.tag == "17")
                {
                    child.tag = "13";
                }
                else
                if (child.tag == "18")
                {
                    child.tag = "16";
                }
                else
                if (child.tag == "19")
                {
                    child.tag = "21";
                }
                else
                if (child.tag == "20")
                {
                    child.tag = "24";
                }
                else
                if (child.tag == "21")
                {
                    child.tag = "27";
                }
                else
                if (child.tag == "22")
                {
                    child.tag = "20";
                }
                else
                if (child.tag == "23")
                {
                    child.tag = "23";
                }
                else
                if (child.tag == "24")
                {
                    child.tag = "26";
                }
                else
                if (child.tag == "25")
                {
                    child.tag = "19";
                }
                else
                if (child.tag == "26")
                {
                    child.tag = "22";
                }
                else
                if (child.tag == "27")
                {
                    // Last Y' case; 25 goes to 19, closing the cycle 19, 21, 27, 25.
                    child.tag = "25";
                }
            }
        }
    }

   
}
