/*
 * One store row is built per eraser, from lists 1 to 4 in that order. items and skins are kept as
 * parallel lists, so one index names both a row and its data. Clicking a row's button buys the
 * eraser when it is not owned and equips it when it is. After every click ShowItems relabels all
 * rows from the data and the saved eraser path.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The store's eraser panel, filled from DataProvider's four eraser lists. An item is bought for
/// coins and marked bought in its list; equipping saves its sprite path, which the gameplay
/// eraser and its bullets use.
/// </summary>
public class EraserSkinsUIManager : MonoBehaviour
{
    [SerializeField]
    private Transform parent;
    [SerializeField]
    private GameObject popup;

    private List<GameObject> items = new List<GameObject>();
    private List<EraserSkinItem> skins = new List<EraserSkinItem>();

    void Awake()
    {
        Singleton<GameManager>.Instance.eraserManager = this;
    }

    void Start()
    {
        GameObject eraserMenuItem = WowResourceHelper.LoadResource<GameObject>(WowConfigs.STORE_ERASER_ITEM_PATH);
        for (int list = 1; list <= 4; list++)
        {
            foreach (EraserSkinItem skin in Singleton<DataProvider>.Instance.GetEraserSKins(list))
            {
                // The index is read before the Add calls and copied into a local each pass, so
                // every listener keeps its own value. For example, if list 1 holds 3 erasers, the
                // first eraser of list 2 gets index 3.
                int index = skins.Count;
                GameObject item = Instantiate(eraserMenuItem);
                item.transform.SetParent(parent);
                item.transform.localScale = Vector3.one;
                item.transform.FindChild("Name").GetComponent<Text>().text = skin.name;
                item.transform.FindChild("Icon").GetComponent<Image>().sprite = WowResourceHelper.LoadSprite(skin.path);
                item.transform.FindChild("Button").GetComponent<Button>().onClick.AddListener(() => OnItemClicked(index));
                items.Add(item);
                skins.Add(skin);
            }
        }
        ShowItems();
    }

    public void OnItemClicked(int index)
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        EraserSkinItem skin = skins[index];
        // Buying and equipping are separate clicks: a successful buy only marks the eraser owned,
        // and a second click equips it.
        if (skin.isPurchased == 0)
        {
            // The comparison uses >=, so a price equal to the coin balance is accepted and leaves
            // 0 coins.
            if (Singleton<PlayerManager>.Instance.GetCurrentCoins() >= skin.price)
            {
                Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Clicks", skin.name + " Eraser Clicks", -1);
                Singleton<PlayerManager>.Instance.UpdateCoin(-skin.price);
                // This changes the EraserSkinItem object that GetEraserSKins yielded, so anything
                // holding that same object sees it as bought.
                skin.isPurchased = 1;
                WowEvents.OnBuyCoins();
            }
            else
            {
                popup.SetActive(true);
            }
        }
        else
        {
            Singleton<PlayerManager>.Instance.SetCurrentEraserSkinPath(skin.path);
            // The path is what ShowItems compares, so every row whose path matches the saved one
            // reads Equipped.
            Singleton<PlayerManager>.Instance.SetCurrentEquipedSkin(index);
            Singleton<GoogleAnalyticsHelper>.Instance.LogEvent("IAP", "IAP Use", skin.name + " Eraser Use", -1);
        }
        ShowItems();
    }

    void ShowItems()
    {
        for (int i = 0; i < items.Count; i++)
        {
            // Each row must keep a Button child with a Label child holding a Text; if either is
            // missing, FindChild yields null and GetComponent throws.
            Text label = items[i].transform.FindChild("Button/Label").GetComponent<Text>();
            if (skins[i].isPurchased == 0)
                label.text = skins[i].price + string.Empty;
            else if (skins[i].path == Singleton<PlayerManager>.Instance.GetCurrentEraserSkinPath())
                label.text = "Equipped";
            else
                label.text = "Equip";
        }
    }
}
