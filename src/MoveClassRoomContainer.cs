/*
 * Slides this container right once when GameManager's runClassRoomAnimation flag is set, with
 * scrolling off until StopMoving; otherwise it hides the blocker and enables scrolling at once.
 */
using UnityEngine;

public class MoveClassRoomContainer : MonoBehaviour {
    public bool isMoving;
	[SerializeField] ScrollSnapRect scrollRect;
	[SerializeField] float speed;
	public GameObject blocker;
	void Start () {
		if (Singleton<GameManager>.Instance.runClassRoomAnimation) {
			// Example: a screen 400 wide gives 400 × 3.5 × 4 = 5600 units per second.
			speed = Screen.width >= 500 ? (Screen.width * 2) : (Screen.width * 3.5f);
			speed = speed * 4;
			isMoving = true;
			scrollRect.enabled = false;
			Singleton<GameManager>.Instance.runClassRoomAnimation = false;
		}
		else {
			blocker.SetActive (false);
			scrollRect.enabled = true;
		}
    }

	void move() {
		this.transform.Translate (speed * Vector3.right * Time.deltaTime);
	}

	// Update is called once per frame
	void Update () {
		if (isMoving) {
			move ();
		}
	}

	public void StopMoving() {
		scrollRect.enabled = true;
		isMoving = false;
		this.enabled = false;		
	}
}
