/*
 * Controls one letter target on the grid. On Start it sizes its box collider to its rect. Then, by
 * the level's box type, it starts a 25 s fall to the grid bottom, attaches a TimedTarget that
 * ticks every 0.25 s, or attaches a HorizontalMovingTarget. Capturing marks the target collected
 * once and reports its index. Touching the player ends the level as failed, and continuing the
 * level resets falling or timed targets.
 */
using UnityEngine;
using DG.Tweening;

public class TargetItem : MonoBehaviour
{
    public char character;//character which is assigned to target
    public bool isCollected;// check whether the alphabet is collected or not
    public TargetType type;//type of the target item ex:moving down,horizontal moving etc..
    private Rect rect;
    private Tweener moveDownTween;
    private TimedTarget timedTarget;
    private HorizontalMovingTarget horizontalMovingTarget;
    // Use this for initialization
    void Start()
    {
        WowEvents.LevelContinued += OnLevelContinued;
        rect = GetComponent<RectTransform>().rect;
        // Matches the collider to the drawn size so that hits line up with the visible box.
        GetComponent<BoxCollider2D>().size = new Vector2(rect.width, rect.height);
        isCollected = false;
        InitTarget();
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnDestroy()
    {
        WowEvents.LevelContinued -= OnLevelContinued;
    }

    private void InitTarget()
    {
        // The behaviour is chosen by the level's box type, while OnLevelContinued and CancelTweens
        // read this item's own type field.
        if (Singleton<LevelManager>.Instance.currentBoxType == TargetType.ALPHABETS_MOVING_DOWN)
        {
            moveDownTween = transform.DOLocalMoveY(Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.y, 25);
        }
        else if (Singleton<LevelManager>.Instance.currentBoxType == TargetType.TIMED_ALPHABETS)
        {
            timedTarget = gameObject.AddComponent<TimedTarget>();
            timedTarget.InvokeRepeating("StartTimer", 0, 0.25f);
        }
        else if (Singleton<LevelManager>.Instance.currentBoxType == TargetType.ALPHABETS_MOVE_HORIZONTALLY)
        {

            gameObject.AddComponent<HorizontalMovingTarget>();
        }
    }


    //Called when the alphabet is collected
    public void Captured(bool state, int index)
    {
        // Once a target is collected, later calls do nothing, so the pick event fires at most once
        // per target.
        if (isCollected)
            return;
       
        if (state)
            WowEvents.OnAlphabetPicked(index);

        // A false state leaves the target uncollected and raises no event.
        isCollected = state;
       
    }

    public void CancelTweens(GameObject other, TargetItem targetItem)
    {
        if (targetItem.type == TargetType.ALPHABETS_MOVE_HORIZONTALLY)
        {
            other.GetComponent<HorizontalMovingTarget>().StopTweens();
        }
        else if (targetItem.type == TargetType.ALPHABETS_MOVING_DOWN)
        {
            moveDownTween.Kill();
        }
    }
    private void OnLevelContinued()
    {
        if (type == TargetType.ALPHABETS_MOVING_DOWN)
        {
            if (!isCollected)
            {
                moveDownTween.Pause();
                // Only uncollected falling targets return to the grid top and fall again, keeping
                // the tween's duration.
                gameObject.transform.localPosition = new Vector3(transform.localPosition.x, Singleton<GridDataManager>.Instance.gridTopLeftTransform.transform.localPosition.y);
                moveDownTween.ChangeStartValue(gameObject.transform.localPosition, -1);
                moveDownTween.Restart(true);
            }
        }
        else if (type == TargetType.TIMED_ALPHABETS)
        {
            timedTarget.ResetTimer();
            timedTarget.InvokeRepeating("StartTimer", 0, 0.25f);
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag.Equals("Player"))
        {
            Singleton<SoundManager>.Instance.PlayTargetHitSfx();
            // Any contact with the player counts as a lost level.
            WowEvents.OnGameOver(false);
        }
    }
}
