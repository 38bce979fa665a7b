/*
 * Public handlers that switch scenes, store and reload the active scene's build index, and set a
 * fixed view for auto-solve.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
public class SceneManagerRj : MonoBehaviour
{
    
    
    public void Learn()
    {
        SceneManager.LoadScene("LearnScene");
    }

    public void resetSceneRj(){
        SceneManager.LoadScene("Play");
    }
    public void saveGameRj()
    {
        PlayerPrefs.SetInt("Level", SceneManager.GetActiveScene().buildIndex);  
        PlayerPrefs.Save();
    }
    public void loadGameRj()
    {
        // GetInt returns 0 when "Level" was never saved, so the first build scene then loads.
        SceneManager.LoadScene(PlayerPrefs.GetInt("Level"));
    }
    public void OrientationFixForAutoSolve()
    {
        if(GameObject.Find("AutoSolveMode").GetComponent<Toggle>().isOn)
        {
             GameObject.FindWithTag("wrap").transform.eulerAngles = new Vector3(-30, 30, 0);
        }
    }
}
