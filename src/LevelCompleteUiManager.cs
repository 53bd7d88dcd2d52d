/*
 * Runs the level complete panel. On enable it freezes time, lowers the music, hides the banner,
 * records the stars and picks a title from the star count. It then awards coins and animates the
 * score tally, the stars and the buttons, all with realtime waits and tweens set to ignore the
 * time scale. The next, home and replay buttons share a static counter that shows an interstitial
 * on every second press and then load a scene. Disabling or destroying the panel restores time and
 * music.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

public class LevelCompleteUiManager : MonoBehaviour
{
    [SerializeField]
    private GameObject[] stars;
    [SerializeField]
    private GameObject sunBurst;
    [SerializeField]
    private Text totalScoreText,
                 bonusScoreText,
                 timeScoreText,
                 coinsCountText,
                 wordText,
                 meaningText,
                 titleText;

    [SerializeField]
    private GameObject replayButton,
                       homeVideoButton,
                       nextButton;

    private int totalScore,
                bonusScore,
                timeScore,
                coinsCount;
    [SerializeField]
    private AnimationCurve animCurve;

    /// <summary>
    /// Static, so the count carries over between panel instances and scene loads; it is reset to 0
    /// each time an ad is shown.
    /// </summary>
    static int adCallsCount = 0;

    void OnEnable()
    {
        if (Singleton<SoundManager>.Instance.musicvolume != 0)
            Singleton<SoundManager>.Instance.SetMusicVolume(.3f);

        Singleton<AdManager>.Instance.HideBanner();
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Level Complete");

        // Started before Time.timeScale is set to 0; its realtime wait and unscaled tweens still
        // run once time is frozen.
        StartCoroutine(PlayAnims());
        Singleton<PlayerManager>.Instance.UpdateStar(Singleton<LevelManager>.Instance.starsRewarded);
        Time.timeScale = 0;
        // Moves the panel to the end of its parent's children so it draws above its siblings.
        transform.SetAsLastSibling();
        // Stars start at zero scale so that ShowStars can grow them in.
        for (int i = 0; i < stars.Length; i++)
            stars[i].transform.localScale = Vector3.zero;
        wordText.text = Singleton<LevelManager>.Instance.currentWord;
        meaningText.text = Singleton<LevelManager>.Instance.currentMeaning;

        // One, two or three stars map to the titles; any other count, such as 0, leaves the title
        // empty.
        if (Singleton<LevelManager>.Instance.starsRewarded == 1)
        {
            titleText.text = "Good!";
        }
        else if (Singleton<LevelManager>.Instance.starsRewarded == 2)
        {
            titleText.text = "Very Good!";
        }
        else if (Singleton<LevelManager>.Instance.starsRewarded == 3)
        {
            titleText.text = "Excellent!";
        }
        else
            titleText.text = string.Empty;

        CalculateScore();
        StartCoroutine(ShowStars());

    }

    void Update()
    {

    }

    IEnumerator PlayAnims()
    {
        replayButton.transform.localScale = Vector3.zero;
        homeVideoButton.transform.localScale = Vector3.zero;
        nextButton.transform.localScale = Vector3.zero;
        yield return new WaitForSecondsRealtime(0.3f);
        // The sunburst turns a full circle every 13 s with no end; the buttons bounce in 0.6 s
        // after this point.
        sunBurst.transform.DORotate(new Vector3(0, 0, 360), 13, RotateMode.FastBeyond360).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear).SetUpdate(UpdateType.Normal, true);
        replayButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(UpdateType.Normal, true).SetEase(Ease.OutBounce);
        homeVideoButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(UpdateType.Normal, true).SetEase(Ease.OutBounce);
        nextButton.transform.DOScale(1, 0.8f).SetDelay(0.6f).SetUpdate(UpdateType.Normal, true).SetEase(Ease.OutBounce);
    }

    public void OnNextButtonClicked()
    {
        adCallsCount++;
        // The second press across all three buttons shows an interstitial and restarts the
        // counter, so an ad comes on every other press.
        if (adCallsCount == 2)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Next Level Button Clicks", -1);
        SceneManager.LoadScene("Gameplay");
    }

    public void OnHomeButtonClicked()
    {
        adCallsCount++;
        if (adCallsCount == 2)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Home Button Clicks", -1);
        SceneManager.LoadScene("MainMenu");
    }

    public void OnReplayButtonClicked()
    {
        adCallsCount++;
        if (adCallsCount == 2)
        {
            Singleton<AdManager>.Instance.ShowInterstitial();
            adCallsCount = 0;
        }
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("Gameplay", "Click Button", "Replay Button Clicks", -1);
        // Completing the level already advanced currentLevel, so it is lowered to reload the same
        // level.
        Singleton<GameManager>.Instance.currentLevel--;
        SceneManager.LoadScene("Gameplay");
    }

    void OnDisable()
    {
        Time.timeScale = 1;
        if (Singleton<SoundManager>.Instance.musicvolume != 0)
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
        Singleton<SoundManager>.Instance.StopSFX();
    }

    void OnDestroy()
    {
        Time.timeScale = 1;
        if (Singleton<SoundManager>.Instance.musicvolume != 0)
            Singleton<SoundManager>.Instance.SetMusicVolume(1f);
    }

    void CalculateScore()
    {
        // Up to two stars gives a bonus of 1000, a time score of 180 and 250 coins, for a total of
        // 1180. Three stars gives 2500, 500 and 500 coins, for a total of 3000.
        if (Singleton<LevelManager>.Instance.starsRewarded <= 2)
        {
            bonusScore = 1000;
            timeScore = 180;
            coinsCount = 250;
        }
        else
        {
            bonusScore = 2500;
            timeScore = 500;
            coinsCount = 500;
        }
        // Coins are credited right away, before the tally animation shows them.
        Singleton<PlayerManager>.Instance.UpdateCoin(coinsCount);
        totalScore = timeScore + bonusScore;
        StartCoroutine(ShowScore());
    }

    IEnumerator ShowScore()
    {
        int current = 0;
        coinsCountText.text = current.ToString();

        Singleton<SoundManager>.Instance.PlayScoreCountSFX();
        // The delay is a tiny fraction of a second, such as 0.5/250/29, so the counting speed
        // depends mostly on the frame rate. With 250 coins the label steps 0, 29, ... 232, and the
        // exact value is written after the loop.
        float timeDelay = 0.5f / coinsCount / 29;
        while (current <= coinsCount)
        {
            coinsCountText.text = current.ToString();
            current += 29;
            yield return new WaitForSecondsRealtime(timeDelay);

        }
        coinsCountText.text = coinsCount.ToString();

        current = 0;
        timeDelay = 0.5f / timeScore / 39;
        while (current <= timeScore)
        {
            timeScoreText.text = current.ToString();
            current += 39;
            yield return new WaitForSecondsRealtime(timeDelay);

        }
        timeScoreText.text = timeScore.ToString();

        timeDelay = 0.5f / bonusScore / 101;
        current = 0;
        while (current <= bonusScore)
        {
            bonusScoreText.text = current.ToString();
            current += 101;
            yield return new WaitForSecondsRealtime(timeDelay);
        }
        bonusScoreText.text = bonusScore.ToString();

        // The last two phases drain the time score and then the bonus into the total, in steps of
        // 101 and at half this delay.
        timeDelay = 0.5f / (timeScore + bonusScore) / 101;

        current = 0;
        while (current <= timeScore)
        {
            timeScoreText.text = (timeScore - current).ToString();
            totalScoreText.text = current.ToString();
            current += 101;
            yield return new WaitForSecondsRealtime(timeDelay / 2);
        }
        timeScoreText.text = 0.ToString();
        totalScoreText.text = timeScore.ToString();
        // totalScore now holds only the time part, which is the base while the bonus drains.
        totalScore = timeScore;

        current = 0;
        while (current <= bonusScore)
        {
            bonusScoreText.text = (bonusScore - current).ToString();
            totalScoreText.text = (totalScore + current).ToString();
            current += 101;
            yield return new WaitForSecondsRealtime(timeDelay / 2);
        }
        bonusScoreText.text = 0.ToString();
        totalScoreText.text = (timeScore + bonusScore).ToString();
        Singleton<SoundManager>.Instance.StopSFX();
    }
    /// <summary>
    /// Each earned star pops in over 0.4 s, one after another.
    /// </summary>
    IEnumerator ShowStars()
    {

        for (int i = 0; i < Singleton<LevelManager>.Instance.starsRewarded; i++)
        {
            stars[i].SetActive(true);
            stars[i].transform.DOScale(new Vector3(1, 1, 1), 0.4f).SetEase(animCurve).SetUpdate(true);
            yield return new WaitForSecondsRealtime(0.4f);
        }
    }
}
