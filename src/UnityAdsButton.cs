/*
 * Connects a UI Button to a Unity Ads video placement. Start wires the click to ShowAd and
 * initializes ads in test mode, Update enables the button only while the placement is ready, and
 * HandleShowResult logs how the showing ended.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

[RequireComponent (typeof(Button))]
public class UnityAdsButton : MonoBehaviour {
	private string gameId = "YOUR_GAME_ID";
	public string placementId = "video";

	Button m_Button;

	// Use this for initialization
	void Start () {
		m_Button = GetComponent<Button> ();
		if (m_Button)
			m_Button.onClick.AddListener (ShowAd);

		if (Advertisement.isSupported) {
			Advertisement.Initialize (gameId, true);
		}
	}
		
	// Update is called once per frame
	void Update () {
		// Polled every frame, so the button stays non-interactable until the placement reports
		// ready again.
		if (m_Button) m_Button.interactable = Advertisement.IsReady (placementId);
	}

	void ShowAd() {
		ShowOptions options = new ShowOptions ();
		options.resultCallback = HandleShowResult;
		Advertisement.Show(placementId, options);
	}


	void HandleShowResult (ShowResult result)
	{
		if (result == ShowResult.Finished) {
			Debug.Log ("Video completed - Offer a reward to the player");
		} else if (result == ShowResult.Skipped) {
			Debug.LogWarning ("Video was skipped - Do NOT reward the player");
		} else if (result == ShowResult.Failed) {
			Debug.LogError ("Video failed to show");
		}
	}
}
