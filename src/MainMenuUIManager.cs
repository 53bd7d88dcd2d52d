/*
 * Drives the main menu screen. Start plays the menu music, runs an intro tween sequence and sets
 * the background from the player's chosen skin. OnEnable shows the banner and subscribes to
 * background changes, and OnDisable drops that subscription. The button handlers switch between
 * the main, classroom, dictionary, settings and store panels, hiding the banner as they leave.
 * Escape opens the quit popup unless the store is marked open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using DG.Tweening;
using GameAnalyticsSDK;

public class MainMenuUIManager : MonoBehaviour {

    [SerializeField] GameObject backgroundSprite;
    [SerializeField] GameObject dictionaryPanel;
    [SerializeField] GameObject mainMenuPanel;
    [SerializeField] GameObject classRoomPanel;
    [SerializeField] GameObject storePanel;
    [SerializeField] GameObject settingPanel;

    [SerializeField] GameObject title;
    [SerializeField] GameObject playButton;
    [SerializeField] GameObject dictionaryButton;
    [SerializeField] GameObject settingsButton;
    [SerializeField] GameObject storeButton;

    [SerializeField] GameObject quitPopup;

    /// <summary>
    /// Filled in Start from DataProvider and indexed by the player's current background skin index.
    /// SetCurrentBackGround needs it filled, and Start runs after the first OnEnable has already
    /// subscribed that handler.
    /// </summary>
    Sprite[] mainMenuSkins;

    /// <summary>
    /// Set when the store opens; while it is true, Escape does not open the quit popup.
    /// </summary>
    public bool isStoreActive;

	public bool isClassRoomActive;

    [SerializeField] AnimationCurve buttonsAnimCurve;
    [SerializeField] AnimationCurve titleAnimCurve;

    static int adCallsCount = 0;

	#region NATIVE
	#endregion

	// Use this for initialization
	void Start () {

		Singleton<SoundManager>.Instance.PlayMainMenuBg ();

        StartCoroutine(PlayTweens());

		dictionaryPanel.SetActive (false);

        mainMenuSkins = Singleton<DataProvider>.Instance.GetBackGroundSkinsData();
        backgroundSprite.GetComponent<Image>().sprite = mainMenuSkins[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
    }

	private void OnEnable()
	{
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(0.3f);
        }
        OnScreenVisible();
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("MainMenu");
        // Paired with the removal in OnDisable, so a hidden or destroyed menu is not called back
        // when the background changes.
        WowEvents.BackGroundChanged += SetCurrentBackGround;
    }

    // Update is called once per frame
    void Update () {

        if(Input.GetKeyDown(KeyCode.Escape) && !isStoreActive)
        {
            quitPopup.SetActive(true);
        }
		
	}

    public void SetCurrentBackGround()
    {
        backgroundSprite.GetComponent<Image>().sprite = mainMenuSkins[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
    }

    #region MainMenu

    public void OnPlayButtonClicked()
    {
		FindObjectOfType<StageSelectionUIManager> ().isClassRoomActive = true;
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Play Button Clicks");
		Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("ClassSelectionScreen");
        mainMenuPanel.SetActive(false);
        classRoomPanel.SetActive (true);
        Singleton<AdManager>.Instance.HideBanner();
    }

    public void OnDictionaryButtonClicked()
    {
        adCallsCount++;
        // The counter goes back to 0 right after reaching 1, so every dictionary click shows an
        // interstitial.
        if (adCallsCount == 1)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Dictionary Button Clicks");
        dictionaryPanel.SetActive(true);
        // Deactivating this object also runs OnDisable, which unsubscribes from background
        // changes, and stops PlayTweens if the intro is still running.
        gameObject.SetActive(false);
        Singleton<AdManager>.Instance.HideBanner();
    }

    public void OnSettingButtonClicked()
    {


        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Setting Button Clicks");
        settingPanel.SetActive(true);
        // Hides the main panel rather than this object; the Escape handler in Settings reverses
        // these two calls.
        mainMenuPanel.SetActive(false);
        Singleton<AdManager>.Instance.HideBanner();

    }

    public void OnShopButtonClicked()
    {
        isStoreActive = true;
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Store Button Clicks");
        storePanel.SetActive(true);
        Singleton<AdManager>.Instance.HideBanner();
    }

	public void OnBtnShareFB()
	{
		Singleton<SoundManager>.Instance.PlayButtonClickSFX();
		Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Share Fb Button Clicks");
	}

    #endregion

    #region Ondisble / Ondestroy

    private void OnDisable()
    {
        WowEvents.BackGroundChanged -= SetCurrentBackGround;
    }

    IEnumerator PlayTweens()
    {
        // Disabled so the play button cannot be used until the whole intro has finished, about
        // 1.9s in.
        playButton.GetComponent<Button>().enabled = false;
        playButton.transform.localScale = Vector3.zero;
        dictionaryButton.transform.localScale = Vector3.zero;
        settingsButton.transform.localScale = Vector3.zero;
        storeButton.transform.localScale = Vector3.zero;

        var titleInitialPosition = title.transform.localPosition;
        // Shifts the title left by 1.5 of its widths; a title 400 wide starts 600 units to the
        // left of where it rests.
        title.transform.localPosition = new Vector3(titleInitialPosition.x - (title.transform.GetComponent<RectTransform>().rect.width*1.5f), titleInitialPosition.y, titleInitialPosition.z);

        // Timeline: the title slides home at 0.7s over 0.5s, the play button scales in at 1.0s,
        // the dictionary button at 1.3s, the settings and store buttons at 1.6s, and the looping
        // idle tweens start at 1.9s.
        yield return new WaitForSeconds(0.7f);
        title.transform.DOLocalMove(titleInitialPosition, 0.5f).SetEase(titleAnimCurve);
        
        yield return new WaitForSeconds(0.3f);
        // The play button's resting scale is (0.95, 1, 1), which matches one end of the idle
        // squash loop below.
        playButton.transform.DOScale(new Vector3(0.95f, 1, 1), 0.3f).SetEase(buttonsAnimCurve);

        yield return new WaitForSeconds(0.3f);
        dictionaryButton.transform.DOScale(Vector3.one, 0.3f).SetEase(buttonsAnimCurve);

        yield return new WaitForSeconds(0.3f);
        settingsButton.transform.DOScale(Vector3.one, 0.3f).SetEase(buttonsAnimCurve);
        storeButton.transform.DOScale(Vector3.one, 0.3f).SetEase(buttonsAnimCurve);


        yield return new WaitForSeconds(0.3f);
        Sequence sequence = DOTween.Sequence();
        sequence.Append(playButton.transform.DOScale(new Vector3(1.05f, 0.9f, 1), 0.6f).SetEase(Ease.Linear));
        sequence.Append(playButton.transform.DOScale(new Vector3(0.95f, 1, 1), 0.6f).SetEase(Ease.Linear));
        // A loop count of -1 repeats without end; each pass squashes to (1.05, 0.9) and back over
        // 1.2s, and Yoyo then plays it in reverse.
        sequence.SetLoops(-1, LoopType.Yoyo);

        Sequence sequence1 = DOTween.Sequence();
        // A blendable move adds its 20 unit offset on top of other movement instead of overriding
        // the position, so the title bobs around where it landed.
        sequence1.Append(title.transform.DOBlendableLocalMoveBy(new Vector3(0, 20, 0), 1).SetEase(Ease.InOutSine));
        sequence1.SetLoops(-1, LoopType.Yoyo);

        playButton.GetComponent<Button>().enabled = true;
    }

    private void ShowQuitPopup()
    {
        transform.DOScale(Vector3.one, 0.7f);
        quitPopup.SetActive(true);
    }


    public void OnScreenVisible()
    {
        // Called from OnEnable, so the banner returns whenever the menu is enabled again after a
        // handler hid it.
        Singleton<AdManager>.Instance.ShowBanner();
    }

    #endregion
}
