/*
 * Runs the pause menu. Enabling it logs the screen, lowers unmuted music to 0.3, freezes time,
 * moves the menu to the front and matches the sound and music icons to SoundManager. Its buttons
 * toggle volumes, open the store or a link, or load a scene. Closing or destroying it restores
 * unmuted music to 1 and time scale to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GameAnalyticsSDK;
using UnityEngine.UI;

public class PauseMenuUiManager : MonoBehaviour {

    [SerializeField] GameObject store;

    [SerializeField] Image musicImage;
    [SerializeField] Image soundImage;
    [SerializeField] Sprite musicOn;
    [SerializeField] Sprite musicOff;
    [SerializeField] Sprite soundOn;
    [SerializeField] Sprite soundOff; 
	#region NATIVE
	#endregion

	// Use this for initialization
	void Start () {

	}

	private void OnEnable()
	{
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Pause Menu");
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(0.3f);
        }
        // Gameplay stays stopped from here until OnDisable sets the scale back to 1.
        Time.timeScale = 0;
        transform.SetAsLastSibling();
        // The sound icon shows on only when the effects volume is exactly 1, while the music icon
        // treats any value above 0 as on.
        if (Singleton<SoundManager>.Instance.sfxvolume == 1)
        {
            soundImage.sprite = soundOn;
        }
        else
        {
            soundImage.sprite = soundOff;
        }
        if (Singleton<SoundManager>.Instance.musicvolume >0)
        {
            musicImage.sprite = musicOn;
        }
        else
        {
            musicImage.sprite = musicOff;
        }

    }

    #region Buttons Handling

    public void OnSoundButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();

        // Any value above 0 counts as on and is muted; otherwise the volume is set to 1.
        if (Singleton<SoundManager>.Instance.sfxvolume >0)
        {
            Singleton<SoundManager>.Instance.SetSfxVolume(0f);
            soundImage.sprite = soundOff;
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "SoundOff Button Clicks");
        }
        else
        {
            Singleton<SoundManager>.Instance.SetSfxVolume(1f);
            soundImage.sprite = soundOn;
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Sound On Button Clicks");
        }
    }

    public void OnMusicButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();

        if (Singleton<SoundManager>.Instance.musicvolume >0)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(0f);
            musicImage.sprite = musicOff;
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Music Off Button Clicks");
        }
        else
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
            musicImage.sprite = musicOn;
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Music On Button Clicks");
        }
    }

    public void OnReplayButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Replay Button Clicks");
        // Buttons that load scenes leave unfreezing to OnDisable and OnDestroy, which run when the
        // scene load tears this menu down.
        SceneManager.LoadScene("Gameplay");
    }

    public void OnMainMenuButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "MainMenu Button Clicks");
        SceneManager.LoadScene("MainMenu");
    }

	public void OnLevelScreenButtonClicked()
	{
		Singleton<SoundManager>.Instance.PlayButtonClickSFX();
		Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Level Screen Button Clicks");
		// Loads the same scene as the main menu button, but sets isLevelSelectionOpen first.
		Singleton<GameManager>.Instance.isLevelSelectionOpen = true;
		SceneManager.LoadScene("MainMenu");
	}

    public void OnStoreButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Store Button Clicks");
        store.SetActive(true);
        store.transform.SetAsLastSibling();
    }

    public void OnFacebookButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        WowUtil.OpenURL(WowConfigs.FACEBOOK_URL);
    }

    public void OnCloseButtonClicked()
    {
        // The banner is shown again before hiding; SetActive(false) then runs OnDisable, which
        // unpauses time.
        Singleton<AdManager>.Instance.ShowBanner();
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        gameObject.SetActive(false);
    }

    #endregion


    #region Ondisable / Ondestroy

    private void OnDisable()
    {
        if (Singleton<SoundManager>.Instance.musicvolume != 0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        }
        // Music is raised only when it is not muted, so a player who muted music here keeps it off
        // after resuming.
        Time.timeScale = 1;
    }

    private void OnDestroy()
    {
        if (Singleton<SoundManager>.Instance.musicvolume !=0f)
        {
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        }
        Time.timeScale = 1;

    }

    #endregion
}
