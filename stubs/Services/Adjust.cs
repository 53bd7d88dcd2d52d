// Stand-in for the Adjust attribution plug-in (com.adjust.sdk): prints each event it is given.
using System.Globalization;
using UnityEngine;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        internal readonly string token;
        internal double? revenue;
        internal string currency;

        public AdjustEvent(string eventToken) { token = eventToken; }

        public void setRevenue(double amount, string currency)
        {
            revenue = amount;
            this.currency = currency;
        }
    }

    public static class Adjust
    {
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            string line = "[adjust] event '" + adjustEvent.token + "'";
            if (adjustEvent.revenue.HasValue)
                line += " revenue " + adjustEvent.revenue.Value.ToString("0.######", CultureInfo.InvariantCulture) + " " + adjustEvent.currency;
            Debug.Log(line);
        }
    }
}
