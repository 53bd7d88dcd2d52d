/*
 * Fills a timer image on a target and fails the level when the image is full, unless a bullet hits
 * first.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimedTarget : MonoBehaviour
{
    private Image timerImage;

    // Use this for initialization
    void Start()
    {
        timerImage = GetComponentsInChildren<Image>()[1];
        timerImage.fillAmount = 0;
    }

    private void StartTimer()
    {
        if (timerImage.fillAmount == 1)
        {
            CancelInvoke("StartTimer");
            Singleton<SoundManager>.Instance.PlayObstacleBreakSfx();
            WowEvents.OnGameOver(false);
        }
        // At 0.01 per 0.25 s tick, the image fills in about 25 s.
        timerImage.fillAmount += 0.01f;
    }


    public void ResetTimer()
    {
        timerImage.fillAmount = 0;
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag.Equals("Bullet"))
        {
            CancelInvoke("StartTimer");
        }
    }
}
