/*
 * Drives the hint counter, the rewarded and interstitial ads and the store purchases through
 * HostRun command lines. Results are read from the printed show output, from the console log that
 * Debug.Log writes, and from scripts fetched with HostRun.Script. Each test starts a fresh
 * HostRun. Tests that need a restart keep a directory from NewDir and build a second HostRun on
 * it, so the second start reads the PlayerPrefs.txt the first one wrote. Engine flags such as
 * Advertisement.isInitialized and rjDataClass.removeAds are set directly between runs to steer the
 * ad branches.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// <summary>Hints, rewarded and interstitial ads, and purchases.</summary>
public class HintAdTests
{
    /// <summary>
    /// Opens the beginner menu and then its white-cross page; the hint tests ask for their hints
    /// from there.
    /// </summary>
    static readonly string[] CrossPage = { "tap CallbackScripts.rjonclickBeginner", "tap CallbackScripts.rjonclickBeginnersWhiteCross" };
    const string Hint = "tap rjDataController.rjupdateHintValueClicked";
    const string CloseHint = "tap rjDataController.hintDisplayDisableClick";

    /// <summary>
    /// A new empty temp directory: a HostRun started in it finds no PlayerPrefs.txt, and a second
    /// HostRun given the same path reads back what the first one saved.
    /// </summary>
    static string NewDir() => Directory.CreateTempSubdirectory("cubehost").FullName;

    // Debug.Log writes to the console: run the lines with the console caught, return the log.
    static string Logged(HostRun run, params string[] lines) => Logged(() => run.Run(lines));

    /// <summary>
    /// Console.Out is swapped for a StringWriter and put back in finally. An assertion thrown
    /// inside act, such as HostRun.Run's check that the engine logged no errors, therefore does not
    /// leave later output going into this writer.
    /// </summary>
    static string Logged(Action act)
    {
        TextWriter old = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { act(); }
        finally { Console.SetOut(old); }
        return log.ToString();
    }

    /// <summary>
    /// Regex.Escape makes the part literal, so this counts its non-overlapping occurrences; "Ad
    /// shown" matches any ad line, while a longer part such as "Ad shown: video" narrows it.
    /// </summary>
    static int Count(string text, string part) => Regex.Matches(text, Regex.Escape(part)).Count;

    [Fact]
    public void HintCountsDownThenTheRewardedAdAddsTenAndTheCountSurvivesARestart()
    {
        string dir = NewDir();
        var run = new HostRun(dir);
        run.Run(CrossPage);
        // A fresh directory starts at ten hints, so the first ask shows 9 and opens the hint text.
        string first = run.Run(Hint, "show");
        Assert.Contains("text Hinttext: Hints : 9", first);
        Assert.Contains("hintDisplayTextBtn", first);
        Assert.Matches("text hintText: .+", first);
        // Asking again while the hint is open counts nothing.
        Assert.Contains("Hints : 9", run.Run(Hint, "show"));
        // Closing and asking again takes the next hint, from 9 to 8.
        Assert.Contains("Hints : 8", run.Run(CloseHint, Hint, "show"));

        // Eight more close-and-ask rounds take the count from 8 to 0.
        for (int i = 0; i < 8; i++) run.Run(CloseHint, Hint);
        // At 0 the ask opens the watch-ad canvas instead of the hint text.
        string none = run.Run(CloseHint, Hint, "show");
        Assert.Contains("Hints : 0", none);
        Assert.Contains("watchadcanvas", none);
        Assert.DoesNotContain("hintDisplayTextBtn", none);
        // backAndroid, as it stands, reads "2.1.1" while the watch-ad canvas is up and "2.1" again
        // once the ad has run.
        Assert.Equal("2.1.1", HostRun.Script<VariableSetScript>().backAndroid);
        // With no ad ready the watch button is greyed; once one is ready it can be pressed again.
        var watch = GameObject.Find("watchadbutton").GetComponent<Button>();
        // Each ask re-reads Advertisement.isInitialized to set the watch button's interactable, so
        // the flag is flipped between the two asks.
        Advertisement.isInitialized = false;
        run.Run(Hint);
        Assert.False(watch.interactable);
        Advertisement.isInitialized = true;
        run.Run(Hint);
        Assert.True(watch.interactable);

        // The rewarded ad takes the count from 0 to 10.
        string log = Logged(run, "tap rjDataController.ShowAd");
        Assert.Contains("Ad shown: video", log);
        Assert.Contains("Hints : 10", run.Run("show"));
        Assert.Equal("2.1", HostRun.Script<VariableSetScript>().backAndroid);

        // A second start in the same directory reads 10 back, so the refill was saved without a
        // quit.
        run = new HostRun(dir);
        Assert.Equal(10, HostRun.Script<rjDataClass>().remainingHints);
        run.Run(CrossPage);
        Assert.Contains("Hints : 9", run.Run(Hint, "show"));
    }

    [Fact]
    public void QuitSavesTheHintsTakenWithoutSaving()
    {
        string dir = NewDir();
        var run = new HostRun(dir);
        // The free-algorithm hint counts down without saving; quitting saves it.
        run.Run("tap rjDataController.rjclickonAlgs", "tap rjDataController.rjclickonAlgsDisplay",
            "tap rjDataController.rjclickonAlgs", "tap rjDataController.rjclickonAlgsDisplay");
        // Two hints are taken (10 to 8), yet nothing is saved: PlayerPrefs.txt does not exist yet.
        Assert.False(File.Exists(Path.Combine(dir, "PlayerPrefs.txt")));
        run.Run("tap separateRotation.rjQuit");
        Assert.True(Engine.QuitRequested);

        // The restart reads the 8 that the quit saved.
        new HostRun(dir);
        Assert.Equal(8, HostRun.Script<rjDataClass>().remainingHints);
    }

    [Fact]
    public void EveryThirtyFifthPageTapShowsOneInterstitialUnlessAdsAreRemoved()
    {
        var run = new HostRun();
        // 17 open-and-back pairs make 34 page taps, one short of the 35th tap that shows the ad.
        string[] pages = Enumerable.Repeat(new[] { "tap CallbackScripts.rjonclickcredits", "tap CallbackScripts.rjonclickcredits_back" }, 17).SelectMany(p => p).ToArray();
        Assert.Equal(0, Count(Logged(run, pages), "Ad shown"));
        // The 35th tap shows one video ad and resets adplaycount to 0; the three frames run before
        // the log is read.
        Assert.Equal(1, Count(Logged(run, "tap CallbackScripts.rjonclickcredits", "frames 3"), "Ad shown: video"));
        Assert.Equal(0, HostRun.Script<rjDataClass>().adplaycount);

        HostRun.Script<rjDataClass>().removeAds = true;
        // With ads removed, 68 taps show nothing, and adplaycount climbs past 35 to 68 without a
        // reset.
        Assert.Equal(0, Count(Logged(run, pages.Concat(pages).ToArray()), "Ad shown"));
        Assert.Equal(68, HostRun.Script<rjDataClass>().adplaycount);
    }

    [Fact]
    public void FreeAlgorithmHintsCountDownAndRefillAfterAnAdOrWithAdsRemoved()
    {
        var run = new HostRun();
        var data = HostRun.Script<rjDataClass>();
        // rjclickonAlgs opens the hint; rjclickonAlgsDisplay closes it and takes one hint, 10 to
        // 9, with no ad.
        Assert.Contains("hintDisplayTextBtn", run.Run("tap rjDataController.rjclickonAlgs", "show"));
        string log = Logged(run, "tap rjDataController.rjclickonAlgsDisplay", "show");
        Assert.DoesNotContain("hintDisplayTextBtn", log);
        Assert.Equal(9, data.remainingHints);
        Assert.DoesNotContain("Ad shown", log);

        // Eight more taps take the count to 1.
        for (int i = 0; i < 8; i++) run.Run("tap rjDataController.rjclickonAlgsDisplay");
        Assert.Equal(1, data.remainingHints);
        // The last one runs out: the ad is shown and refills the hints.
        Assert.Contains("Ad shown: video", Logged(run, "tap rjDataController.rjclickonAlgsDisplay"));
        Assert.Equal(10, data.remainingHints);

        // With ads removed the tap takes no hint and shows no ad, so the count stays 10.
        data.removeAds = true;
        Assert.DoesNotContain("Ad shown", Logged(run, "tap rjDataController.rjclickonAlgsDisplay"));
        Assert.Equal(10, data.remainingHints);
    }

    [Fact]
    public void AdManagerShowsTheStatusAndItsRewardedAd()
    {
        var run = new HostRun();
        // setText writes the ad status into resulttext, and the UnityAdsButton panel is shown.
        string status = run.Run("tap rjAddManagerScript.setText", "show");
        Assert.Contains("text resulttext: IsReady", status);
        Assert.Contains("UnityAdsButton", status);
        Assert.Contains("Ad shown: video", Logged(run, "tap rjAddManagerScript.ShowRewardedAd"));
        Assert.Contains("text resulttext: finished", run.Run("show"));
    }

    [Fact]
    public void AdsButtonIsClickableWhenReadyAndReachesTheFinishedBranch()
    {
        var run = new HostRun();
        Assert.Contains("Video completed - Offer a reward to the player", Logged(run, "tap UnityAdsButton.ShowAd"));

        // The button itself: wired at Start, clickable while the ad is ready.
        var button = HostRun.Script<UnityAdsButton>().GetComponent<Button>();
        Assert.True(button.interactable);
        // Invoking onClick runs its listener, which logs the same completion line as ShowAd.
        Assert.Contains("Video completed", Logged(button.onClick.Invoke));
    }

    [Fact]
    public void BuyingThroughTheStoreFailsAndLeavesHintsLimited()
    {
        string dir = NewDir();
        var run = new HostRun(dir);
        // Each buy fails with PaymentDeclined, so neither flag is set.
        Assert.Contains("IAP Failed due to the following reason : PaymentDeclined", Logged(run, "buy rjunlockhints"));
        Assert.Contains("IAP Failed", Logged(run, "buy rjremoveads"));
        var data = HostRun.Script<rjDataClass>();
        Assert.False(data.unlimitedHint);
        Assert.False(data.removeAds);
        run.Run(CrossPage);
        Assert.Contains("Hints : 9", run.Run(Hint, "show"));
        // The hint taken before this was saved, so PlayerPrefs.txt exists, but it holds no
        // unlimited key.
        Assert.DoesNotContain("unlimited", File.ReadAllText(Path.Combine(dir, "PlayerPrefs.txt")));
    }

    [Fact]
    public void FulfillUnlocksHintsAndRemovesAdsAndARestartReadsThemBack()
    {
        string dir = NewDir();
        var run = new HostRun(dir);
        var iap = HostRun.Script<IAP_Purchase_Handling>();
        // Fulfill is called directly, without the store's purchase flow; an unknown product id
        // only gets logged.
        iap.Fulfill(new Product("rjunlockhints"));
        iap.Fulfill(new Product("rjremoveads"));
        Assert.Contains("Unrecognized productId \"other\"", Logged(() => iap.Fulfill(new Product("other"))));
        Assert.True(HostRun.Script<rjDataClass>().unlimitedHint);
        Assert.True(HostRun.Script<rjDataClass>().removeAds);
        run.Run(CrossPage);
        string shown = run.Run(Hint, "show");
        // With unlimitedHint the label reads Unlimited, and the hint text still opens.
        Assert.Contains("Hints : Unlimited", shown);
        Assert.Contains("hintDisplayTextBtn", shown);

        run = new HostRun(dir);
        var data = HostRun.Script<rjDataClass>();
        Assert.True(data.unlimitedHint);
        Assert.True(data.removeAds);
        // Both flags come back from the saved keys, and the count stays 10 across asks because
        // unlimited hints take none.
        Assert.Equal(10, data.remainingHints);
        run.Run(CrossPage);
        run.Run(Hint, CloseHint, Hint);
        Assert.Equal(10, data.remainingHints);
    }

    [Fact]
    public void SavedKeysNotDivisibleBySevenUnlockNothing()
    {
        string dir = NewDir();
        // Hint=3 gives 3 hints. 8 and 15 are not multiples of seven (8 % 7 = 1 and 15 % 7 = 1), so
        // neither flag is set.
        File.WriteAllLines(Path.Combine(dir, "PlayerPrefs.txt"), new[] { "Hint=3", "unlimited=8", "ads=15" });
        new HostRun(dir);
        var data = HostRun.Script<rjDataClass>();
        Assert.Equal(3, data.remainingHints);
        Assert.False(data.unlimitedHint);
        Assert.False(data.removeAds);
    }
}
