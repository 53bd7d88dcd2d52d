using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class AdManager : Singleton<AdManager> {

	#region AD UNIT IDs

	public string _adTapsyIosAdUnitId;
	public string _adTapsyAndroidAdUnitId;

	public string _admobIosAdUnitId;
	public string _admobAndroidAdUnitId;

	#endregion

	private Action<bool> OnRewardedVideoShown;

	private BannerView bannerView; // Admob Banner

	void OnEnable()
	{
		InitializeAdTapsy ();
	}
	
	public void ShowMoreApps()
	{
	}
	
	

	public void ShowInterstitial () 
	{
		if (PlayerPrefs.GetInt ("removead", 0) == 1 || GameManager.Instance.firstTimeInSession)
		{
			return;
		}

		ShowAdTapsyInterstitial ();
	}

	public void ShowRewardedVideo (Action<bool> videoShownCallBack)
	{
		OnRewardedVideoShown = videoShownCallBack;

		ShowAdtapsyRewardedVideo ();
	}

	public void ShowBanner()
	{
		if (PlayerPrefs.GetInt ("removead", 0) == 1 )
		{
			return;
		}

		ShowAdmobBanner ();
	}

	public void HideBanner()
	{
		HideAdmobBanner ();
	}

	#region  ADTAPSY



	void InitializeAdTapsy()
	{
		string appId = _adTapsyAndroidAdUnitId;

		#if UNITY_IOS
		 	 appId = _adTapsyIosAdUnitId;
		#endif

		AdTapsy.OnAdFailedToShow += Adtapsy_InterstitialFailed;
		AdTapsy.OnAdShown += Adtapsy_InterstitialShown;
		AdTapsy.OnAdSkipped += Adtapsy_OnAdSkipped;
		AdTapsy.OnAdClicked += Adtapsy_OnAdClicked;  
		AdTapsy.OnRewardEarned += Adtapsy_RewardEarned;
		AdTapsy.StartSessionAndroid (appId);
	}
	

	void Adtapsy_InterstitialFailed(int zoneId)
	{
		if (zoneId == 0) {
			GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Failed", "Monetization Adtapsy-Interstitial Request Failed",-1);
			Debug.Log ("***AdTapsy Request Failed zone Interstitial ad***");
		}
			
		if (zoneId == 1) {
			GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Failed", "Monetization Adtapsy-Rewarded Request Failed",-1);
			Debug.Log ("***AdTapsy Request Failed reward zone Interstitial ad***");
		}
			
	}

	void Adtapsy_InterstitialShown(int zoneId)
	{
		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Served", "Monetization Adtapsy-Interstitial Shown", -1);

		if (zoneId == 1)
			Debug.Log ("***AdTapsy showed reward zone Interstitial ad***");
	}

	void Adtapsy_OnAdSkipped(int zoneId)
	{
		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Served", "Monetization Adtapsy-Interstitial Skipped", -1);
	}

	void Adtapsy_OnAdClicked(int zoneId)
	{
		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Served", "Monetization Adtapsy-Interstitial Clicked", -1);
	}

	void Adtapsy_RewardEarned(int amount)
	{
		if (OnRewardedVideoShown != null)
			OnRewardedVideoShown (true);
		else
			Debug.LogError ("OnRewardedVideoShown is null");
		
		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Served", "Monetization AdTapsy-Rewarded-Ad Shown", -1);
		Debug.LogError ("***AdTapsy showed rewarded ad***");
	}

	void ShowAdTapsyInterstitial ()
	{
		Debug.LogError ("ShowAdTapsyInterstitial");
		AdTapsy.ShowInterstitial ();

		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Requests", "Monetization AdTapsy-Interstitial-Ad Request Sent", -1);
	}

	void ShowAdtapsyRewardedVideo ()
	{
		if (AdTapsy.IsRewardedVideoReadyToShow ()) {
			Debug.Log ("RewardedAd is ready to be shown");
			GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Requests", "Monetization AdTapsy-Rewarded-Ad Request Sent", -1);
			AdTapsy.ShowRewardedVideo ();
		} else {
			GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Failed", "Monetization AdTapsy-Rewarded-Ad Request Not ready",-1);
			Debug.LogWarning ("RewardedAd is not ready to be shown");

			if (OnRewardedVideoShown != null)
				OnRewardedVideoShown (false);
			else
				Debug.LogError ("OnRewardedVideoShown is null");
		}	
	}

	#endregion

	#region ADMOB

	void ShowAdmobBanner()
	{
		RequestBanner (); 
		Debug.LogError ("ShowAdmobBanner");

		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Requests", "Monetization Admob-Banner-Ad Request Sent", -1);
	}

	void HideAdmobBanner()
	{
		if (bannerView != null) 
		{
			bannerView.Hide ();
		}

		Debug.LogError ("HideAdmobBanner");
	}
		
	private void RequestBanner()
	{
		string bannerId = _admobAndroidAdUnitId;

		#if UNITY_IOS
			bannerId = _admobIosAdUnitId;
		#endif

		bannerView = new BannerView(bannerId, AdSize.SmartBanner, AdPosition.Bottom);
		bannerView.OnAdLoaded += Admob_didLoadAd;
		bannerView.OnAdFailedToLoad += Admob_didFailToLoadBanner;

		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	
	}	
		
	void Admob_didFailToLoadBanner(object sender,AdFailedToLoadEventArgs args)
	{
		Debug.LogError ("Admob_didFailToLoadBanner:"+args.Message);
	 	GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Failed", "Monetization Admob-Banner-Ad Failed", -1);
	}
	
	void Admob_didLoadAd(object sender,EventArgs args)
	{
		Debug.LogError ("Admob_didLoadAd");
		GoogleAnalyticsHelper.Instance.LogEvent ("Monetization", "Monetization Ad Served", "Monetization Admob-Banner-Ad Served", -1);
	}


	#endregion
}
