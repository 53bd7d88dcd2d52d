/*
 * Drives the dictionary screen. On Start it registers itself with the GameManager and fills three
 * scrolling lists, for 3-, 4- and 5-letter words, with one ListItem per DataProvider entry, and
 * writes each list's entry count. Three tab buttons choose which list is visible: the chosen tab
 * turns green and the others red. While the screen is enabled, the background sprite follows the
 * player's skin choice. Escape or the back button returns to the main menu.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DictionaryManagerUI : MonoBehaviour
{

    int itemCounter = 1;
    GameObject listItemPrefab;
    public string word { get; private set; }
    public string meaning { get; private set; }
    [SerializeField]
    GameObject dictionaryPanel, popup, mainMenuPanel;
    /// <summary>
    /// Indexed in step with buttons by OnBtnToggleButton; both need at least three entries.
    /// </summary>
    [SerializeField]
    GameObject[] dictionaryUI;
    [SerializeField]
    GameObject[] buttons;
    public Text popupWord;
    public Text popupDescription;

    public Text dictionaryCount_1;
    public Text dictionaryCount_2;
    public Text dictionaryCount_3;

    public Transform parentTransfrom_3_Letters;
    public Transform parentTranform_4_Letters;
    public Transform parentTransform_5_Letters;
    Dictionary<string, string> dictionary_3_Letters;
    Dictionary<string, string> dictionary_4_Letters;
    Dictionary<string, string> dictionary_5_Letters;

    [SerializeField]
    GameObject backgroundSkin;
    Sprite[] dictionarySkins;

    [SerializeField]
    Sprite redSprite;
    [SerializeField]
    Sprite greenSprite;
    // Use this for initialization
    public DictionaryManagerUI(string Word, string Meaning)
    {
        word = Word;
        meaning = Meaning;
    }
    void Start()
    {
        Singleton<GameManager>.Instance.dictionaryManager = this;
        // The prefab must be loaded before the PopulateDictionary calls below, which instantiate
        // it.
        listItemPrefab = WowResourceHelper.LoadResource<GameObject>("Prefabs/ListItem");
        itemCounter = 1;
        // Each call pairs a word length with its list parent and its count label; the third label
        // holds the 5-letter count.
        PopulateDictionary("Data/Dictionary_Letters_English_" + 3, parentTransfrom_3_Letters, dictionary_3_Letters, 3, dictionaryCount_1);
        PopulateDictionary("Data/Dictionary_Letters_English_" + 4, parentTranform_4_Letters, dictionary_4_Letters, 4, dictionaryCount_2);
        PopulateDictionary("Data/Dictionary_Letters_English_" + 5, parentTransform_5_Letters, dictionary_5_Letters, 5, dictionaryCount_3);
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnBackBtnClicked();
        }
    }

    void OnEnable()
    {
        if (Singleton<GoogleAnalyticsHelper>.Instance != null)
            Singleton<GoogleAnalyticsHelper>.Instance.LogScreen("Dictionary");

        // The skin may have changed while this screen was hidden and unsubscribed.
        dictionarySkins = Singleton<DataProvider>.Instance.GetDictionarySkins();
        SetCurrentBackGround();
        // Added here and removed in OnDisable, so the background only tracks skin changes while
        // the screen is shown.
        WowEvents.BackGroundChanged += SetCurrentBackGround;
    }

    public void SetCurrentBackGround()
    {
        // Needs dictionarySkins filled first, which OnEnable does before its first call; the index
        // comes from the player's chosen background skin.
        backgroundSkin.GetComponent<Image>().sprite = dictionarySkins[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
    }
    void PopulateDictionary(string path, Transform parent, Dictionary<string, string> dictionary, int dictionaryType, Text dictionaryItemCount)
    {
        int itemNumber = 1;
        // The entries come from the DataProvider, selected by word length.
        dictionary = Singleton<DataProvider>.Instance.GetDictionaryData(dictionaryType);
        foreach (KeyValuePair<string, string> keyValue in dictionary)
        {
            GameObject item = Instantiate(listItemPrefab, transform.position, Quaternion.identity);
            item.transform.SetParent(parent);
            // SetParent keeps world scale by default, so the local scale is reset to one to match
            // the prefab under the parent.
            item.transform.localScale = Vector3.one;
            item.transform.FindChild("Button/Name").GetComponent<Text>().text = keyValue.Key + string.Empty;
            // Entries are numbered from 1 in enumeration order, so the third entry shows "3".
            item.transform.FindChild("Button/Number").GetComponent<Text>().text = itemNumber + string.Empty;
            item.GetComponent<ListItem>().myMeaning = keyValue.Value;
            item.GetComponent<ListItem>().myName = keyValue.Key;
            itemNumber++;

        }
        // itemNumber ends one past the last number shown, so subtracting 1 gives the entry count,
        // or 0 for an empty dictionary.
        dictionaryItemCount.text = (itemNumber - 1).ToString();
        itemCounter = 1;

    }

    /// <summary>
    /// Opens the word popup and passes the word and meaning to both its FacebookPopup component and
    /// the visible labels.
    /// </summary>
    public void SetPupup(string word, string meaning)
    {
        popup.SetActive(true);
        popup.GetComponent<FacebookPopup>().word = word;
        popup.GetComponent<FacebookPopup>().meaning = meaning;
        popupDescription.text = meaning.ToString();
        popupWord.text = word.ToString();
    }

    public void OnBtnToggleButton(int DictionaryIndex)
    {
        itemCounter = 1;
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        // Loops over exactly three tabs; an index outside 0 to 2 leaves every tab red and every
        // list hidden.
        for (int i = 0; i <= 2; i++)
        {
            if (i == DictionaryIndex)
            {
                buttons[i].GetComponent<Image>().sprite = greenSprite;
                dictionaryUI[i].SetActive(true);
            }
            else
            {
                buttons[i].GetComponent<Image>().sprite = redSprite;
                dictionaryUI[i].SetActive(false);
            }
        }
    }
    public void OnBackBtnClicked()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        // Hiding this panel and showing the main menu is the whole return path, shared by the
        // Escape key and the back button.
        dictionaryPanel.SetActive(false);
        mainMenuPanel.SetActive(true);
    }


    void OnDisable()
    {
        WowEvents.BackGroundChanged -= SetCurrentBackGround;
    }
}
