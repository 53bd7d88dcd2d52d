// Stand-in for the Google Analytics plug-in (GoogleAnalyticsV3): prints each hit it is given.
using System.Globalization;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    public void LogScreen(string title)
    {
        Debug.Log("[analytics] screen '" + title + "'");
    }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Debug.Log("[analytics] event '" + eventCategory + "' / '" + eventAction + "' / '" + eventLabel + "' value " + value);
    }

    public void LogSocial(string socialNetwork, string socialAction, string socialTarget)
    {
        Debug.Log("[analytics] social '" + socialNetwork + "' / '" + socialAction + "' / '" + socialTarget + "'");
    }

    public void LogItem(string transID, string name, string SKU, string category, double price, long quantity, string currencyCode)
    {
        Debug.Log("[analytics] item transaction '" + transID + "' '" + name + "' sku '" + SKU + "' category '" + category + "' "
            + quantity + " x " + price.ToString("0.##", CultureInfo.InvariantCulture) + " " + currencyCode);
    }
}
