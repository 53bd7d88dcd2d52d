/*
 * Connects the game to Unity IAP. StartInitializing registers every coin pack as a consumable and
 * the two unlock items as non-consumables, and the store answers later through OnInitialized or
 * OnInitializeFailed. The Buy methods go through BuyProductID, which starts a purchase only after
 * OnInitialized has stored the controller. The store then calls ProcessPurchase, which grants
 * coins, the ad-removal flag or unlocked levels, or it calls OnPurchaseFailed. The controller and
 * extensions are static, so all instances share one store connection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class IAPManager : Singleton<IAPManager>, IStoreListener
{
    /// <summary>
    /// These product ids are matched exactly and case-sensitively in ProcessPurchase, so they must
    /// equal the ids set up in the store.
    /// </summary>
    public static string noAddsKey = "com.lanvinor.crushwords.remads";
    public static string unlockAllLevelKey = "com.lanvinor.crushwords.unlocklevels";

    /// <summary>
    /// Stays null until OnInitialized runs. IsInitialized and StartInitializing both test it, so no
    /// purchase can start before then.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    /// <summary>
    /// Parallel to coinsList: the pack at storeItemIds[i] grants coinsList[i] coins, so coinsList
    /// must be at least as long.
    /// </summary>
    public List<string> storeItemIds;
    public List<int> coinsList;
    public static string kProductIDNonConsumable = "nonconsumable";
    public static string kProductIDSubscription = "subscription";

    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";

    static Action<bool> RestoreCallback;

    void Awake()
    {
        Singleton<GameManager>.Instance.inAppManager = this;
    }

    public void StartInitializing()
    {
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }

    /// <summary>
    /// The guard makes repeat calls harmless once the store is ready. While an Initialize call is
    /// still pending, though, a second call starts another one.
    /// </summary>
    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }

        // StandardPurchasingModule chooses the store of the platform the game runs on.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        for (int i = 0; i < storeItemIds.Count; i++)
            builder.AddProduct(storeItemIds[i], ProductType.Consumable);

        builder.AddProduct(noAddsKey, ProductType.NonConsumable);
        builder.AddProduct(unlockAllLevelKey, ProductType.NonConsumable);

        // This call is asynchronous: it returns at once, and the result arrives later through
        // OnInitialized or OnInitializeFailed on this object.
        UnityPurchasing.Initialize(this, builder);
    }

    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    public void BuyConsumable(int Id)
    {
        // Id is an index into storeItemIds; an index outside the list throws.
        BuyProductID(storeItemIds[Id]);
    }

    public void BuyNoAdds()
    {
        BuyProductID(noAddsKey);
    }

    public void BuyAllLevels()
    {
        BuyProductID(unlockAllLevelKey);
    }

    public void BuySubscription()
    {
        BuyProductID(kProductIDSubscription);
    }

    public void ButItemFromStore(string prodID, int co)
    {
        BuyProductID(prodID);
    }

    private void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            // WithID gives null for an id that was not registered with the builder.
            Product product = m_StoreController.products.WithID(productId);

            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // The purchase runs asynchronously; its outcome comes back through ProcessPurchase
                // or OnPurchaseFailed.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    public void RestorePurchases()
    {
        if (!IsInitialized())
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // Restoring is only started on Apple players; every other platform only logs.
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            Debug.Log("RestorePurchases started ...");

            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();

            // The callback only receives a success flag. Any restored products are delivered
            // through ProcessPurchase, as new purchases are.
            apple.RestoreTransactions((result) => {
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }


    /// <summary>
    /// The failure is only logged. The controller stays null, so a later StartInitializing call
    /// tries again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        for (int i = 0; i < storeItemIds.Count; i++)
        {
            if (String.Equals(args.purchasedProduct.definition.id, storeItemIds[i], StringComparison.Ordinal))
            {
                // For example, with coinsList {100, 500}, buying storeItemIds[1] adds 500 coins.
                Singleton<GameManager>.Instance.playerManager.UpdateCoin(coinsList[i]);
                WowEvents.OnBuyCoins();
                Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Purchases", storeItemIds[i] + "", -1);
                // Every coin pack also sets the same removead flag that the ad-removal purchase
                // sets.
                PlayerPrefs.SetInt("removead", 1);
                com.adjust.sdk.AdjustEvent adjust = new com.adjust.sdk.AdjustEvent("YOUR_ADJUST_EVENT_TOKEN");
                adjust.setRevenue(coinsList[i], "USD");
                com.adjust.sdk.Adjust.trackEvent(adjust);
            }
        }
        if (String.Equals(args.purchasedProduct.definition.id, noAddsKey, StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("removead", 1);
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Purchases", "Ads Removed", -1);
            Debug.Log(PlayerPrefs.GetInt("removead") + "addss removed");
            com.adjust.sdk.AdjustEvent adjust = new com.adjust.sdk.AdjustEvent("YOUR_ADJUST_EVENT_TOKEN");
            adjust.setRevenue(0.99f, "USD");
            com.adjust.sdk.Adjust.trackEvent(adjust);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, unlockAllLevelKey, StringComparison.Ordinal))
        {
            // Besides setting the max level played to 500, this purchase also sets the removead
            // flag.
            Singleton<PlayerManager>.Instance.SetMaxLevelPlayed(500);
            PlayerPrefs.SetInt("removead", 1);
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Purchases", "Unlock All Levels", -1);
            Debug.Log("All level successfully Unlocked");
            com.adjust.sdk.AdjustEvent adjust = new com.adjust.sdk.AdjustEvent("YOUR_ADJUST_EVENT_TOKEN");
            adjust.setRevenue(6.99f, "USD");
            com.adjust.sdk.Adjust.trackEvent(adjust);
        }
        else if (string.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Complete is returned on every path. It tells Unity IAP the purchase is finished, so
        // consumables can be bought again. The reward must therefore be granted in this call,
        // because there is no pending path.
        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// A failure is only logged; nothing is granted and no message is shown.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
