/*
 * Moves a bullet straight up the grid and decides the outcome of its first collision from the
 * other object's tag. At start the bullet sizes its box collider to its RectTransform rect and
 * starts an iTween named "BulletAnim" toward the top boundary. On a hit, each branch stops that
 * tween by name. A top boundary or an "Obstacle" ends the game as lost. A "Target" is judged by
 * LevelManager.TargetHit, and a "StaticObstacle" is broken while the bullet is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
public class BulletItem : MonoBehaviour
{
    Rect rect;
    [SerializeField]
    Sprite capturedState;

    [SerializeField]
    GameObject splashImage;

    // Use this for initialization
    void Start()
    {

        rect = GetComponent<RectTransform>().rect;
        GetComponent<BoxCollider2D>().size = new Vector2(rect.width, rect.height);
        // The tween is local, linear and lasts 0.5 seconds, so the bullet reaches the boundary's
        // local y at constant speed whatever the distance.
        iTween.MoveTo(this.gameObject, iTween.Hash("name", "BulletAnim","islocal",true,"y", GridDataManager.Instance.topBoundaryTransform.transform.localPosition.y, "time", .5f, "easetype", iTween.EaseType.linear));

    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "TopBoundary")
        {
            SoundManager.Instance.PlayWrongTargetHitSfx();
            iTween.StopByName(gameObject,"BulletAnim");
            WowEvents.OnGameOver(false);
        }
        else if (other.gameObject.tag == "Target")
        {
            TargetItem targetItem = other.gameObject.GetComponent<TargetItem>();
            if (targetItem == null)
            {
                Debug.LogError("Component of type \"TargetItem\" is missing!");
            }

            iTween.StopByName(gameObject, "BulletAnim");

            // Snapping onto the target keeps the bullet on that cell whatever the outcome, so it
            // sits on the captured letter.
            gameObject.transform.position = other.gameObject.transform.position;
            
            bool isSuccess = LevelManager.Instance.TargetHit(targetItem);
            splashImage.SetActive(true);

            // On a correct hit the bullet shows the letter and turns off its collider, so it
            // raises no more triggers. Clearing its tag keeps it from being treated as a tagged
            // object again.
            if (isSuccess)
            {
                SoundManager.Instance.PlayTargetHitSfx();
                gameObject.GetComponentInChildren<Text>().text = targetItem.character.ToString();
                gameObject.GetComponent<BoxCollider2D>().enabled = false;
                gameObject.tag = "Untagged";
                other.GetComponent<TargetItem>().CancelTweens(other.gameObject, targetItem);
            }
            else
            {
                SoundManager.Instance.PlayWrongTargetHitSfx();
            }

        }
        else if (other.gameObject.tag == "Obstacle")
        {
            iTween.StopByName(gameObject, "BulletAnim");
            SoundManager.Instance.PlayObstacleHitSfx();
            this.gameObject.transform.position = other.gameObject.transform.position;
            WowEvents.OnGameOver(false);
        }
        else if (other.gameObject.tag == "StaticObstacle")
        {

            // Here the bullet is destroyed instead of being stopped, and the game goes on. The
            // obstacle's Animator is switched on to play its break animation. Its collider is
            // turned off so later bullets pass through, and SpawnManager is told the obstacle's
            // local position.
            SoundManager.Instance.PlayObstacleBreakSfx();
            SpawnManager.Instance.StaticObstacleDestroyed(other.gameObject.transform.localPosition);
            other.gameObject.GetComponent<Animator>().enabled = true;
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Destroy(this.gameObject);
        }
    }
}
