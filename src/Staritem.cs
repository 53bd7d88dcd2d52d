/*
 * A collectible star that bobs up and down and drains a timer ring. It removes itself when the
 * ring empties or a bullet touches it.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Staritem : MonoBehaviour {

    [SerializeField]
    private Image timerImage;
	// Use this for initialization
	void Start ()
    {
        // Takes the second Image found, since GetComponentsInChildren lists any Image on this
        // object first.
        timerImage = GetComponentsInChildren<Image>()[1];
        timerImage.fillAmount = 1f;
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - (Singleton<GridDataManager>.Instance.cellHeight / 16f), transform.localPosition.z);
        // Shifts down by cellHeight/16, then yoyos up by cellHeight/6 forever. The random 0 to 0.8
        // s delay keeps stars out of step.
        transform.DOLocalMoveY(transform.localPosition.y+((Singleton<GridDataManager>.Instance.cellHeight/6f)), .7f,false).SetDelay(Random.Range(0f, .8f)).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutSine);
        InvokeRepeating("StartTimer", 0, .2f);
    }
	
	void Update ()
    {
	
	}

    void StartTimer()
    {
        if (timerImage.fillAmount == 0)
        {
            CancelInvoke("StartTimer");
            Destroy(this.gameObject);
        }

        // Taking 0.01 every 0.2 s empties a full ring in 100 ticks, about 20 s.
        timerImage.fillAmount = timerImage.fillAmount - .01f;
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Bullet")
        {
           
            Singleton<SoundManager>.Instance.PlayStarPickupSfx();
            WowEvents.OnStarPicked();
            Destroy(this.gameObject);
        }
    }
}
