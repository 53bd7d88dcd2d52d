/*
 * When a scene starts with isLevelSelectionOpen set, this skips the classroom panel and opens
 * level selection for currentClassRoom, showing the coin and star counts. It then clears the flag,
 * so each request opens the panel only once.
 */
using UnityEngine;

public class LevelSelectionSetter : MonoBehaviour
{
    [SerializeField]
    private GameObject classRoomPanel;

    [SerializeField]
    private GameObject selectionPanel;

    // Use this for initialization
    void Start()
    {
        if (GameManager.Instance.isLevelSelectionOpen == true)
        {
            classRoomPanel.SetActive(false);
            // The level icons are relabeled for the classroom before the panel is shown.
            GameManager.Instance.selectionManager.ChangeLevelIconTexts(GameManager.Instance.currentClassRoom);
            selectionPanel.SetActive(true);
            GameManager.Instance.selectionManager.coinsText.text = PlayerManager.Instance.GetCurrentCoins().ToString();
            GameManager.Instance.selectionManager.starsText.text = PlayerManager.Instance.GetCurrentStars().ToString();
            GameManager.Instance.isLevelSelectionOpen = false;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
