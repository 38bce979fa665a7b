/*
 * Holds a cube model's child pieces in a fixed display state, frame by frame. Start saves the
 * colour of the child named "cube2" for resets. Update clears any rotation of this object and runs
 * the move "X'" through separateRotation on another object instead. It then walks the cached
 * children, reshaping "T" pieces by tag and by whether they match yellowcube's colour, and
 * recolouring other named pieces.
 */
using UnityEngine;

public class ImageHelpScript : MonoBehaviour {

    public GameObject seperateRotateObjectF2L;
    separateRotation seprotatef2l;
    /// <summary>
    /// Filled once in Start by GetComponentsInChildren, which includes this object's own Transform;
    /// children added later are not visited.
    /// </summary>
    private Transform[] children;
    /// <summary>
    /// If several children are named "cube2", the last one found sets this colour.
    /// </summary>
    private Color refer;

    public GameObject yellowcube;

    void Start () 
	{
        children = GetComponentsInChildren<Transform>();
        foreach (var child in children)
        {
            if (child.gameObject.name == "cube2")
            {
                refer = child.gameObject.GetComponent<Renderer>().material.color;
            }
        }
    }

    void Update ()
	{
        // A nonzero rotation is zeroed and the single move "X'" is run in its place; the
        // separateRotation component is looked up again on each such frame.
        if (transform.eulerAngles != Vector3.zero)
        {
            transform.eulerAngles = Vector3.zero;
            seprotatef2l = seperateRotateObjectF2L.GetComponent<separateRotation>();
            seprotatef2l.rjAlgorithmExecute(new string[] {"X'"});

        }
        
        foreach (var child in children)
        {
           // Branch order matters: a "T" tagged Left, Right, Top or Bottom enters its tag branch
           // even when it does not match yellowcube's colour. It is then left unchanged and never
           // reaches the reset branch at the end.
           if(child.gameObject.CompareTag("Left") && child.gameObject.name == "T")
            {
                if (child.gameObject.GetComponent<Renderer>().material.color == yellowcube.GetComponent<Renderer>().material.color)
                {
                    child.localScale = new Vector3(0.25f, child.localScale.y, child.localScale.z);
                    child.localPosition = new Vector3(child.localPosition.x, 1.55f, child.localPosition.z);
                }

                
            }
            else if (child.gameObject.CompareTag("Right") && child.gameObject.name == "T")
            {
                if (child.gameObject.GetComponent<Renderer>().material.color == yellowcube.GetComponent<Renderer>().material.color)
                {
                    child.localScale = new Vector3(0.25f, child.localScale.y, child.localScale.z);
                    child.localPosition = new Vector3(child.localPosition.x, 1.55f, child.localPosition.z);
                }
            }
            else if (child.gameObject.CompareTag("Top") && child.gameObject.name == "T")
            {
                if (child.gameObject.GetComponent<Renderer>().material.color == yellowcube.GetComponent<Renderer>().material.color)
                {
                    child.localScale = new Vector3(0.25f, child.localScale.y, child.localScale.z);
                    child.localPosition = new Vector3(child.localPosition.x, 1.55f, child.localPosition.z);
                }
            }
            else if (child.gameObject.CompareTag("Bottom") && child.gameObject.name == "T")
            {
                if (child.gameObject.GetComponent<Renderer>().material.color == yellowcube.GetComponent<Renderer>().material.color)
                {
                    child.localScale = new Vector3(0.25f, child.localScale.y, child.localScale.z);
                    child.localPosition = new Vector3(child.localPosition.x, 1.55f, child.localPosition.z);
                }
            }
            else if (child.gameObject.tag == "Front" && child.gameObject.name == "T")
            {
                child.localScale = new Vector3(0.035f, child.localScale.y, child.localScale.z);
                child.localPosition = new Vector3(child.localPosition.x, 1f, child.localPosition.z);
            }
            else if (child.gameObject.name == "T" || child.gameObject.name == "L" || child.gameObject.name == "R" || child.gameObject.name == "Bt" || child.gameObject.name == "Bk" || child.gameObject.name == "F")
            {
                child.gameObject.GetComponent<Renderer>().material.color = refer;
                child.localScale = new Vector3(0.035f, child.localScale.y, child.localScale.z);
            }
        }
    }
}
