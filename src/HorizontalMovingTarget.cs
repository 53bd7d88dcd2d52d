/*
 * Moves a UI target sideways across six grid columns in DOTween hops. Start builds the column
 * positions and then picks a direction at random. The first sequence hops from the current column
 * to that edge. When it completes, an endless back-and-forth sequence takes over, starting from
 * that same edge. Both sequences are kept in fields so StopTweens can pause whichever one is
 * running.
 */
using UnityEngine;
using DG.Tweening;

public class HorizontalMovingTarget : MonoBehaviour
{
    [SerializeField]
    private Vector3[] movementPoints;
    private Sequence moveSequence1;
    private Sequence moveSequence2;

    void Start()
    {
        InitData();
        // Random.Range with ints excludes the upper bound, so index is 1 or 2 with equal odds.
        int index = Random.Range(1, 3);

        if (index == 1)
        {
            MoveToRightBoundary();
        }
        else
        {
            MoveToLeftBoundary();
        }

    }

    private void InitData()
    {
        // Each x steps by one column pitch, x_i = left edge + i*(colPadding + cellWidth). For
        // example, an edge of -250, padding of 10 and width of 90 put column 2 at -50. The y value
        // keeps the target's current height.
        movementPoints = new Vector3[6];

        for (int i = 0; i < movementPoints.Length; i++)
        {
            movementPoints[i].x = Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x +
                (Singleton<GridDataManager>.Instance.colPadding * i) +
                (Singleton<GridDataManager>.Instance.cellWidth * i);

            movementPoints[i].y = GetComponent<RectTransform>().localPosition.y;
            movementPoints[i].z = 0;
        }
    }


    private void MoveToLeftBoundary()
    {
        float Pausetimer = 1f;
        float MoveTimer = 0.25f;
        moveSequence1 = DOTween.Sequence();
        // The truncated column must lie in 0..5, or indexing movementPoints throws. The first hop
        // lands on this same column, which is a jump in place.
        int currentIndex = (int)Singleton<GridDataManager>.Instance.GetCurrentColInGrid(transform);

        for (int i = currentIndex; i >= 0; i--) // target to leftest
        {
            // Each step is a 0.25 s single jump of cellHeight/3, followed by a 1 s pause.
            moveSequence1.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 3, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence1.AppendInterval(Pausetimer);
        }

        // Ends at column 0, which is where StartAnim1's loop begins; MoveToRightBoundary likewise
        // ends at column 5 for StartAnim2.
        moveSequence1.OnComplete(StartAnim1);
    }

    private void MoveToRightBoundary()
    {
        float Pausetimer = 1f;
        float MoveTimer = 0.25f;

        moveSequence1 = DOTween.Sequence();
        int currentIndex = (int)Singleton<GridDataManager>.Instance.GetCurrentColInGrid(transform);

        for (int i = currentIndex; i < movementPoints.Length; i++) // target to rightest
        {
            moveSequence1.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 3, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence1.AppendInterval(Pausetimer);
        }

        moveSequence1.OnComplete(StartAnim2);
    }

    void StartAnim1()
    {
        float Pausetimer = 1f;
        float MoveTimer = 0.25f;

        moveSequence2 = DOTween.Sequence();

        // Runs from column 1 up and from column 4 down, so neither end is hopped to twice. One lap
        // is 10 hops of 1.25 s each, or 12.5 s, and SetLoops(-1) repeats it forever.
        for (int i = 1; i < movementPoints.Length; i++) // target to rightest
        {
            moveSequence2.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 3, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence2.AppendInterval(Pausetimer);
        }
        for (int i = movementPoints.Length - 2; i >= 0; i--) // target to leftest
        {
            moveSequence2.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.cellHeight / 3, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence2.AppendInterval(Pausetimer);
        }
        moveSequence2.SetLoops(-1);
    }

    void StartAnim2()
    {
        float Pausetimer = 1f;
        float MoveTimer = 0.25f;

        moveSequence2 = DOTween.Sequence();

        for (int i = movementPoints.Length - 2; i >= 0; i--) // target to leftest
        {
            // Mirrors StartAnim1 from column 5, but the jump height here is gridHeight/35.
            moveSequence2.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.gridHeight / 35, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence2.AppendInterval(Pausetimer);
        }

        for (int i = 1; i < movementPoints.Length; i++) // target to rightest
        {
            moveSequence2.Append(transform.DOLocalJump(movementPoints[i], Singleton<GridDataManager>.Instance.gridHeight / 35, 1, MoveTimer).SetEase(Ease.Linear));
            moveSequence2.AppendInterval(Pausetimer);
        }

        moveSequence2.SetLoops(-1);

    }

    public void StopTweens()
    {
        // Uses Pause rather than Kill, so the sequences stay alive. The null checks cover calls
        // made before they are built.
        if (moveSequence1 != null && moveSequence1.IsPlaying())
            moveSequence1.Pause();

        if (moveSequence2 != null && moveSequence2.IsPlaying())
            moveSequence2.Pause();
    }
}
