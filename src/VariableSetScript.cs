/*
 * Sends the Escape key, which Unity reports for the Android back button, to a matching "go back"
 * handler, and keeps an ad-play count on screen. Start caches the CallbackScripts, F2LAlgs and
 * rjDataClass components from the linked objects, and Update relies on them every frame after
 * that. The public string backAndroid acts as a page code that picks the handler. "1" to "6",
 * "credits", "100" and "2.1" to "2.5" go to CallbackScripts, the codes under 3 and 4 and "5.5" go
 * to F2LAlgs, and "0" opens the quit confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

//script used to set variables and cycle through the back buttons on android.

public class VariableSetScript : MonoBehaviour{

    public Text ResultText;
    public GameObject exitbtn;
    /// <summary>
    /// Scene objects toggled or read by the back handler; var_callback, var_f2l and rjdataclass1
    /// must carry the components fetched in Start.
    /// </summary>
    public GameObject mainmenu, quitconfirm,var_seprot, var_callback, var_f2l,cubewrap, watchadcanvas, rjdataclass1;
    CallbackScripts var_scr_callback;
    F2LAlgs  var_scr_f2l;
    /// <summary>
    /// A value that matches no branch makes a back press do nothing unless the hint is open.
    /// </summary>
    public string backAndroid;
    rjDataClass rjdt;
    public GameObject hintobject;


Cache newcache;

    void Update()
    {
        // Check Android Back Button
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            var_android_back_CB();
        }
        
        // Rewritten every frame, so the label follows rjdt.adplaycount without any change
        // notification.
        ResultText.text = rjdt.adplaycount.ToString();
    }
    void Start()
    {
        rjdt = rjdataclass1.GetComponent<rjDataClass>();
        // Starting at "0" means a back press leads to the quit confirmation until backAndroid is
        // changed.
        backAndroid = "0";
        var_scr_callback = var_callback.GetComponent<CallbackScripts>();
        var_scr_f2l = var_f2l.GetComponent<F2LAlgs>();



    }

    /// <summary>
    /// An open hint takes priority. That press only closes it and decrements remainingHints, with
    /// no page navigation, so a second press is needed to go back.
    /// </summary>
    public void var_android_back_CB(){

        if(hintobject.activeInHierarchy){
            hintobject.SetActive(false);
            rjdt.remainingHints--;
        }
    else{
        if(backAndroid == "1"){
            //send to main menus
             var_scr_callback.rjonclickPlay_Back();
        }
        else if(backAndroid == "2"){
            //send to main menus
             var_scr_callback.rjonclickLearnBasics_Back();
        }
        else if(backAndroid == "3"){
            //send to main menus
             var_scr_callback.rjonclickBeginner_Back();
        }
        else if(backAndroid == "4"){
            //send to main menus
             var_scr_callback.rjonclickFridrich_Back();
        }
        else if(backAndroid == "5"){
            //send to main menus
             var_scr_callback.rjonclickInstructions_back();
        }
        else if(backAndroid == "6"){
            //send to main menus
             var_scr_callback.rjonclickStore_Back();
        }
            else if(backAndroid == "credits"){
            //send to main menus
             var_scr_callback.rjonclickcredits_back();
        }
        else if(backAndroid == "100"){
             var_scr_callback.rjonclickPrivacy_Back();
        }

        else if(backAndroid == "2.1"){
             // Codes "2.1" to "2.5" still go to CallbackScripts, not F2LAlgs.
             var_scr_callback.rjonclickRubiks_Back();
        }
        else if(backAndroid == "2.2"){
             var_scr_callback.rjonclickPieces_Back();
        }
        else if(backAndroid == "2.3"){
             var_scr_callback.rjonclickFaces_Back();
        }
        else if(backAndroid == "2.4"){
             var_scr_callback.rjonclickNotations_Back();
        }
        else if(backAndroid == "2.5"){
             var_scr_callback.rjonclickAlgorithms_Back();
        }
        else if(backAndroid == "3.1"){
             // From here on, codes starting with 3 or 4, including their sub-page codes, are
             // handled by F2LAlgs.
             var_scr_f2l.rajonclickwhitecross_Back();
        }
        else if(backAndroid == "3.2"){
             var_scr_f2l.rajonclickwhitecorners_Back();
        }
        else if(backAndroid == "3.3"){
             var_scr_f2l.rajonclicklayer2Edge_Back();
        }
        else if(backAndroid == "3.4"){
             var_scr_f2l.rajonclickyellowCrossOrient_Back();
        }
        else if(backAndroid == "3.5"){
             var_scr_f2l.rajonclickyellowCrossPermute_Back();
        }
        else if(backAndroid == "3.6"){
             var_scr_f2l.rajonclickyellowCornerPermute_Back();
        }
        else if(backAndroid == "3.7"){
             var_scr_f2l.rajonclickyellowCornerOrient_Back();
        }
        else if(backAndroid == "4.1"){
             var_scr_f2l.rajonclickf2lCasesTop_Back();
        }
        else if(backAndroid == "4.2"){
             var_scr_f2l.rajonclick2LookOllCasesTop_Back();
        }
        else if(backAndroid == "4.3"){
             var_scr_f2l.rajonclickOllCasesTop_Back();
        }
        else if(backAndroid == "4.4"){
             var_scr_f2l.rajonclick2LookPllCasesTop_Back();
        }
        else if(backAndroid == "4.5"){
             var_scr_f2l.rajonclickPllCasesTop_Back();
        }
        else if(backAndroid == "4.1.1"){
             // Three-part codes such as "4.1.1" call a different F2LAlgs method than their
             // two-part parent "4.1".
             var_scr_f2l.rajonclickf2l_Back();
        }
         else if(backAndroid == "4.2.1"){
             var_scr_f2l.rajonclick2lookoll_Back();
        }
         else if(backAndroid == "4.3.1"){
             var_scr_f2l.rajonclickoll_Back();
        }
         else if(backAndroid == "4.4.1"){
             var_scr_f2l.rajonclickpll2look_Back();
        }
         else if(backAndroid == "4.5.1"){
             var_scr_f2l.rajonclickpll_Back();
        }
        else if(backAndroid == "3.1.1"){
            var_scr_f2l.rajonclickCrossSetupSubPage_Back();
        }
        else if(backAndroid == "3.1.2"){
        var_scr_f2l.rajonclickCrossInsertSubPage_Back();
        }
        else if(backAndroid == "3.2.1"){
        var_scr_f2l.rajonclickCornerSetupSubPage_Back();

        }
        else if(backAndroid == "3.2.2"){
        var_scr_f2l.rajonclickCornerInsertSubPage_Back();
        }
        else if(backAndroid == "3.3.1"){
        var_scr_f2l.rajonclickLayer2EdgeSetupSubPage_Back();
        }
        else if(backAndroid == "3.3.2"){
        var_scr_f2l.rajonclickLayer2EdgeInsertSubPage_Back();
        }
        else if(backAndroid == "3.4.1"){
        var_scr_f2l.rajonclickyellowCrossOrientSubPage_Back();
        }
        else if(backAndroid == "3.5.1"){
        var_scr_f2l.rajonclickyellowCrossPermSubPage_Back();
        }
        else if(backAndroid == "3.6.1"){
        var_scr_f2l.rajonclickyellowCornerPermSubPage_Back();
        }
        else if(backAndroid == "3.7.1"){
        var_scr_f2l.rajonclickyellowCornerOrientSubPage_Back();
        }
        else if(backAndroid == "5.5"){
             // "5.5" calls the same rajonclickpll_Back as "4.5.1".
             var_scr_f2l.rajonclickpll_Back();
        }


        else if(backAndroid == "0"){
            //quit ui pop up
            mainmenu.SetActive(false);
            // The quit prompt replaces the main menu: mainmenu and exitbtn are hidden while
            // quitconfirm and cubewrap are shown.
            exitbtn.SetActive(false);
            quitconfirm.SetActive(true);
            cubewrap.SetActive(true);
    }
    }
    }
}
