/*
 * Runs the purchase buttons for the "premium" and "pack2" products through PurchaseManager.
 * OnEnable wires the buttons and schedules InitPurchaseManager one second later. If the store is
 * already initialized, each buy button is enabled only when its product is available; otherwise
 * initialization is started. Buying either product ends in GoodsBought. That sets the "removead"
 * pref, which AdManager checks, hides the buy panel and destroys every object tagged AdBanner. A
 * premium purchase then starts a pack2 purchase right away unless pack2 was already bought in this
 * session.
 */
using UnityEngine;
using System.Xml.Serialization;

using UnityEngine.Purchasing;
using UnityEngine.UI;

public partial class IAPManager : Singleton<IAPManager>{

	public bool m_IsGeneratePurchasePanel = false;

	[SerializeField]
    public GameObject IAP_BuyPanel;

	[SerializeField]
	private Button RestorePremium;
	[SerializeField]
	private Button PurchasePremium;
	[SerializeField]
	private Button PurchaseSpecialPack;

	private bool alreadyBoughtPack2 = false;
	private bool alreadyBoughtSpecialPack = false;

	void Start()
	{
		// This flag follows the stored "removead" pref, not a product check.
		alreadyBoughtPack2 = (PlayerPrefs.GetInt("removead",0) == 1);
	}
	
	void OnEnable()
    {
    	// Invoke calls the method by name one second later. When the store is not yet initialized,
    	// that call only starts initialization and leaves the buttons as they are.
    	Invoke("InitPurchaseManager",1f);
        if (RestorePremium!=null)
        	RestorePremium.onClick.AddListener(OnRestorePressed);
        if (PurchasePremium!=null)
        	PurchasePremium.onClick.AddListener(OnPremiumPackPressed);
        if (PurchaseSpecialPack != null)
            PurchaseSpecialPack.onClick.AddListener(OnSpecialPackPressed);

        Debug.Log("IAPmanager enable");

    }


	void InitPurchaseManager()
	{
	   Debug.Log(PurchaseManager.IsInitialized());

	   if(PurchaseManager.IsInitialized())
	   {
            CheckForRestoration();
            bool isAvailble = PurchaseManager.Instance().IsProductAvailable("premium");
            PurchasePremium.interactable = isAvailble;

            isAvailble = PurchaseManager.Instance().IsProductAvailable("pack2");
            PurchaseSpecialPack.interactable = isAvailble;

        }
        else
	  	{    
	   		PurchaseManager.Instance().initialize();
	   }

        Debug.LogError("InitPurchaseManager");
    }


    void OnSpecialPackPressed()
    {
        Debug.Log("Button Pressed");
        PurchaseManager.Instance().BuyProduct("pack2", OnSpecialPackCallBack);
    }

    void OnSpecialPackCallBack(Product p)
    {
        // Only a product whose id is "pack2" counts here, and it locks both buy buttons.
        if (p.definition.id.Equals("pack2"))
        {
            alreadyBoughtSpecialPack = true;
            PurchaseSpecialPack.interactable = false;
            PurchasePremium.interactable = false;
            GoodsBought();
        }
    }

    void OnPremiumPackPressed()
    {
	    Debug.Log("Button Pressed");
        PurchaseManager.Instance().BuyProduct("premium", OnPremiumPackCallBack);
    }

    void OnPremiumPackCallBack(Product p)
    {
	    if(p.definition.id.Equals("premium"))
	    {
	    	alreadyBoughtPack2 = true;
            PurchasePremium.interactable = false;
            GoodsBought();
            
            // alreadyBoughtSpecialPack is set only by OnSpecialPackCallBack during this session,
            // so the chained pack2 purchase starts unless that callback already ran.
            if (!alreadyBoughtSpecialPack)
            {
                Debug.Log("Call For Special Pack");
                PurchaseManager.Instance().BuyProduct("pack2", OnSpecialPackCallBack);
            }
        }
    }

	void OnRestorePressed()
	{
    	RestorePurchasesOnPurchase();
    }
    
 		
	void CheckForRestoration()
    {
    	Debug.Log("CheckForRestoration");
    }	
    
    public void RestorePurchasesOnPurchase()
    {
    	PurchaseManager mgr=PurchaseManager.Instance();
    	    	
    	// Restoring happens only on a compatible OS, and only on iOS. On other systems this method
    	// does nothing.
    	if(!mgr.IsOsCompatible())
    		return;

    	bool isOsiOS = mgr.IsOsiOS();

    	if(isOsiOS)
    	{
    		Callback callback=this.OnRestored;
    			
    		mgr.SetRestoreCallback(callback);
    		mgr.StartRestoration();

    		return;
    	}
    	

    }

	void OnRestored(bool success)
	{

		Debug.Log("On Restored."+success);
	}
	
	
	void GoodsBought()
	{
		Debug.Log("Premium Purchased");
        RemoveAds();
    }

    /// <summary>
    /// The pref persists across runs, so ShowInterstitial and ShowBanner keep skipping ads after a
    /// restart.
    /// </summary>
    public void RemoveAds()
    {
        PlayerPrefs.SetInt("removead", 1);
        IAP_BuyPanel.SetActive(false);
        PurchasePremium.interactable = false;
        PurchaseSpecialPack.interactable = false;

        GameObject[] smallBanner = GameObject.FindGameObjectsWithTag("AdBanner");
        foreach (GameObject banner in smallBanner)
        {
            Destroy(banner);
        }
    }

}
