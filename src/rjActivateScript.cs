/*
 * Looks up the menu and cube objects by name once, starts with only the main menu shown, and
 * offers one public method per object to show or hide it.
 */
using UnityEngine;

public class rjActivateScript : MonoBehaviour
{

    GameObject LearnCube;
    GameObject PlayCube;
    GameObject MainMenu;
    GameObject LearnMenu;
    GameObject PlayMenu;
    GameObject BackButton;
    GameObject ShuffleResetBtn;
    GameObject BasicBtns;
    GameObject LearnMenuCross;

    void Awake()
    {
        // GameObject.Find returns only active objects, so these lookups must happen here in Awake,
        // before Start hides most of them; a missing object leaves its field null, and the later
        // SetActive call on it throws.
        LearnCube = GameObject.Find("LearnCube");
        PlayCube = GameObject.Find("CubeWrap");
        MainMenu = GameObject.Find("MainMenu");
        PlayMenu = GameObject.Find("PlayMenu");
        LearnMenu = GameObject.Find("LearnMenu");
        LearnMenuCross = GameObject.Find("LearnMenuCross");
    }

    void Start()
    {
        MainMenu.SetActive(true);
        LearnCube.SetActive(false);
        PlayCube.SetActive(false);
        LearnMenu.SetActive(false);
        LearnMenuCross.SetActive(false);
        PlayMenu.SetActive(false);
    }

    /// <summary>
    /// Each method toggles just its one object, so a screen change takes several calls, for example
    /// hiding MainMenu and then showing LearnMenu.
    /// </summary>
    public void rjactivateLearnCube()
    {
        LearnCube.SetActive(true);

    }

    public void rjactivatePlayCube()
    {
        PlayCube.SetActive(true);

    }
    public void rjactivateMainMenu()
    {
        MainMenu.SetActive(true);

    }
    public void rjactivateLearnMenu()
    {
        LearnMenu.SetActive(true);

    }

    public void rjDeactivateLearnCube()
    {
        LearnCube.SetActive(false);

    }

    public void rjDeactivatePlayCube()
    {
        PlayCube.SetActive(false);

    }
    public void rjDeactivateMainMenu()
    {
        MainMenu.SetActive(false);

    }
    public void rjDeactivateLearnMenu()
    {
        LearnMenu.SetActive(false);

    }

}
