/*
 * Runs the panel shown when a level is lost. On enable it lowers the music, hides the banner, logs
 * the screen, moves itself to the front and freezes game time, then pops its buttons in with
 * unscaled tweens. The handlers spend coins or a rewarded video to continue, spend coins to skip
 * the level, open the store, or reload a scene, and show the OopsPopup when coins or the ad fall
 * short. OnDisable and OnDestroy restore time and music, so hiding or tearing down the panel
 * unfreezes play.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using GameAnalyticsSDK;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelFailedUiManager : MonoBehaviour {

	/// <summary>
	/// Both labels get the same literals in Start (350 and 1000) that the click handlers check and
	/// charge, so a price change has to be made in both places.
	/// </summary>
	[SerializeField] Text continueLevelCostText;
	[SerializeField] Text skipLevelCostText;
    [SerializeField] GameObject store;
    [SerializeField] OopsPopup oopsPopup; 

    [SerializeField] GameObject continueCoinsButton;
    [SerializeField] GameObject continueVideoButton;
    [SerializeField] GameObject skipCoinsButton;
    [SerializeField] GameObject replayButton;
    [SerializeField] GameObject homeVideoButton;
    [SerializeField] GameObject storeButton;

    /// <summary>
    /// Static, so the count is shared by every instance and kept across scene loads; Home and
    /// Replay both advance it.
    /// </summary>
    static int adCallsCount = 0;

	#region NATIVE
	#endregion

	// Use this for initialization
	void Start () {

		continueLevelCostText.text = 350.ToString ();
		skipLevelCostText.text = 1000.ToString ();

	}

	private void OnEnable()
	{
        // A music volume of 0 means muted; any other value is lowered to 0.3 while the panel is
        // open and raised back to 1 when it closes.
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(0.3f);
        }
        Singleton<AdManager>.Instance.HideBanner();
		Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Level Failed");
		transform.SetAsLastSibling ();
		// Freezes scaled time, so everything this panel and its popup animate from here on must
		// run on unscaled time or it would stall.
		Time.timeScale = 0;
        StartCoroutine(PlayAnims());
    }

    // Update is called once per frame
    void Update () {
		
	}

    IEnumerator PlayAnims()
    {

        // All six buttons start at zero scale, which keeps them invisible until the pop-in tweens
        // run.
        continueCoinsButton.transform.localScale = Vector3.zero;
        continueVideoButton.transform.localScale = Vector3.zero;
        skipCoinsButton.transform.localScale = Vector3.zero;
        replayButton.transform.localScale = Vector3.zero;
        homeVideoButton.transform.localScale = Vector3.zero;
        storeButton.transform.localScale = Vector3.zero;

        // A realtime wait is used because a scaled WaitForSeconds would never finish while
        // timeScale is 0.
        yield return new WaitForSecondsRealtime(0.3f);

        // SetUpdate(true) runs each tween on unscaled time for the same reason; the first three
        // buttons grow over 0.8s starting at 0.3s, and the last three start 0.6s later, at 0.9s.
        continueCoinsButton.transform.DOScale(1, 0.8f).SetUpdate(true).SetEase(Ease.OutBounce);

        continueVideoButton.transform.DOScale(1, 0.8f).SetUpdate(true).SetEase(Ease.OutBounce);

        skipCoinsButton.transform.DOScale(1, 0.8f).SetUpdate(true).SetEase(Ease.OutBounce);

        replayButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(true).SetEase(Ease.OutBounce);

        homeVideoButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(true).SetEase(Ease.OutBounce);

        storeButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(true).SetEase(Ease.OutBounce);
    }

    #region Buttons

    public void OnContinueWithCoinButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Continue with Coin Button Clicks");
        // Example: 349 coins opens the popup; 350 coins leaves 0 and raises the continue event.
        if (Singleton<PlayerManager>.Instance.GetCurrentCoins() >= 350)
        {
            Singleton<PlayerManager>.Instance.UpdateCoin(-350);
            WowEvents.OnLevelContinued();
        }
        else
        {
            oopsPopup.SetDescriptionText("Not enough Coins!");
            oopsPopup.gameObject.SetActive(true);
        }
    }

    public void OnContinueWithVideoButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Continue with Video Button Clicks");
        Singleton<AdManager>.Instance.ShowRewardedVideo(RewardeVideoCallback);
    }

    public void RewardeVideoCallback(bool isShown)
    {
        Debug.Log("RewardeVideoCallback Start: " + isShown);
        if (isShown == true)
        {
            // Unfreezes time before raising the continue event; when no ad was shown the panel
            // stays open and paused.
            Time.timeScale = 1;
            WowEvents.OnLevelContinued();
        }
        else
        {
            oopsPopup.SetDescriptionText("Ad is not available right now!");
            oopsPopup.gameObject.SetActive(true);
        }
        Debug.Log("RewardeVideoCallback End: " + isShown);
    }

    public void OnSkipLevelButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Skip Level Button Clicks");
        if (Singleton<PlayerManager>.Instance.GetCurrentCoins() >= 1000)
        {
            Singleton<PlayerManager>.Instance.UpdateCoin(-1000);
            // The level index is advanced before OnGameOver(true) fires, so handlers of that event
            // see the next level.
            Singleton<GameManager>.Instance.currentLevel++;
            WowEvents.OnGameOver(true);
        }
        else
        {
            oopsPopup.SetDescriptionText("Not enough Coins!");
            oopsPopup.gameObject.SetActive(true);
        }
    }

    public void OnStoreButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Store Button Clicks");
        store.SetActive(true);
        store.transform.SetAsLastSibling();
    }

    public void OnHomeButtonClicked()
    {
        // The counter goes back to 0 as soon as it reaches 1, so an interstitial is shown on every
        // click here and in OnReplayButtonClicked.
        adCallsCount++;
        if (adCallsCount == 1)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Home Button Clicks");

        // Loading the scene tears this panel down, which runs OnDisable and OnDestroy and so
        // resets time scale and music.
        SceneManager.LoadScene("MainMenu");
    }

    public void OnReplayButtonClicked()
    {
        adCallsCount++;
        if (adCallsCount == 1)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Replay Button Clicks");

        SceneManager.LoadScene("Gameplay");
    }

    #endregion

    #region Ondisable / Ondestroy
    private void OnDisable()
    {
        Time.timeScale = 1;
        // Time is reset before this check, so play is unfrozen even when the sound singleton is
        // already gone during teardown.
        if (Singleton<SoundManager>.Instance == null)
        {
            return;
        }
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        }
    }

    private void OnDestroy()
    {
        Time.timeScale = 1;
        if (Singleton<SoundManager>.Instance == null)
        {
            return;
        }
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        }
    }
    #endregion
}
