/*
 * Runs the gameplay screen's UI for one level. Start works out the classroom from the level, sets
 * the background and eraser skins, subscribes to game events and asks LevelManager to set up the
 * level. It then freezes time while the word intro plays and resumes it afterwards. Event handlers
 * light a star for each star picked, colour picked letters green in the word title, and on game
 * over freeze time and show the complete or failed panel after a short cover. Gameplay events are
 * removed in OnDestroy, and the background subscription follows enable and disable.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public class InGameUiManager : MonoBehaviour
{
    Sprite[] backgroundSkins;
    [SerializeField]
    private Text currentWordTitle;

    [SerializeField]
    private GameObject levelCompleteUiPanel,
                       levelFailedUiPanel,
                       pauseUiPanel,
                       player,
                       introWindow, background;

    [SerializeField]
    private GameObject[] stars;

    [SerializeField]
    private Text introCurrentWord,
                 introTimeText;

    [SerializeField]
    private GameObject introLeftBg,
                       introRightBg;

    [SerializeField]
    private GameObject levelCompleteCover, levelFailedCover;

    /// <summary>
    /// Runs as a coroutine so the intro can finish before time restarts.
    /// </summary>
    IEnumerator Start()
    {
        Singleton<GameManager>.Instance.firstTimeInSession = false;
        // Every 50 levels make one classroom, e.g. level 120 gives 119/50+1 = 3 and level 50 gives 1.
        Singleton<GameManager>.Instance.currentClassRoom = (Singleton<GameManager>.Instance.currentLevel - 1) / 50 + 1;

        backgroundSkins = Singleton<DataProvider>.Instance.GetStoreSkins();
        background.GetComponent<Image>().sprite = backgroundSkins[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];

        WowEvents.GameOver += OnGameOver;
        WowEvents.StarPicked += OnStarPicked;
        WowEvents.LevelContinued += OnLevelContinued;
        WowEvents.AlphabetPicked += OnAlphabetPicked;
        Singleton<LevelManager>.Instance.SetupLevel(Singleton<GameManager>.Instance.currentLevel);
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Gameplay:" + Singleton<GameManager>.Instance.currentLevel);
        // The title starts as the plain word; OnAlphabetPicked later wraps its letters in colour
        // tags.
        currentWordTitle.text = Singleton<LevelManager>.Instance.currentWord;
        player = GameObject.FindWithTag("Player");
        SetSkins();
        // Time is frozen during the intro, so ShowWord uses realtime waits and tweens set to
        // ignore the time scale.
        Time.timeScale = 0;
        yield return StartCoroutine(ShowWord());
        introWindow.SetActive(false);
        Time.timeScale = 1;
    }

    void OnEnable()
    {
        // Music is set to full volume unless it is muted at 0.
        if (Singleton<SoundManager>.Instance.musicvolume != 0)
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        // Both covers start hidden; the game-over coroutines show them before their panels.
        levelCompleteCover.SetActive(false);
        levelFailedCover.SetActive(false);

        Singleton<AdManager>.Instance.ShowBanner();

        // Paired with the removal in OnDisable, so skin changes apply only while this UI is
        // enabled.
        WowEvents.BackGroundChanged += SetCurrentBackGround;
    }


    /// <summary>
    /// Waits 0.5 s, slides the two intro halves apart by their own widths over 1.2 s, and counts 3,
    /// 2, 1 at 0.4 s steps, about 1.7 s in all.
    /// </summary>
    IEnumerator ShowWord()
    {
        int time = 3;

        introCurrentWord.text = "'" + Singleton<LevelManager>.Instance.currentWord + "'";

        yield return new WaitForSecondsRealtime(0.5f);

        introLeftBg.transform.DOLocalMoveX(introLeftBg.transform.localPosition.x - introLeftBg.transform.GetComponent<RectTransform>().rect.width, 1.2f, false).SetUpdate(UpdateType.Normal, true).SetDelay(0).SetEase(Ease.Linear);
        introRightBg.transform.DOLocalMoveX(introRightBg.transform.localPosition.x + introRightBg.transform.GetComponent<RectTransform>().rect.width, 1.2f, false).SetUpdate(UpdateType.Normal, true).SetDelay(0).SetEase(Ease.Linear);

        while (time > 0)
        {
            introTimeText.text = time.ToString();
            time--;
            yield return new WaitForSecondsRealtime(0.4f);
        }
        yield return null;
    }

    public void SetCurrentBackGround()
    {
        background.GetComponent<Image>().sprite = backgroundSkins[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
    }
    // Update is called once per frame
    void Update()
    {

    }

    void OnDestroy()
    {
        WowEvents.GameOver -= OnGameOver;
        WowEvents.StarPicked -= OnStarPicked;
        WowEvents.LevelContinued -= OnLevelContinued;
        WowEvents.AlphabetPicked -= OnAlphabetPicked;
    }

    void SetSkins()
    {
        Sprite playerSprite = Resources.Load<Sprite>(Singleton<PlayerManager>.Instance.GetCurrentEraserSkinPath());
        player.GetComponent<Image>().sprite = playerSprite;
        // Changing the loaded Bullet prefab's sprite makes bullets created from it show the eraser
        // skin too.
        GameObject go = Resources.Load<GameObject>("Prefabs/Bullet");
        go.GetComponent<Image>().sprite = playerSprite;
    }

    public void OnReplayButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Replay Button Clicks", -1);
        SceneManager.LoadScene("Gameplay");
    }

    public void OnPauseButtonClicked()
    {
        Singleton<AdManager>.Instance.HideBanner();
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Pause Button Clicks", -1);
        pauseUiPanel.SetActive(true);
    }

    private void OnStarPicked()
    {
        // starsRewarded is read before it is incremented, so the first star picked lights
        // stars[0]; it must stay below the length of the stars array.
        stars[Singleton<LevelManager>.Instance.starsRewarded].SetActive(true);
        Singleton<LevelManager>.Instance.starsRewarded++;
    }

    private void OnAlphabetPicked(int index)
    {
        string word = currentWordTitle.text;
        string makeup = "<color=green></color>";

        // Each earlier letter is assumed to be wrapped already in the 21-character green markup,
        // so letters must be picked in order. For "CAT" with C done, index 1 maps to 1 + 21 = 22,
        // which is the A.
        char c = word[index + makeup.Length * index];
        word = word.Remove(index + makeup.Length * index, 1);
        word = word.Insert(index + makeup.Length * index, "<color=green>" + c + "</color>");

        currentWordTitle.text = word;
    }

    private void OnGameOver(bool status)
    {
        // True means the level was completed and false that it was lost; both freeze time before
        // their panel appears.
        if (status)
        {
            Time.timeScale = 0;
            StartCoroutine(ShowLevelCompleteUi());
        }
        else
        {
            Time.timeScale = 0;
            StartCoroutine(ShowLevelFailedUi());
        }

        Debug.LogError("IngameOnGameOver");
    }

    private void OnLevelContinued()
    {
        Time.timeScale = 1;
        levelCompleteCover.SetActive(false);
        levelFailedCover.SetActive(false);
        // Leftover bullets are removed before play resumes.
        GameObject[] allOfThem = GameObject.FindGameObjectsWithTag("Bullet");
        for (int i = 0; i < allOfThem.Length; i++)
        {
            DestroyImmediate(allOfThem[i]);

        }
        // Continuing only happens after a loss here, so only the failed panel is hidden.
        HideLevelFailedUi();
    }


    IEnumerator ShowLevelCompleteUi()
    {
        Time.timeScale = 0;
        Singleton<SoundManager>.Instance.PlayLevelCompleteSFX();
        levelCompleteCover.SetActive(true);
        // Realtime wait, because time is frozen at this point.
        yield return new WaitForSecondsRealtime(0.6f);
        levelCompleteUiPanel.SetActive(true);

    }

    IEnumerator ShowLevelFailedUi()
    {
        Time.timeScale = 0;
        levelFailedCover.SetActive(true);
        yield return new WaitForSecondsRealtime(0.6f);
        levelFailedUiPanel.SetActive(true);
    }

    void HideLevelFailedUi()
    {
        levelFailedUiPanel.SetActive(false);
    }


    void OnDisable()
    {
        WowEvents.BackGroundChanged -= SetCurrentBackGround;
    }
}
