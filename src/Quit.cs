/*
 * Both Unity callbacks, Start and Update, have empty bodies, so attaching this changes nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Quit : MonoBehaviour
{

    void Start(){}


    void Update()
    {
    }

}
