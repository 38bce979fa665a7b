/*
 * Spends hints from the shared rjDataClass, saves the count to PlayerPrefs, and refills it through
 * ads. When no hints remain, a watch-ad canvas opens, and a finished rewarded ad adds
 * numberofHintsAdd_afterAD hints. Each step also moves the backAndroid string on VariableSetScript
 * from "2.1"/"3.1" to "2.1.1"/"3.1.1" (ad canvas open) or "2.hints"/"3.hints" (hint shown), and
 * ShowAd and hintDisplayDisableClick move it back. Update plays an interstitial once adplaycount
 * exceeds 34, unless ads are removed, if the placement is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class rjDataController : MonoBehaviour {

    
    public Text Hinttext;
    public int numberofHintsAdd_afterAD;

    public GameObject rjdataclass;
    private rjDataClass rjdtclass;

    public GameObject watchadcanvas;
    public GameObject hintDisplayTextBtn;
    public Button watchadbutton;
    
    string gameId = "YOUR_GAME_ID";
    public string placementId = "video";

    public GameObject rjvariableset;
    VariableSetScript varset;

    void Start()
    {
        // This is always 10 after Start, whatever value the Inspector held.
        numberofHintsAdd_afterAD = 10;

        if (Advertisement.isSupported)
            Advertisement.Initialize(gameId, true);

        rjdtclass = rjdataclass.GetComponent <rjDataClass>();
        varset = rjvariableset.GetComponent<VariableSetScript>();
    }

    public void rjsaveHintValues()
    {
        PlayerPrefs.SetInt("Hint", rjdtclass.remainingHints);
    }

    /// <summary>
    /// For example, with 1 hint the count drops to 0, the label reads "Hints : 0" and the count is
    /// saved. The next click finds 0 and opens watchadcanvas, with its button enabled only if the
    /// placement is ready. With unlimitedHint the hint shows and nothing is spent.
    /// </summary>
    public void rjupdateHintValueClicked()
    {
        if (!rjdtclass.unlimitedHint)
        {
            if(rjdtclass.remainingHints <= 0)
            {
                if (Advertisement.IsReady(placementId))
                {
                    // These checks run in sequence, but the value the first writes never matches
                    // the second, so at most one rewrite happens.
                    if (varset.backAndroid == "2.1")
                    {
                        varset.backAndroid = "2.1.1";
                    }
                    
                    if(varset.backAndroid == "3.1")
                    {
                        varset.backAndroid = "3.1.1";
                    }
                    watchadcanvas.SetActive(true);
                    watchadbutton.interactable = true;
                }
                else
                {
                    if (varset.backAndroid == "2.1")
                    {
                        varset.backAndroid = "2.1.1";
                    }

                    if (varset.backAndroid == "3.1")
                    {
                        varset.backAndroid = "3.1.1";
                    }
                    watchadcanvas.SetActive(true);
                    watchadbutton.interactable = false; 
                }
            }
            else
            {
                // While the hint is already shown, further clicks spend nothing.
                if (!hintDisplayTextBtn.activeInHierarchy)
                {
                    rjdtclass.remainingHints--;
                    Hinttext.text = "Hints : " + rjdtclass.remainingHints.ToString();
                    rjsaveHintValues();
                    hintDisplayTextBtn.SetActive(true);

                    if (varset.backAndroid == "2.1")
                    {
                        varset.backAndroid = "2.hints";
                    }

                    if (varset.backAndroid == "3.1")
                    {
                        varset.backAndroid = "3.hints";
                    }
                }
            }
        }
        else
        {
            hintDisplayTextBtn.SetActive(true);

            if (varset.backAndroid == "2.1")
            {
                varset.backAndroid = "2.hints";
            }

            if (varset.backAndroid == "3.1")
            {
                varset.backAndroid = "3.hints";
            }
        }
    }

    /// <summary>
    /// Closing the hint undoes the "2.hints"/"3.hints" state set when it opened.
    /// </summary>
    public void hintDisplayDisableClick()
    {
        hintDisplayTextBtn.SetActive(false);
        
        if(varset.backAndroid == "2.hints")
        {
            varset.backAndroid = "2.1";
        }

        if (varset.backAndroid == "3.hints")
        {
            varset.backAndroid = "3.1";
        }
    }

    void rjupdatehintAdFinished()
    {
        // This adds rather than sets: 0 hints plus 10 gives 10, which is then saved.
        rjdtclass.remainingHints = rjdtclass.remainingHints + numberofHintsAdd_afterAD;
        Hinttext.text = "Hints : " + rjdtclass.remainingHints.ToString();
        rjsaveHintValues();
    }


    public void ShowAd()
    {
        if(varset.backAndroid == "2.1.1")
        {
            varset.backAndroid = "2.1";

        }
        else if (varset.backAndroid == "3.1.1")
        {
            varset.backAndroid = "3.1";
        }


        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show(placementId , options);
    }

    void HandleShowResult(ShowResult result)
    {
        // Only a finished ad pays out; skips and failures are only logged.
        if (result == ShowResult.Finished)
        {
            rjupdatehintAdFinished();

        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("Video was skipped - Do NOT reward the player");

        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }

    public void rjShowInterMediateAds()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult1;
        Advertisement.Show("video", options);

    }

    void HandleShowResult1(ShowResult result)
    {

        // Every branch is empty, so the interstitial's outcome changes no state.
        if (result == ShowResult.Finished)
        {

        }
        else if (result == ShowResult.Skipped)
        {
        }
        else if (result == ShowResult.Failed)
        {
        }
    }

    void Update()
    {
        if(!rjdtclass.removeAds)
        {
            // The counter resets even when no ad is ready, so a missed interstitial waits until
            // adplaycount passes 34 again.
            if (rjdtclass.adplaycount > 34)
            {
                rjdtclass.adplaycount = 0;
                if (Advertisement.IsReady("video"))
                {
                    rjShowInterMediateAds();
                }
            }
        }
    }

    public void rjclickonAlgs()
    {
        hintDisplayTextBtn.SetActive(true);
    }

    /// <summary>
    /// Spends one hint from the in-memory count only, without saving it or updating Hinttext. With
    /// removeAds, the count is put back to 10 after each use.
    /// </summary>
    public void rjclickonAlgsDisplay()
    {
        hintDisplayTextBtn.SetActive(false);

        rjdtclass.remainingHints--;
        
        if (!rjdtclass.removeAds)
        {
            if (rjdtclass.remainingHints <= 0)
            {
                if (Advertisement.IsReady("video"))
                {
                    // If no ad is ready, the count stays at 0 or below; otherwise
                    // HandleShowResult2 sets it.
                    ShowAd_for_freeAlgs();
                }
            }
        }
        else
        {
            rjdtclass.remainingHints = 10;
        }
    }

    public void ShowAd_for_freeAlgs()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult2;
        Advertisement.Show(placementId, options);
    }

    void HandleShowResult2(ShowResult result)
    {
        // Every outcome, including skipped and failed, sets the count to numberofHintsAdd_afterAD,
        // replacing the count rather than adding to it.
        if (result == ShowResult.Finished)
        {
            rjdtclass.remainingHints = numberofHintsAdd_afterAD;
        }
        else if (result == ShowResult.Skipped)
        {
            rjdtclass.remainingHints = numberofHintsAdd_afterAD;
        }
        else if (result == ShowResult.Failed)
        {
            rjdtclass.remainingHints = numberofHintsAdd_afterAD;
        }
    }
}
