/*
 * Shared state singleton that holds references to the UI managers, the level and classroom
 * numbers, and session flags. Awake finds PlayerManager and WowDataHelper in the scene. Start then
 * reads the player's max level into currentLevel, so a PlayerManager must exist in the scene.
 */
using UnityEngine;


public class GameManager : Singleton<GameManager>
{
    public WowDataHelper dataHelper;
    public DictionaryManagerUI dictionaryManager;
    public StageSelectionUIManager selectionManager;
    public EraserSkinsUIManager eraserManager;
    public PlayerManager playerManager;
    public IAPManager inAppManager;
    public BackgroundSkinUIManager bgManager;

    public string currentPlayerSpritePath;

    public int maxLevelUnlocked;
    public int currentLevel;
    public int playerCoins;
    public int currentClassRoom;

    public bool isLevelSelectionOpen;
    /// <summary>
    /// AdManager.ShowInterstitial shows nothing while this is true.
    /// </summary>
    public bool firstTimeInSession= true;
    public bool runClassRoomAnimation;

    void Awake()
    {
        runClassRoomAnimation = true;
        isLevelSelectionOpen = false;

        playerManager = FindObjectOfType<PlayerManager>();
        dataHelper = FindObjectOfType<WowDataHelper>();
    }

    // Use this for initialization
    void Start()
    {
        currentLevel = playerManager.GetCurrentMaxLevel();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
