/*
 * Slides a message popup in from above when enabled and back out when closed, then deactivates it
 * once the exit tween completes. Every tween uses unscaled time, so the popup works while the game
 * is paused.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class OopsPopup : MonoBehaviour {

    [SerializeField] Text descriptionText; 
    
	#region NATIVE
	#endregion

	// Use this for initialization
	void Start () {
		
	}

	private void OnEnable()
	{
        transform.SetAsLastSibling();
        // A zero-duration tween snaps it to twice its height above centre, so every showing starts
        // from the same place.
        transform.DOLocalMoveY(2 * GetComponent<RectTransform>().rect.height, 0).SetUpdate(true);
        transform.DOLocalMove(Vector3.zero, 0.5f).SetUpdate(true);
        Singleton<SoundManager>.Instance.PlayPopUpMoveSfx();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void SetDescriptionText(string description)
    {
        descriptionText.text = description;
    }


    public void OnCloseButtonClicked()
    {
        Singleton<SoundManager>.Instance.PlayPopUpMoveSfx();
        transform.DOLocalMove(new Vector3(0,2*GetComponent<RectTransform>().rect.height,0), 0.5f).SetUpdate(true).OnComplete(DiableSelf);
    }

    private void DiableSelf()
    {
        gameObject.SetActive(false);
    }
}
