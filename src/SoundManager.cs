/*
 * Plays all game audio through two AudioSources: effects go to sfxAudioSource as one-shots so they
 * can overlap, while background tracks replace one another on musicAudioSource. Each named Play
 * method forwards a fixed clip to PlaySFX or PlayBG, and the volume fields mirror what the setters
 * apply to the sources.
 */
using UnityEngine;

public class SoundManager : Singleton<SoundManager> {
    /// <summary>
    /// Kept in step with sfxAudioSource.volume by SetSfxVolume; the two-argument PlaySFX copies it
    /// onto any other source it is handed.
    /// </summary>
    public float sfxvolume = 1f;
    public float musicvolume = 1f;

    public AudioSource musicAudioSource;
    public AudioSource sfxAudioSource;

    public AudioClip mainMenuBg;
    public AudioClip gamePlayBg1;
    public AudioClip gamePlayBg2;
    public AudioClip buttonClickSfx;
    public AudioClip slotMachineSfx;
    public AudioClip leverPullSfx;
    public AudioClip dailyBonusWinSfx;
    public AudioClip levelCompleteSfx;
    public AudioClip scoreCountSfx;
    public AudioClip levelCompletePopupSfx;
    public AudioClip levelFailedSfx;
    public AudioClip popUpMoveSfx;
    public AudioClip starPickupSfx;
    public AudioClip TargetHitSfx;
    public AudioClip hitObstacleSfx;
    public AudioClip wrongTargetHitSfx;
    public AudioClip obstacleBreakSfx;
    public AudioClip alphabetFireSfx;

    // Update is called once per frame
    void Update() {

    }
    public void SetSfxVolume(float volume) {
        sfxAudioSource.volume = volume;
        sfxvolume = volume;
    }
    public void SetMusicVolume(float volume) {
        musicAudioSource.volume = volume;
        musicvolume = volume;
    }
    public void PlayButtonClickSFX() {
        PlaySFX(buttonClickSfx);
    }
    public void PlayLevelCompleteSFX() {
        PlaySFX(levelCompleteSfx);
    }
    public void PlayScoreCountSFX() {
        PlaySFX(scoreCountSfx);
    }
    public void PlayLevelCompletePopupSFX() {
        PlaySFX(levelCompletePopupSfx);
    }
    public void PlayLevelFailedSFX() {
        PlaySFX(levelFailedSfx);
    }
    public void PlayPopUpMoveSfx() {
        PlaySFX(popUpMoveSfx);
    }
    public void PlayStarPickupSfx() {
        PlaySFX(starPickupSfx);
    }
    public void PlayObstacleHitSfx() {
        PlaySFX(hitObstacleSfx);
    }

    public void PlayObstacleBreakSfx() {
        PlaySFX(obstacleBreakSfx);
    }

    public void PlayAlphabetFireSfx() {
        PlaySFX(alphabetFireSfx);
    }

    public void PlayTargetHitSfx() {
        PlaySFX(TargetHitSfx);
    }

    public void PlayWrongTargetHitSfx() {
        PlaySFX(wrongTargetHitSfx);
    }

    public void PlaySlotMachineSfx() {
        PlaySFX(slotMachineSfx);
    }
    public void PlayLeverPullSfx() {
        PlaySFX(leverPullSfx);
    }
    public void PlayDailyBonusWinSfx() {
        PlaySFX(dailyBonusWinSfx);
    }

    public void PlayMainMenuBg() {
        PlayBG(mainMenuBg);
    }

    public void PlayGameplayBg() {
        // Goes through the singleton instance and always selects the first gameplay track.
        Singleton<SoundManager>.Instance.PlayGameplayBg1();
    }

    public void PlayGameplayBg1() {
        PlayBG(gamePlayBg1);
    }

    public void PlayGameplayBg2() {
        PlayBG(gamePlayBg2);
    }

    public void PlaySFX(AudioClip clip) {
        sfxAudioSource.PlayOneShot(clip);
    }

    /// <summary>
    /// Has effect only when run through StartCoroutine; it waits delay seconds of scaled time and
    /// then plays clip on the sfx source.
    /// </summary>
    public System.Collections.IEnumerator PlaySFXWithDelay(AudioClip clip, float delay) {
        yield return new WaitForSeconds(delay);
        PlaySFX(clip);
    }

    /// <summary>
    /// Lets a caller play on its own AudioSource while still honouring the stored sfx volume,
    /// applied before each play.
    /// </summary>
    public void PlaySFX(AudioClip clip, AudioSource source) {
        source.volume = sfxvolume;
        source.PlayOneShot(clip);
    }

    /// <summary>
    /// Returns early when this clip is already assigned, so asking for the current track again does
    /// not restart it from the beginning.
    /// </summary>
    public void PlayBG(AudioClip clip) {
        if(musicAudioSource.clip == clip) {
            return;
        }
        musicAudioSource.clip = clip;
        musicAudioSource.Play();
    }

    public void StopSFX() {
        sfxAudioSource.Stop();
    }

    public void StopBg() {
        musicAudioSource.Stop();
        // Clearing the clip lets a later PlayBG with the same track start it again instead of
        // hitting the early return.
        musicAudioSource.clip = null;
    }

    /// <summary>
    /// Pause rather than Stop, so ResumeAllSounds continues both sources from where they were.
    /// </summary>
    public void PauseAllSounds() {
        musicAudioSource.Pause();
        sfxAudioSource.Pause();
    }

    public void ResumeAllSounds() {
        musicAudioSource.UnPause();
        sfxAudioSource.UnPause();
    }
}
