/*
 * Holds the hint count and purchase flags, starting from defaults and then overriding each from
 * PlayerPrefs when its key exists.
 */
using UnityEngine;

public class rjDataClass : MonoBehaviour
{
    public int remainingHints;
    public int applicationStatus;

    public bool unlimitedHint;
    public bool removeAds;

    public int adplaycount;

    void Start ()
	{
		remainingHints = 10;
        unlimitedHint = false;
        removeAds = false;
		adplaycount = 0;

		if (PlayerPrefs.HasKey("Hint"))
        {
            remainingHints = PlayerPrefs.GetInt("Hint");
        }

        if (PlayerPrefs.HasKey("unlimited"))
        {
            // Any stored multiple of 7 counts as purchased: 49 sets the flag, and 50 does not.
            if(PlayerPrefs.GetInt("unlimited")%7 == 0)
            {
                unlimitedHint = true;
            }
        }

        if (PlayerPrefs.HasKey("ads"))
        {
            if (PlayerPrefs.GetInt("ads") % 7 == 0)
            {
                 removeAds = true;
            }
        }
    }
}
