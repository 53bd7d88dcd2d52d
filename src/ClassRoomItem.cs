/*
 * A classroom door button. At start it shows a random board sprite, loads its door sprite by
 * itemID and then raises itemID by one, so the label and stage selection use that grade number.
 * Two seconds later it starts an endless shake. A click may request an interstitial, then opens
 * stage selection for the grade and fills in the coin and star counts. LevelConfigItem links level
 * numbers to a target type.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class ClassRoomItem : MonoBehaviour
{
    public int itemID;
    public GameObject board;
    public Text doorNumber;
    static int adCallsCount = 0;
    Sequence mySequence;

    void Start()
    {
        board.GetComponent<Image>().sprite = DataProvider.Instance.GetRandomDoorBoardData();
        gameObject.GetComponent<Image>().sprite = WowResourceHelper.LoadSprite("UI/DoorSprites/door_" + itemID);
        // The sprite is loaded before the increment, so itemID 0 loads door_0 and then shows
        // "Grade : 1".
        itemID++;
        doorNumber.text = "Grade : "+ itemID;
        StartCoroutine(StartTween());
    }


    public void OnClickBtn()
    {
        // The counter is static, so all doors share it. Because it resets as soon as it reaches 1,
        // every click requests an interstitial, which AdManager may still skip.
        adCallsCount++;
        if (adCallsCount == 1)
        {
            AdManager.Instance.ShowInterstitial ();
            adCallsCount = 0;
        }

       SoundManager.Instance.PlayButtonClickSFX();

       GameManager.Instance.selectionManager.isStageSelectionActive = true;
        GoogleAnalyticsHelper.Instance.LogScreen("LevelSelection");
        GameManager.Instance.selectionManager.ChangeLevelIconTexts (itemID);
            GameManager.Instance.selectionManager.coinsText.text = GameManager.Instance.playerManager.GetCurrentCoins().ToString();
            GameManager.Instance.selectionManager.starsText.text = GameManager.Instance.playerManager.GetCurrentStars().ToString ();


    }

    IEnumerator StartTween()
    {
        yield return new WaitForSeconds(2f);
        mySequence = DOTween.Sequence();
        // Each loop shakes up to 15 degrees about z for 0.4 seconds, with vibrato 20, randomness
        // 90 and snapping. It then pauses 1.3 seconds, and -1 repeats this forever.
        mySequence.Append(transform.DOShakeRotation(0.4f, new Vector3(0, 0, 15), 20, 90, true));
        mySequence.AppendInterval(1.3f);
        mySequence.SetLoops(-1);
    }

    /// <summary>
    /// The sequence loops forever, so it must be killed here or it would keep tweening this
    /// object's transform after destruction.
    /// </summary>
    void OnDestroy()
    {
        if (mySequence != null)
            mySequence.Kill();
    }
}

/// <summary>
/// LevelManager.GetCurrentBoxType scans these records and returns the type of the first one whose
/// levels list contains the level.
/// </summary>
[System.Serializable]
public class LevelConfigItem
{
    public int id;
    public int[] levels;
    public TargetType type;

    public LevelConfigItem(int id, int[] levels, TargetType type)
    { 
    this.id = id;
    this.levels = levels;
    this.type = type;
    }
}
