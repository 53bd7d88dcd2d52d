/*
 * Runs the store screen. It pops in when enabled, builds coin pack rows from game data and
 * switches between the coins, erasers and skins tabs. No-ads and unlock-all purchases are passed
 * on to IAPManager, and the screen closes on Back or Escape. While enabled it listens to
 * WowEvents.BuyCoins, so the coin label follows every purchase.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StoreManagerUI : MonoBehaviour
{

    [SerializeField]
    private GameObject background;
    [SerializeField]
    private GameObject store;
    [SerializeField]
    private GameObject coinsPanel;
    [SerializeField]
    private GameObject mainPanel;
    [SerializeField]
    private GameObject eraserPanel;
    [SerializeField]
    private GameObject skinPanel;
    [SerializeField]
    private GameObject Coins;
    [SerializeField]
    private GameObject storeItemPanel;
    [SerializeField]
    private GameObject wavePanel;
    [SerializeField]
    private AnimationCurve animCurve;
    [SerializeField]
    private GameObject[] store_Items;
    [SerializeField]
    private MainMenuUIManager mainMenuUIManager;
    private GameObject storeItemCoins;
    [SerializeField]
    private Text coinText;

    private StoreItem[] storeItems;
    private Sprite[] backgroundSkins;
    [SerializeField]
    private Transform parent;
    /// <summary>
    /// Running position given to each coin pack row, matching that pack's entry in inAppManager's
    /// lists.
    /// </summary>
    private int coinCounter;
    [SerializeField]
    private Text unlockLevelPrice;
    [SerializeField]
    private Text noAddsPrice;

    void Start()
    {
       
        
        // Fixed labels formatted to two decimals, for example "$6.99".
        unlockLevelPrice.text ="$"+ 6.99.ToString("F2") ;
        noAddsPrice.text ="$"+ .99.ToString("F2");
        // The row prefab must be loaded before FillStoreItems instantiates it.
        storeItemCoins = WowResourceHelper.LoadResource<GameObject>("Prefabs/StoreCoinMenuItem");
        FillStoreItems(storeItems);
        WowEvents.OnBuyCoins();
    }

    void OnEnable()
    {
        Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Store");
        // Removed again in OnDisable, so a hidden store stops updating and reopening does not add
        // a second handler.
        WowEvents.BuyCoins += SetCurrentCoinStatus;
        background.transform.localScale = Vector3.zero;
        // SetUpdate(true) runs the 0.6 s pop-in on unscaled time, so it still plays when
        // Time.timeScale is 0.
        background.transform.DOScale(Vector3.one, 0.6f).SetEase(animCurve).SetUpdate(true);

    }

    public void SetCurrentCoinStatus()
    {
        coinText.text = Singleton<PlayerManager>.Instance.GetCurrentCoins().ToString();
    }

    public void FillStoreItems(StoreItem[] items)
    {
        // Rows always come from dataHelper.StoreItemToData, whatever array is passed in.
        items = Singleton<GameManager>.Instance.dataHelper.StoreItemToData();
        for (int i = 0; i < items.Length; i++)
        {
            GameObject temp = Instantiate(storeItemCoins, transform.position, Quaternion.identity);
            temp.transform.SetParent(parent);
            // SetParent keeps the world transform by default, so the scale is reset to one.
            temp.transform.localScale = Vector3.one;
            temp.GetComponent<StoreItemUI>().id = items[i].iD;
            // Default float formatting shows 0.99 as "$0.99" but 1 as "$1".
            temp.GetComponent<StoreItemUI>().price.text = "$"+items[i].price;
            temp.GetComponent<StoreItemUI>().count.text = items[i].itemCount + " Coins";
            temp.GetComponent<StoreItemUI>().index = coinCounter;
            // Ids and coin counts are appended in the same order, so entry i of each list
            // describes the same pack.
            Singleton<GameManager>.Instance.inAppManager.storeItemIds.Add(items[i].iD);
            Singleton<GameManager>.Instance.inAppManager.coinsList.Add(items[i].itemCount);
            coinCounter++;
        }
        // Called only after every pack is registered, so initialization sees the full product
        // list.
        Singleton<GameManager>.Instance.inAppManager.StartInitializing();
    }



    public void OnClickBtnBuyCoins()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Coins Button Clicks", -1);
        wavePanel.SetActive(true);
        storeItemPanel.SetActive(true);
        Coins.SetActive(true);
        coinsPanel.SetActive(true);
        mainPanel.SetActive(false);
        // Tab 0 is coins, 1 is erasers and 2 is skins, as the three buy handlers pass them.
        OnBtnToggleButton(0);
    }

    public void OnClickBtnBuyNo_Adds()
    {
        Singleton<IAPManager>.Instance.BuyNoAdds();
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Clicks", "Remove Ads Clicks", -1);
    }

    public void OnClickBtnBuy_Eraser()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Erasers Button Clicks", -1);
        wavePanel.SetActive(true);
        storeItemPanel.SetActive(true);
        Coins.SetActive(true);
        eraserPanel.SetActive(true);
        mainPanel.SetActive(false);
        OnBtnToggleButton(1);
    }

    public void OnClickBtnBuySKins()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Store Button", "Skins Button Clicks", -1);
        wavePanel.SetActive(true);
        storeItemPanel.SetActive(true);
        Coins.SetActive(true);
        skinPanel.SetActive(true);
        mainPanel.SetActive(false);
        OnBtnToggleButton(2);
    }

    public void OnClickBtnUnlockAllahLevels()
    {
        Singleton<IAPManager>.Instance.BuyAllLevels();
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Clicks", "Unlock All Level Clicks", -1);
    }

    public void OnClickBtnBack()
    {
        // The store hides at once, and isStoreActive is cleared 0.1 s later through Invoke.
        this.gameObject.SetActive(false);
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        Invoke("EnableMainMenu", .1f);
        // The main menu is told it is visible again only when the active scene is MainMenu.
        if (SceneManager.GetActiveScene().name == "MainMenu")
        {
            mainMenuUIManager.OnScreenVisible();
        }
    }

    void Update()
    {
        // Escape is also what the Android back button reports, so either one closes the store.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnClickBtnBack();
        }
    }

    void OnDisable()
    {
        WowEvents.BuyCoins -= SetCurrentCoinStatus;
    }

    public void OnBtnToggleButton(int itemIndex)
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        // Always touches indices 0 to 2, so store_Items needs at least three entries; exactly one
        // of them ends up active.
        for (int i = 0; i <= 2; i++)
        {
            if (i == itemIndex)
            {
                store_Items[i].SetActive(true);
            }
            else
            {
                store_Items[i].SetActive(false);
            }
        }
    }

    private void EnableMainMenu()
    {
        mainMenuUIManager.isStoreActive = false;
    }
}
