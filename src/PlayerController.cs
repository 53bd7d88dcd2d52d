/*
 * Drives the player object: Start picks the movement pattern for the current level and loops its
 * tween forever, and Fire spawns a bullet in the player's grid column with a firing sound. The
 * config array must be loaded in Start before GetCurrentMovementType reads it.
 */
using UnityEngine;
using DG.Tweening;

public class PlayerController : MonoBehaviour {

    /// <summary>
    /// Filled once in Start; each item pairs an id with the levels that use it.
    /// </summary>
    PlayerMovementConfigItem[] playerMovementConfigItem;

    [SerializeField] float animSpeed; 
    
    // Start is called before the first frame update
    void Start() {
        DOTween.Init(false, true, LogBehaviour.ErrorsOnly);

        playerMovementConfigItem = Singleton<DataProvider>.Instance.GetPlayerMovementConfigsData();

        // A loop count of -1 with Restart repeats the tween endlessly from its start, and linear
        // ease keeps the speed constant.
        Singleton<PlayerTweensManager>.Instance.GetPlayerTween(GetCurrentMovementType(Singleton<GameManager>.Instance.currentLevel)).SetLoops(-1,LoopType.Restart).SetEase(Ease.Linear);
    }

    // Update is called once per frame
    void Update() {

    }

    public void Fire() {
        GameObject bullet = Instantiate(WowResourceHelper.LoadResource<GameObject>("Prefabs/Bullet"));
        WowUtil.AddToParent(bullet, GameObject.Find("PlayArea"));
        // The bullet's x is bottom-left x plus column times (cellWidth + colPadding); e.g. x -200,
        // column 2, width 80 and padding 10 give -20.
        float posX = Singleton<GridDataManager>.Instance.gridBottomLeftTransform.transform.localPosition.x + (Singleton<GridDataManager>.Instance.GetCurrentColInGrid(transform) * Singleton<GridDataManager>.Instance.cellWidth) + (Singleton<GridDataManager>.Instance.GetCurrentColInGrid(transform) * Singleton<GridDataManager>.Instance.colPadding);
        WowUtil.SetLocalTransform(bullet, new Vector3(posX, transform.localPosition.y, transform.localPosition.z), transform.localRotation);        
        Singleton<SoundManager>.Instance.PlayAlphabetFireSfx();
    }

    /// <summary>
    /// Returns the id of the first config, in array order, whose levels contain level; if none
    /// matches it logs and falls back to id 1.
    /// </summary>
    private int GetCurrentMovementType(int level) {
        for(int i = 0; i < playerMovementConfigItem.Length; i++) {
            for(int j = 0; j < playerMovementConfigItem[i].levels.Length; j++) {
                if(level == playerMovementConfigItem[i].levels[j]) {
                    Debug.LogError("animid:" + playerMovementConfigItem[i].id);
                    return playerMovementConfigItem[i].id;
                }
            }
        }
        Debug.LogError("Invalid level Number");
        return 1;
    }
}
