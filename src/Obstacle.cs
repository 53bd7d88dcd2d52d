/*
 * Builds the same six column positions as the moving target and places the obstacle on the
 * rightmost one. It then loops forever, hopping left to column 0 and back. It is drawn above its
 * siblings and stops reacting to triggers after the first bullet hit.
 */
using UnityEngine;
using DG.Tweening;

public class Obstacle : MonoBehaviour {

    [SerializeField]
    private Vector3[] movementPoints;

	// Use this for initialization
	void Start () 
    {    	
	    StartAnim();
        // Moving it to the end of its parent's children draws it over the other UI siblings.
        transform.SetAsLastSibling();
    }

    void StartAnim()
    {
        movementPoints = new Vector3[6];
        for (int i = 0; i < movementPoints.Length; i++)
        {
            movementPoints[i].x = Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x +
                (Singleton<GridDataManager>.Instance.colPadding * i) +
                (Singleton<GridDataManager>.Instance.cellWidth * i);

            movementPoints[i].y = GetComponent<RectTransform>().localPosition.y;
            movementPoints[i].z = 0;
        }

        // Starting at column 5 makes the first leftward hop, to column 4, continuous.
        transform.localPosition = movementPoints[movementPoints.Length - 1];
        Sequence moveSequence = DOTween.Sequence();
        float Pausetimer = .7f;     

        for (int i = movementPoints.Length - 2; i >= 0; i--) // target to leftest
        {
            // Leftward hops take 0.15 s with a height of cellHeight/3, while return hops use
            // cellHeight/2. Each hop is followed by a 0.7 s pause.
            moveSequence.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 3, 1, .15F).SetEase(Ease.Linear));
            moveSequence.AppendInterval(Pausetimer);            
        }

        for (int i = 1; i < movementPoints.Length; i++) // target to rightest
        {
            moveSequence.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 2f, 1, .15f).SetEase(Ease.Linear));
            moveSequence.AppendInterval(Pausetimer);
        }
       
        moveSequence.SetLoops(-1);

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Bullet")
        {
            // Disabling the collider lets later bullets pass without firing this handler again.
            GetComponent<BoxCollider2D>().enabled = false;
            iTween.Stop(gameObject);
        }
    }
}
