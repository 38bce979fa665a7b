/*
 * Declares a component whose collision-enter handler does nothing.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour 
{
    void OnCollisionEnter(Collision collision)
    {
    }

    
}
