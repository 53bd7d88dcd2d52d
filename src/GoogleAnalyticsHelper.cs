/*
 * Forwards screen, event, social and item logging calls to the GoogleAnalyticsV3 component found
 * in the scene during Awake. Each method passes its arguments straight through.
 */
using UnityEngine;

public class GoogleAnalyticsHelper : Singleton<GoogleAnalyticsHelper>
{
    private GoogleAnalyticsV3 googleAnalytics;

    void Awake()
    {
        // Found once here; calls made before Awake, or with no such component in the scene, have
        // nothing to forward to.
        googleAnalytics = FindObjectOfType<GoogleAnalyticsV3>();
    }

    public void LogScreen ( string title )
    {
        googleAnalytics.LogScreen( title );
    }

    public void LogEvent ( string eventCategory, string eventAction, string eventLabel, long value = -1 )
    {
        googleAnalytics.LogEvent( eventCategory, eventAction, eventLabel, value );
    }

    public void LogSocial ( string socialNetwork, string socialAction, string socialTarget )
    {
        googleAnalytics.LogSocial( socialNetwork, socialAction, socialTarget );
    }

    public void LogItem ( string transID, string name, string SKU, string category, double price, long quantity, string currencyCode = "USD" )
    {
        googleAnalytics.LogItem( transID, name, SKU, category, price, quantity, currencyCode );
    }
}
