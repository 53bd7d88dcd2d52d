/*
 * Wraps PlayerPrefs keys for the player's coins, stars, chosen skins and highest level, returning
 * fixed defaults when a key was never written.
 */
using UnityEngine;


public class PlayerManager : Singleton<PlayerManager> {

    public void UpdateCoin(int value)
    {
        // Reads, adds and writes with no clamp. A negative value spends, so 500 plus -200 leaves
        // 300.
        PlayerPrefs.SetInt("coinscount", GetCurrentCoins() + value);
    }
    public void UpdateStar(int value)
    {
        PlayerPrefs.SetInt("starcount", GetCurrentStars() + value);
    }
    public void SetCurrentEraserSkinPath(string path)
    {
        PlayerPrefs.SetString("eraserskinpath", path);
    }
    public void SetCurrentBackGroundSkinIndex(int value)
    {
        PlayerPrefs.SetInt("currentbgindex", value);
    }
    public void SetCurrentEquipedSkin(int value)
    {
        PlayerPrefs.SetInt("currentequipedskin", value);
    }

    public void SetMaxLevelPlayed(int value)
    {
        // Only ever raises the stored level; a lower or equal value is ignored.
        if (GetCurrentMaxLevel() < value)
        {
            Debug.Log("dsfa");
            PlayerPrefs.SetInt("maxlevelplayed", value);
        }
    }

    public int GetCurrentCoins()
    {
        // A first-time player starts with 500 coins.
        return PlayerPrefs.GetInt("coinscount", 500);
    }
    public int GetCurrentStars()
    {
        return PlayerPrefs.GetInt("starcount", 0);
    }
    public string GetCurrentEraserSkinPath()
    {
        return PlayerPrefs.GetString("eraserskinpath", "UI/Store/DefaultSkin");
    }
    public int GetCurrentBackGroundSkinIndex()
    {
        return PlayerPrefs.GetInt("currentbgindex", 0);
    }
    public int GetCurrentEquipedSkinIndex()
    {
        return PlayerPrefs.GetInt("currentequipedskin", 0);
    }

    public int GetCurrentMaxLevel()
    {
        // Defaults to 1, so the first level counts as reached.
        return PlayerPrefs.GetInt("maxlevelplayed", 1);
    }

}
