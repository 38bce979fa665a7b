/*
 * Tracks the readiness of the "video" ad placement in a status string and shows the Ads object
 * only while that placement is ready. It also plays a rewarded ad on request and writes the
 * outcome to resulttext.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

using UnityEngine.UI;

public class rjAddManagerScript : MonoBehaviour {

	public Text resulttext;
	public string resultofad;
	public GameObject Ads;

	void Awake ()
	{
		resultofad = "Nothing";
	}

	// Update is called once per frame
	void Update ()
	{
		if (!Advertisement.isInitialized)
		{
			resultofad = "Not Initialized";
		}
		else
		{
			resultofad = "Initialized";
			// Ads is toggled every frame, so it follows readiness changes without any other call.
			if (Advertisement.IsReady ("video"))
			{
				Ads.SetActive (true);
				resultofad = "IsReady";

			}
			else
			{
				Ads.SetActive (false);
				resultofad = "Not Ready";
			}
		}
	}

	public void setText()
	{
		resulttext.text = resultofad;
	}


	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("video"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("video", options);
			// This is set as soon as Show is called, before the result arrives; HandleShowResult
			// later overwrites it.
			resultofad = "finished";
		}
		else
		{
			resultofad = "notready";
		}
	}

	void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			resultofad = "finished";
			break;
		case ShowResult.Skipped:
			resultofad = "skipped";
			break;
		case ShowResult.Failed:
			resultofad = "failed";
			break;
		}
		// Update writes the service status into resultofad every frame, so the outcome is shown
		// as it comes.
		setText ();
	}

}
