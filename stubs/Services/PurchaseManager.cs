// Stand-in for the native billing wrapper PurchaseManager and its Callback: purchases answer unpaid;
// the OS checks tell the truth about this machine (billing only on iOS and Android).
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public delegate void Callback(bool success);

public class PurchaseManager
{
    static PurchaseManager instance;
    static bool initialized;

    Callback restoreCallback;

    PurchaseManager() { }

    public static PurchaseManager Instance()
    {
        if (instance == null) instance = new PurchaseManager();
        return instance;
    }

    public static bool IsInitialized() { return initialized; }

    public void initialize()
    {
        initialized = true;
        Debug.Log("[billing] initialised");
    }

    public bool IsProductAvailable(string productId) { return initialized; }

    public void BuyProduct(string productId, Action<Product> onPurchased)
    {
        if (!initialized) { Debug.Log("[billing] purchase of '" + productId + "' refused: not initialised"); return; }
        Debug.Log("[billing] purchase of '" + productId + "' declined: unpaid");
    }

    public bool IsOsCompatible()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android;
    }

    public bool IsOsiOS() { return Application.platform == RuntimePlatform.IPhonePlayer; }

    public void SetRestoreCallback(Callback callback) { restoreCallback = callback; }

    public void StartRestoration()
    {
        Debug.Log("[billing] restore: no store on this machine");
        if (restoreCallback != null) restoreCallback(false);
    }
}
