/*
 * Holds constants for the game: level limits, store and social identifiers, Resources paths for
 * sprites, prefabs and data files, and the daily reward tables.
 */
using UnityEngine;

public class WowConfigs
{
    public const int MAX_LEVEL = 20;
    public const int LEVEL_GROUP_SIZE = 10;

    public const string GAME_BUNDLE_ID = "com.lanvinor.goatchaos";
    public const string APPLE_APP_ID = "YOUR_APPLE_APP_ID";
    public const string RATE_US_URL_IOS = "itms-apps://itunes.apple.com/app/idYOUR_APPLE_APP_ID";
    public const string RATE_US_URL_ANDROID = "https://play.google.com/store/apps/details?id=com.lanvinor.goatchaos";
    public const string FACEBOOK_URL    = "https://www.facebook.com/LanvinorGames";
    //Leader Boards Id
    public const string LEVEL_LEADERBOARD_ID = "LevelLeaderboard01";

    //PATH
    public const string MAIN_UI_SKIN_PATH         = "UI/MainMenuBackground/Skin_";
    /// <summary>
    /// These are sprite path prefixes that callers append a skin index to; for example,
    /// MAIN_UI_SKIN_PATH + 0 gives "UI/MainMenuBackground/Skin_0".
    /// </summary>
    public const string CLASS_ROOM_DOOR_PATH      = "UI/DoorSprites/door_";
    public const string DICTIONARY_SKINS          = "UI/DictionaryBackgrounds/Skin_";
    public const string LEVEL_SELECTION_SKIN_PATH = "UI/LevelSelectionBackgrounds/Skin_";
    public const string STORE_BACKGROUND_SKIN_PATH= "UI/StoreBackgrounds/Skin_";
    public const string DOOR_BOARD_PATH           = "UI/DoorBoards/board_";

    //Scene path
    public const string MAINMENU_SCENE_PATH       = "Scenes/MainMenu";
    public const string GAMEPLAY_SCENE_PATH       = "Scenes/Gameplay";

    //Eraser Path
    public const string DEFAULT_ERASER_PATH       = "UI/Store/DefaultSkin";
    /// <summary>
    /// Prefab paths under Resources, loaded through WowResourceHelper.
    /// </summary>
    public const string LIST_ITEM_PATH = "Prefabs/ListItem";
    public const string SELECTION_MENU_ITEM_PATH = "Prefabs/SelectionMenuItem";
    public const string CLASS_ROOM_ITEM_PATH = "Prefabs/ClassRoomItem";
    public const string STORE_ITEM_PATH = "Prefabs/StoreCoinMenuItem";

    public const string STORE_ERASER_ITEM_PATH = "Prefabs/EraserMenuItem";

    /// <summary>
    /// DataProvider appends the word length 3, 4 or 5 to this name.
    /// </summary>
    public const string DICTIONARY_NAME = "Data/Dictionary_Letters_English_";
    public const string ERASER_SKIN_FILES = "Data/Store/EraserSkins/EraserSkin_1";
    /// <summary>
    /// Both daily tables have 20 entries, indexes 0..19. They are static arrays rather than
    /// constants, so their contents can be changed at runtime.
    /// </summary>
    public static int[] DAILY_GEM_COUNT  = new int[] { 3,3,3,3,3,4,4,4,4,4,4,4,5,5,5,5,5,5,7,10}; 
    public static int[] DAILY_COIN_COUNT = new int[] {300,300,500,500,500,550,700,300,600,800,700,400,900,500,650,1000,500,1000,90,900};
    /// <summary>
    /// Parsed by WowDataHelper.StoreItemToData.
    /// </summary>
    public const string STORE_DATAFILE_PATH = "Data/Store/StoreCoinsData";
}
