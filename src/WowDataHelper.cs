/*
 * Turns JSON text into the game's data objects and writes skin state back. Level, movement and
 * skin defaults come from TextAssets set in the inspector, while dictionaries and store data come
 * from Resources paths. All parsing goes through WowUtil's Newtonsoft wrappers. Skin lists are
 * read from PlayerPrefs first and fall back to the bundled asset, and the save methods write to
 * the same keys, so saved state replaces the defaults on the next load. Parse failures are logged
 * and returned as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UnityEngine;

public class WowDataHelper : MonoBehaviour
{
    /// <summary>
    /// Each of these is assigned in the inspector and holds the default JSON for one data set.
    /// </summary>
    [SerializeField]
    private TextAsset playerMovementStateTextAsset;
    [SerializeField]
    private TextAsset levelConfigTextAsset;
    [SerializeField]
    private TextAsset premuimTextAsset;
    [SerializeField]
    private TextAsset retroTextAsset;
    [SerializeField]
    private TextAsset middleSchoolTextAsset;
    [SerializeField]
    private TextAsset highschoolTextAsset;
    [SerializeField]
    private TextAsset bgSkinTextAsset;

	void Start()
    {

    }

    /////////////////////////////////////////    CALL THIS TO LOAD DICTIONARY JSON FILE /////////////////////////////////////

    public Dictionary<string, string> DicitonaryToData ( string path )
    {
        string fileContent = LoadFile( path );
        // A missing resource gives an empty string from LoadFile, and Newtonsoft returns null for
        // empty input, so the check below also covers a missing file.
        Dictionary<string, string> tempData = WowUtil.ToObject<Dictionary<string, string>>( fileContent );

        if ( tempData == null )
            Debug.LogError( "Invalid Json file for Dictionary Data!" );
      

        return tempData;
    }

    /////////////////////////////////////////    ALL DATA HELPERS ///////////////////////////////////////////////

    public LevelConfigItem[] LevelConfigsToData ()
    {
        string fileContent = LoadFile( levelConfigTextAsset );
        LevelConfigItem[] levelConfigItems = WowUtil.ToObject<LevelConfigItem[]>( fileContent );
        if ( levelConfigItems == null )
            Debug.LogError( "Invalid Json file for Level Data!" );

        return levelConfigItems;
    }


    public PlayerMovementConfigItem[] PlayerMovementToData ()
    {
        string fileContent = LoadFile( playerMovementStateTextAsset );
        PlayerMovementConfigItem[] playerMovementConfigItems = WowUtil.ToObject<PlayerMovementConfigItem[]>( fileContent );
        if ( playerMovementConfigItems == null )
            Debug.LogError( "Invalid Json file for Player Movement Data!" );

        return playerMovementConfigItems;
    }


    public string LoadFile( string path )
    {
        // Resolves through WowResourceHelper's cache, so a repeated path reaches Resources only
        // once. A missing resource yields an empty string rather than null.
        TextAsset textResource = WowResourceHelper.LoadResource<TextAsset>( path );
        if ( textResource != null )
            return textResource.text;
        else
            return string.Empty;
    }

    public string LoadFile ( TextAsset asset )
    {
        // Same contract as the path overload: an unassigned asset gives an empty string.
        if ( asset != null )
            return asset.text;
        else
            return string.Empty;
    }

    ///////////////////////////////////////////STORE COINS ITEM//////////////////////////////////////////////// 
    public StoreItem[] StoreItemToData()
    {
        // Read from a Resources path rather than from an inspector asset.
        string fileContent = LoadFile( WowConfigs.STORE_DATAFILE_PATH );
        StoreItem[] storeconfigItems = WowUtil.ToObject<StoreItem[]>( fileContent );
        if ( storeconfigItems == null )
            Debug.LogError( "Invalid Json file for Level Data!" );

        return storeconfigItems;
    } 



    ///////////////////////////////////////////SKINS GET ////////////////////////////////////////////////

    public List<EraserSkinItem> PremuimToData ()
    {
        // A value saved under this key wins. Only when the key is absent, as on first run, is the
        // bundled JSON parsed.
        string fileContent = PlayerPrefs.GetString( "premuimskinstatekay", premuimTextAsset.text );
        // The four eraser skin readers differ only in key, default asset and error text.
        List<EraserSkinItem> skinItems = WowUtil.ToObject<List<EraserSkinItem>>( fileContent );
        if ( skinItems == null )
        {
            Debug.LogError(  "Invalid Json file for premuim" );
            return null;
        }
        return skinItems;
    }

    public List<EraserSkinItem> RetroToData ()
    {
        string fileContent = PlayerPrefs.GetString( "retroskinstatekay", retroTextAsset.text );
        List<EraserSkinItem> skinItems = WowUtil.ToObject<List<EraserSkinItem>>( fileContent );
        if ( skinItems == null )
        {
            Debug.LogError( "Invalid Json file for retro!" );
            return null;
        }
        return skinItems;
    }

    public List<EraserSkinItem> MiddleSchoolToData ()
    {
        string fileContent = PlayerPrefs.GetString( "middleschoolskinstatekay", middleSchoolTextAsset.text );
        List<EraserSkinItem> skinItems = WowUtil.ToObject<List<EraserSkinItem>>( fileContent );
        if ( skinItems == null )
        {
            Debug.LogError( "Invalid Json file for middleschoolfile" );
            return null;
        }
        return skinItems;
    }

    public List<EraserSkinItem> HighScholToData ()
    {
        string fileContent = PlayerPrefs.GetString( "highschoolkinstatekay", highschoolTextAsset.text );
        List<EraserSkinItem> skinItems = WowUtil.ToObject<List<EraserSkinItem>>( fileContent );
        if ( skinItems == null )
        {
            Debug.LogError( "Invalid Json file for highschool file" );
            return null;
        }
        return skinItems;
    }

    public List<BGSkinItem> BGSkinsToData ()
    {
        // Background skins use their own key, which SaveBGSkinsData writes.
        string fileContent = PlayerPrefs.GetString("bgskindata", bgSkinTextAsset.text);
        List<BGSkinItem> skinItems = WowUtil.ToObject<List<BGSkinItem>>(fileContent);
        if ( skinItems == null )
        {
            Debug.LogError("Invalid Json file for skin file");
            return null;
        }
        return skinItems;
    }

    ///////////////////////////////////////////SKINS SAVE ////////////////////////////////////////////////

    public void SaveState ( int key, List<EraserSkinItem> itemList )
    {
        // A null list is rejected before anything is written, so the previously saved state is
        // kept.
        if ( itemList == null )
        {
            Debug.LogError( "Achievements are null. Won't save in state" );
            return;
        }

        // Keys 1..4 map to the same PlayerPrefs keys the skin readers use. Any other key writes
        // nothing but still reaches the flush below.
        if ( key == 1 )
            PlayerPrefs.SetString( "premuimskinstatekay", DataToJson( itemList ) );
        else if ( key == 2 )
            PlayerPrefs.SetString( "retroskinstatekay", DataToJson( itemList ) );
        else if ( key == 3 )
            PlayerPrefs.SetString( "middleschoolskinstatekay", DataToJson( itemList ) );
        else if ( key == 4 )
            PlayerPrefs.SetString( "highschoolkinstatekay", DataToJson( itemList ) );
        // Flushes PlayerPrefs to disk after the write.
        PlayerPrefs.Save();
    }

    public void SaveBGSkinsData ( List<BGSkinItem> itemList )
    {
        // Writes the key without calling PlayerPrefs.Save.
        PlayerPrefs.SetString( "bgskindata", DataToJson( itemList ) );
    }

    private string DataToJson ( object state )
    {
        // Uses WowUtil's defaults: compact output and no type names.
        return WowUtil.ToJson( state );
    }
}
