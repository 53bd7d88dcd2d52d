/*
 * Provides game-wide events as static Action fields, each with an On method that raises it only
 * when it has at least one subscriber.
 */
using UnityEngine;

public class WowEvents
{
    /// <summary>
    /// Static fields outlive scenes, so subscribers must remove their handlers, as
    /// StageSelectionUIManager does in OnDisable.
    /// </summary>
    public static System.Action<bool> GameOver;
    public static System.Action StarPicked;
    public static System.Action<int> AlphabetPicked;
    public static System.Action LevelContinued;
    public static System.Action BackGroundChanged;
    public static System.Action BuyCoins;

    public static void OnGameOver ( bool status )
    {
        // The null check avoids invoking an event with no handlers; every On method below follows
        // the same pattern.
        if ( GameOver != null )
        {
            GameOver( status );
        }
    }

    public static void OnAlphabetPicked ( int index )
    {
        if ( AlphabetPicked != null )
        {
            AlphabetPicked( index );
        }
    }

    public static void OnStarPicked ()
    {
        if ( StarPicked != null )
        {
            StarPicked();
        }
    }

    public static void OnLevelContinued ()
    {
        if ( LevelContinued != null )
        {
            LevelContinued();
        }
    }

    public static void OnBackGroundChanged ()
    {
        if ( BackGroundChanged != null )
        {
            BackGroundChanged();
        }
    }

    public static void OnBuyCoins ()
    {
        if ( BuyCoins != null )
        {
            BuyCoins();
        }
    }
}
