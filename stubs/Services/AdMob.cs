// Stand-in for the AdMob ads plug-in (GoogleMobileAds.Api): a banner view that loads at once,
// shows itself (OnAdLoaded) and hides on request; Showing tells whether any banner is on screen.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("smart banner");

        readonly string name;

        AdSize(string name) { this.name = name; }

        public override string ToString() { return name; }
    }

    public enum AdPosition { Bottom }

    public class AdRequest
    {
        AdRequest() { }

        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; internal set; }
    }

    public class BannerView
    {
        // A banner stays on screen until it is hidden, even when the game drops its reference.
        static readonly HashSet<BannerView> shown = new HashSet<BannerView>();

        readonly string adUnitId;
        readonly AdSize size;
        readonly AdPosition position;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>Whether a banner is on screen now.</summary>
        public static bool Showing { get { return shown.Count > 0; } }

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            shown.Add(this);
            Debug.Log("[admob] banner shown (" + size + ", " + position + ", unit '" + adUnitId + "')");
            if (OnAdLoaded != null) OnAdLoaded(this, EventArgs.Empty);
        }

        public void Hide()
        {
            shown.Remove(this);
            Debug.Log("[admob] banner hidden");
        }
    }
}
