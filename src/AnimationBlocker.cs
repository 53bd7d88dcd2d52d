/*
 * Keeps the blocker object active until ten objects tagged "Target" have entered this trigger. It
 * then hides the blocker, stops the classroom container's movement and disables itself.
 */
using UnityEngine;

public class AnimationBlocker : MonoBehaviour {

    [SerializeField]
    private MoveClassRoomContainer moveClassContainer;

    public GameObject blocker;

    private int iterator;

    private void Start()
    {
        blocker.SetActive(true);
        if (moveClassContainer == null)
        {
            Debug.LogError("moveClassContainer not found");
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Target")
        {
            iterator++;
        }

        // The count only grows and is never reset, so this check succeeds at the tenth target
        // entry. It runs on every trigger entry, not only on target entries.
        if (iterator >= 10)
        {
            blocker.SetActive(false);
            moveClassContainer.StopMoving();
            this.gameObject.SetActive(false);
        }
        
    }
}
