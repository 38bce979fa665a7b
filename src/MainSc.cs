/*
 * Loads the scene named Play, or quits the running application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainSc : MonoBehaviour
{

    public void playGame()
    {
        SceneManager.LoadScene("Play");
    }

    public void exitGame()
    {
        Application.Quit();
    }
}
