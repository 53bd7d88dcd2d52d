/*
 * Awake registers this panel with GameManager so other code can reach UpdateSkinLists and
 * EquipItem. Start builds the rows in list order, which makes a row's id equal to its skin's index
 * in DataProvider's background list. Both public methods rely on that: id picks both the row in
 * items and the entry in that list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The store's background skins panel: one SkinMenuItem per skin of DataProvider. Buying stores
/// the skin as owned, equipping saves its index and tells every screen to change its background.
/// </summary>
public class BackgroundSkinUIManager : MonoBehaviour
{
    [SerializeField]
    private Transform parent;
    [SerializeField]
    private GameObject popup;

    private List<SkinMenuItem> items = new List<SkinMenuItem>();

    void Awake()
    {
        Singleton<GameManager>.Instance.bgManager = this;
    }

    void Start()
    {
        GameObject skinMenuItem = WowResourceHelper.LoadResource<GameObject>("Prefabs/SkinMenuItem");
        List<BGSkinItem> skins = Singleton<DataProvider>.Instance.GetBgSkins();
        for (int i = 0; i < skins.Count; i++)
        {
            SkinMenuItem item = Instantiate(skinMenuItem).GetComponent<SkinMenuItem>();
            // SetParent keeps the world transform by default, so under a scaled canvas the row's
            // local scale changes; resetting it to one makes the row take the parent's scale.
            item.transform.SetParent(parent);
            item.transform.localScale = Vector3.one;
            item.id = i;
            item.name.text = skins[i].name;
            item.path = skins[i].path;
            item.price = skins[i].price;
            item.isPurchased = skins[i].isPurchased;
            items.Add(item);
        }
    }

    public void UpdateSkinLists(int id, BGSkinItem data)
    {
        // The row is switched from buy to equip controls whatever data.isPurchased holds; an id
        // outside the list throws.
        Singleton<DataProvider>.Instance.GetBgSkins()[id] = data;
        items[id].isPurchased = data.isPurchased;
        items[id].coinIcon.SetActive(false);
        items[id].button.SetActive(false);
        items[id].equipParent.SetActive(true);
        items[id].equipText.SetActive(true);
    }

    public void EquipItem(int id)
    {
        Singleton<PlayerManager>.Instance.SetCurrentBackGroundSkinIndex(id);
        WowEvents.OnBackGroundChanged();
    }

    public void ActivePopup()
    {
        popup.SetActive(true);
    }
}
