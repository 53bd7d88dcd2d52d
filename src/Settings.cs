/*
 * Backs the settings panel. On enable it logs the screen, hides the restore purchases button on
 * Android and matches the sound and music icons to SoundManager. Its buttons toggle volumes
 * between 0 and 1 or ask the in-app manager to restore purchases. Escape closes the panel and
 * brings the main menu panel back.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using MarchingBytes;
using GameAnalyticsSDK;
using UnityEngine.Networking;

public class Settings : MonoBehaviour {

    public Image musicImage;
    public Image soundImage;
    public Sprite musicOn;
    public Sprite musicOff;
    public Sprite soundOn;
    public Sprite soundOff;

    [SerializeField] GameObject restoreButton;
    [SerializeField] GameObject maniMenuPanel;
    [SerializeField] GameObject settingPanel;

    int clickCount = 0;

    private void OnEnable()
    {
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Setting");
        if (Application.platform == RuntimePlatform.Android)
        {
            restoreButton.SetActive(false);
        }
        // Uses the same icon rule as the pause menu: sound shows on only at exactly 1, music at
        // any value above 0.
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

    private void OnDisable()
    {
        clickCount = 0;
    }

    public void OnClickBtnSound()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();

        // Any value above 0 counts as on, so this turns sound fully off or sets it back to 1.
        if (Singleton<SoundManager>.Instance.sfxvolume > 0)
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

    public void OnClickBtnMusic()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();

        if (Singleton<SoundManager>.Instance.musicvolume > 0)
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
    
    public void OnRestorebuttonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Restore Iap Button Clicks");   
        // Reaches the in-app manager through GameManager; the button that calls this is hidden on
        // Android.
        Singleton<GameManager>.Instance.inAppManager.RestorePurchases();
    }

    void Update()
    {
        // Reverses MainMenuUIManager.OnSettingButtonClicked, which shows this panel and hides the
        // main one. This key is polled each frame only while this object is active.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            settingPanel.SetActive(false);
            maniMenuPanel.SetActive(true);
        }
    }

}
