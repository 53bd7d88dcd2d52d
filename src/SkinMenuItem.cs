/*
 * Drives one skin entry in the store list. Start shows either the price and buy button or the
 * equip controls, depending on isPurchased. Buy either spends coins to purchase the skin or equips
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkinMenuItem : MonoBehaviour {

    public Text name;
    public Text priceText;    
    public string path;
    public GameObject icon;
    public GameObject button;
    public GameObject coinIcon;
    public GameObject equipText;
    public GameObject equipParent;
    public Sprite greenBGButton;
    public Image buttonImage;

    public int price;
    public int isPurchased;

    public int id;

    // Use this for initialization
    void Start()
    {
        // Only 1 counts as owned here, and Buy acts only on 0 or 1.
        if (isPurchased == 1)
        {
            coinIcon.SetActive(false);
            button.SetActive(false);
        }
        else
        {
            equipParent.SetActive(false);
            equipText.SetActive(false);
            priceText.text = price + "";
        }
        icon.GetComponent<Image>().sprite = WowResourceHelper.LoadSprite(path);
       
    }

    public void Buy()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        if (isPurchased == 0)
        {
            // An equal balance is enough: 300 coins buys a 300-coin skin and leaves 0.
            if (Singleton<GameManager>.Instance.playerManager.GetCurrentCoins() >= price)
            {
                Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Clicks", name.text + " Skin Clicks", -1);
                Singleton<GameManager>.Instance.playerManager.UpdateCoin(-price);
                // The new record is marked purchased (1) and handed to bgManager under this item's
                // id.
                BGSkinItem data = new BGSkinItem(name.text, path, 1, price);
                Singleton<GameManager>.Instance.bgManager.UpdateSkinLists(id, data);
                // Raising BuyCoins lets subscribers, such as an open StoreManagerUI, refresh the
                // coin label after the deduction.
                WowEvents.BuyCoins();
            }
            else
            {
                Debug.Log("Total Coins" + PlayerPrefs.GetInt("coinscount"));
                Debug.Log("not enough coins");
                Singleton<GameManager>.Instance.bgManager.ActivePopup();
            }
        }
        else if (isPurchased == 1)
        {
            Singleton<GameManager>.Instance.bgManager.EquipItem(id);
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Use", name.text + " Skin Use", -1);
        }
    }

}
