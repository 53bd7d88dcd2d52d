// Stand-in for the AdTapsy interstitial and rewarded-video plug-in: ads show at once; a setting
// that only tests use makes them unavailable.
using System;
using UnityEngine;

public static class AdTapsy
{
    const int InterstitialZone = 0, RewardedZone = 1;

    /// <summary>For tests only: false makes every ad unavailable.</summary>
    public static bool AdsAvailable = true;

    public static event Action<int> OnAdFailedToShow;
    public static event Action<int> OnAdShown;
    public static event Action<int> OnAdSkipped;
    public static event Action<int> OnAdClicked;
    public static event Action<int> OnRewardEarned;

    public static void StartSessionAndroid(string appId)
    {
        Debug.Log("[adtapsy] session started (app '" + appId + "')");
    }

    public static void ShowInterstitial()
    {
        if (!AdsAvailable)
        {
            Debug.Log("[adtapsy] no interstitial available");
            if (OnAdFailedToShow != null) OnAdFailedToShow(InterstitialZone);
            return;
        }
        Debug.Log("[adtapsy] interstitial shown");
        if (OnAdShown != null) OnAdShown(InterstitialZone);
    }

    public static bool IsRewardedVideoReadyToShow()
    {
        return AdsAvailable;
    }

    public static void ShowRewardedVideo()
    {
        if (!AdsAvailable)
        {
            Debug.Log("[adtapsy] no rewarded video available");
            if (OnAdFailedToShow != null) OnAdFailedToShow(RewardedZone);
            return;
        }
        Debug.Log("[adtapsy] rewarded video shown and watched to the end");
        if (OnAdShown != null) OnAdShown(RewardedZone);
        if (OnRewardEarned != null) OnRewardEarned(1);
    }
}
