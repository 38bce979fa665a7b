/*
 * Returns the active cube wrap to its solved layout. rjReset clears the undo list held by
 * separateRotation, zeroes the wrap's transform, moves each numbered piece back to its grid slot
 * with its tag restored, re-tags face objects from their short names, and finally tilts the wrap
 * to a fixed viewing angle. The two play-reset methods run rjReset, pass a two-turn sequence to
 * separateRotation, and clear the undo list again afterwards. Start must run before any reset,
 * because it looks up both helper components.
 */
using UnityEngine;

public class rjResetScript : MonoBehaviour
{

    public GameObject LearnCubeWrap;
    public GameObject PlayCubeWrap;
    /// <summary>
    /// Descendants of the active wrap, refilled by each rjReset call.
    /// </summary>
    Transform[] children;
    public GameObject seprotateObj;
    /// <summary>
    /// Found in Start from seprotateObj; provides undostringList and runs turn sequences.
    /// </summary>
    separateRotation septrotateScript;
    public GameObject callbackobj;
    /// <summary>
    /// Found in Start; its onclickfirst value gates rjPlayResetchange_onclickPlay.
    /// </summary>
    CallbackScripts callbackscript;
    


    void Start()
    {
        // If either object lacks the component, the field stays null and rjReset throws on its
        // first line.
        septrotateScript = seprotateObj.GetComponent<separateRotation>();
        callbackscript = callbackobj.GetComponent<CallbackScripts>();
        

    }
    public void rjReset()
    {
        // The undo history is cleared first, so no entry from before the reset is left in it.
        septrotateScript.undostringList.Clear();


        // The wrap is put at the origin and unrotated, so the world positions written below form a
        // grid centred on it. As in rjColourControl, the Play wrap wins when both are active, and
        // if neither is active children keeps its earlier value.
        if(LearnCubeWrap.activeInHierarchy){
            LearnCubeWrap.transform.position = Vector3.zero;
            LearnCubeWrap.transform.eulerAngles = Vector3.zero;
            children = LearnCubeWrap.GetComponentsInChildren<Transform>();
        }

        if(PlayCubeWrap.activeInHierarchy){
            PlayCubeWrap.transform.position = Vector3.zero;
            PlayCubeWrap.transform.eulerAngles = Vector3.zero;
            children = PlayCubeWrap.GetComponentsInChildren<Transform>();
        }

        foreach(Transform child in children) //this loops all child and their child gameobject, if its a cube name, set position
        {
            // The wrap roots and Rotator are skipped; every other descendant is matched by name,
            // numeric names placing pieces and short face names resetting tags.
            if(child.name != "CubeWrap" && child.name != "LearnCube" && child.name != "Rotator"){

                // Slot rule for piece n with k = n-1: x = k mod 3 - 1, z = (k div 3) mod 3 - 1, y
                // = k div 9 - 1. For n = 12, k = 11, which gives x = 1, z = -1, y = 0, matching
                // (1,0,-1) below. Each piece's tag is set back to its own name and its rotation to
                // zero.
                if(child.name == "1")
                {
                child.position = new Vector3(-1f,-1f,-1f);
                child.tag = "1";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "2")
                {
                child.position = new Vector3(0f,-1f,-1f);
                child.tag = "2";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "3")
                {
                child.position = new Vector3(1f,-1f,-1f);
                child.tag = "3";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "4")
                {
                child.position = new Vector3(-1f,-1f,0f);
                child.tag = "4";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "5")
                {
                child.position = new Vector3(0f,-1f,0f);
                child.tag = "5";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "6")
                {
                child.position = new Vector3(1f,-1f,0f);
                child.tag = "6";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "7")
                {
                child.position = new Vector3(-1f,-1f,1f);
                child.tag = "7";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "8")
                {
                child.position = new Vector3(0f,-1f,1f);
                child.tag = "8";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "9")
                {
                child.position = new Vector3(1f,-1f,1f);
                child.tag = "9";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "10")
                {
                child.position = new Vector3(-1f,0f,-1f);
                child.tag = "10";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "11")
                {
                child.position = new Vector3(0f,0f,-1f);
                child.tag = "11";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "12")
                {
                child.position = new Vector3(1f,0f,-1f);
                child.tag = "12";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "13")
                {
                child.position = new Vector3(-1f,0f,0f);
                child.tag = "13";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "14")
                {
                child.position = new Vector3(0f,0f,0f);
                child.tag = "14";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "15")
                {
                child.position = new Vector3(1f,0f,0f);
                child.tag = "15";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "16")
                {
                child.position = new Vector3(-1f,0f,1f);
                child.tag = "16";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "17")
                {
                child.position = new Vector3(0f,0f,1f);
                child.tag = "17";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "18")
                {
                child.position = new Vector3(1f,0f,1f);
                child.tag = "18";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "19")
                {
                child.position = new Vector3(-1f,1f,-1f);
                child.tag = "19";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "20")
                {
                child.position = new Vector3(0f,1f,-1f);
                child.tag = "20";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "21")
                {
                child.position = new Vector3(1f,1f,-1f);
                child.tag = "21";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "22")
                {
                child.position = new Vector3(-1f,1f,0f);
                child.tag = "22";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "23")
                {
                child.position = new Vector3(0f,1f,0f);
                child.tag = "23";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "24")
                {
                child.position = new Vector3(1f,1f,0f);
                child.tag = "24";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "25")
                {
                child.position = new Vector3(-1f,1f,1f);
                child.tag = "25";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "26")
                {
                child.position = new Vector3(0f,1f,1f);
                child.tag = "26";
                child.eulerAngles = Vector3.zero;
                }

                if(child.name == "27")
                {
                child.position = new Vector3(1f,1f,1f);
                child.tag = "27";
                child.eulerAngles = Vector3.zero;
                }

                // Face objects are re-tagged from their short names, Bt Bottom, T Top, F Front, L
                // Left, R Right, Bk Back; these are the tags rjColourControl reads when choosing
                // sticker colours.
                if(child.name == "Bt"){
                    child.tag = "Bottom";
                }
                if(child.name == "T"){
                    child.tag = "Top";
                }
                if(child.name == "F"){
                    child.tag = "Front";
                }
                if(child.name == "L"){
                    child.tag = "Left";
                }
                if(child.name == "R"){
                    child.tag = "Right";
                }
                if(child.name == "Bk"){
                    child.tag = "Back";
                }
            }
        }

        //move the wrap to initial eulerAngles
        if(LearnCubeWrap.activeInHierarchy){
            // The tilt comes after all pieces are placed, so the whole solved cube turns together,
            // and both wraps get the same angle.
            LearnCubeWrap.transform.eulerAngles = new Vector3(-16,26,-4.5f);
        }

         if(PlayCubeWrap.activeInHierarchy){
            PlayCubeWrap.transform.eulerAngles = new Vector3(-16,26,-4.5f);
        }
    }
    
    /// <summary>
    /// Resets, then sends two X turns to separateRotation and clears undostringList, so the list is
    /// empty again when this returns.
    /// </summary>
    public void rjPlayResetchange(){
        rjReset();
        string[] turns = {"X","X"};


            septrotateScript.rjAlgorithmReverseFixExecute(turns);
        septrotateScript.undostringList.Clear();
    }

    /// <summary>
    /// Same sequence as rjPlayResetchange, but it runs only when callbackscript.onclickfirst equals
    /// 1; any other value leaves the cube as it is.
    /// </summary>
    public void rjPlayResetchange_onclickPlay(){

        if(callbackscript.onclickfirst == 1){

        rjReset();
        string[] turns = {"X","X"};


            septrotateScript.rjAlgorithmReverseFixExecute(turns);
        septrotateScript.undostringList.Clear();

        }
    }
}
