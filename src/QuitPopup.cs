/*
 * Quit confirmation popup: enabling it pops its background in from zero scale, Yes quits the
 * application, and No hides the popup.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class QuitPopup : MonoBehaviour
{

    [SerializeField] GameObject bg;
    [SerializeField] AnimationCurve curve;

    private void OnEnable()
    {
        // Reset first so every enable replays the full grow-in.
        bg.transform.localScale = Vector3.zero;
        bg.transform.DOScale(Vector3.one, 0.4f).SetEase(curve);
    }

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void YesButtonClicked()
    {
        Application.Quit();
    }

    public void NoButtonClicked()
    {
        gameObject.SetActive(false);
    }
}
