/*
 * Loads and holds the game's shared data for the scene: level and player-movement configs, 3-, 4-
 * and 5-letter word dictionaries, eraser and background skin lists, and sprite sets for several
 * screens. Awake pulls everything in through the WowDataHelper owned by GameManager and through
 * WowResourceHelper. The getters hand out the stored arrays and lists themselves. The skin lists
 * are mutable state that is written back through the helper when the app pauses or this object is
 * destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class DataProvider : Singleton<DataProvider>
{
    public WowDataHelper dataHelper;

    private Dictionary<string, string> dictionary_3_Letters;
    private Dictionary<string, string> dictionary_4_Letters;
    private Dictionary<string, string> dictionary_5_Letters;
    private LevelConfigItem[] levelConfigItems;
    private PlayerMovementConfigItem[] playerMovementConfigItems;
    public List<EraserSkinItem> premuimSkins;
    public List<EraserSkinItem> retroSkins;
    public List<EraserSkinItem> middleSchoolSkins;
    public List<EraserSkinItem> highSchoolSkins;
    public List<BGSkinItem> bgskins;
    private Sprite[] backgroundSkins;
    private Sprite[] classRoomDoorBoardSprites;
    private Sprite[] dictionarySkins;
    private Sprite[] levelSelectionSkins;
    private Sprite[] storeSkins;

    void Awake()
    {
        // This must run first, because every Init call below reads through dataHelper. It relies
        // on a GameManager being findable in the scene with its dataHelper already set.
        dataHelper = Singleton<GameManager>.Instance.dataHelper;
        InitData();
        InitBgSkins();
        InitMainMenuSkins();
        InitClassRoomDoorBoardSprite();
        InitLevelSelectionSkins();
        InitEraserSkins();
        InitDictionarySkins();
        InitStoreSkins();
        InitDicitionaries();
    }

    private void InitData ()
    {
        levelConfigItems = dataHelper.LevelConfigsToData();
        playerMovementConfigItems = dataHelper.PlayerMovementToData();
    }

    private void InitDictionarySkins ()
    {
        // Six variants are loaded, one per skin index, from the prefix plus 0..5. For example,
        // DICTIONARY_SKINS + 0 gives "UI/DictionaryBackgrounds/Skin_0". A missing sprite is logged
        // by LoadSprite and leaves a null slot.
        dictionarySkins = new Sprite[ 6 ];

        for ( int i = 0; i < 6; i++ )
        {
            dictionarySkins[ i ] = WowResourceHelper.LoadSprite( WowConfigs.DICTIONARY_SKINS + i );
        }
    }

    private void InitStoreSkins()
    {
        storeSkins = new Sprite[6];

        for (int i = 0; i < 6; i++)
        {
            storeSkins[i] = WowResourceHelper.LoadSprite(WowConfigs.STORE_BACKGROUND_SKIN_PATH + i);
        }
    }

    private void InitLevelSelectionSkins()
    {
        levelSelectionSkins = new Sprite[ 6 ];

        for ( int i = 0; i < 6; i++ )
        {
            levelSelectionSkins[ i ] = WowResourceHelper.LoadSprite(WowConfigs.LEVEL_SELECTION_SKIN_PATH + i );
        }
    }

    private void InitMainMenuSkins ()
    {
        backgroundSkins = new Sprite[ 6 ];

        for ( int i = 0; i < 6; i++ )
        {
            backgroundSkins[ i ] = WowResourceHelper.LoadSprite( WowConfigs.MAIN_UI_SKIN_PATH + i );
        }
    }

    private void InitClassRoomDoorBoardSprite ()
    {
        classRoomDoorBoardSprites = new Sprite[ 6 ];
        for ( int i = 0; i < 6; i++ )
        {
            classRoomDoorBoardSprites[ i ] = WowResourceHelper.LoadSprite(  WowConfigs.DOOR_BOARD_PATH + i );
        }
    }

    public void InitBgSkins ()
    {
        bgskins = dataHelper.BGSkinsToData();
    }

    public void InitEraserSkins ()
    {
        // Each list comes from JSON saved in PlayerPrefs when present, otherwise from the bundled
        // text asset. A parse failure yields null here.
        premuimSkins   = dataHelper.PremuimToData();
        retroSkins     = dataHelper.RetroToData();
        middleSchoolSkins = dataHelper.MiddleSchoolToData();
        highSchoolSkins   = dataHelper.HighScholToData();
    }

    public void ClearSkinData ()
    {
        // Empties the lists in place, so any caller already holding them from GetEraserSKins sees
        // them empty. A later SaveState would store the empty lists.
        premuimSkins.Clear();
        retroSkins.Clear();
        middleSchoolSkins.Clear();
        highSchoolSkins.Clear();
    }

    private void InitDicitionaries()
    {
        dictionary_3_Letters = dataHelper.DicitonaryToData( WowConfigs.DICTIONARY_NAME + 3 );
        dictionary_4_Letters = dataHelper.DicitonaryToData(WowConfigs.DICTIONARY_NAME + 4 );
        dictionary_5_Letters = dataHelper.DicitonaryToData(WowConfigs.DICTIONARY_NAME + 5);
    }

    void OnApplicationPause(bool pauseState)
    {
        // Saves only when going into the background, not on resume.
        if(pauseState)
            SaveState();
    }

    void OnDestroy()
    {
        SaveState();
    }

    public LevelConfigItem[] GetLevelConfigsData ()
    {
        return levelConfigItems;
    }

    public List<EraserSkinItem> GetEraserSKins ( int index )
    {
        // Index 1..4 selects premuim, retro, middle school and high school, the same numbering
        // SaveState passes to the helper. Any other index logs and returns null.
        if ( index == 1 )
            return premuimSkins;
        else if ( index == 2 )
            return retroSkins;
        else if ( index == 3 )
            return middleSchoolSkins;
        else if ( index == 4 )
            return highSchoolSkins;
        else
            Debug.Log( "invalid word length" );
        return null;
    }

    public Dictionary<string, string> GetDictionaryData ( int wordLength )
    {
        // Only 3, 4 and 5 are supported; for example, wordLength 6 logs an error and returns null.
        if ( wordLength == 3 )
            return dictionary_3_Letters;
        else if ( wordLength == 4 )
            return dictionary_4_Letters;
        else if ( wordLength == 5 )
            return dictionary_5_Letters;

        Debug.LogError( "Invalid world length" );
        return null;
    }

    public List<BGSkinItem> GetBgSkins ()
    {
        return bgskins;
    }

    public Sprite[] GetBackGroundSkinsData()
    {
        return backgroundSkins;
    }

    public Sprite[] GetDictionarySkins()
    {
        return dictionarySkins;
    }

    public Sprite[] GetLevelSelectionSkins ()
    {
        return levelSelectionSkins;
    }

    public Sprite[] GetStoreSkins ()
    {
        return storeSkins;
    }

    public Sprite GetRandomDoorBoardData ()
    {
        // Random.Range with int arguments excludes the upper bound, so this picks index 0..5 of
        // the six loaded boards.
        return classRoomDoorBoardSprites[ Random.Range( 0, classRoomDoorBoardSprites.Length ) ];
    }

    public PlayerMovementConfigItem[] GetPlayerMovementConfigsData ()
    {
        return playerMovementConfigItems;
    }

    public void SaveState ()
    {
        // These numeric keys must match the index mapping in GetEraserSKins and the key switch in
        // WowDataHelper.SaveState.
        dataHelper.SaveState( 1, premuimSkins );
        dataHelper.SaveState( 2, retroSkins );
        dataHelper.SaveState( 3, middleSchoolSkins );
        dataHelper.SaveState( 4, highSchoolSkins );
        dataHelper.SaveBGSkinsData( bgskins );
    }
}
