/*
 * Builds and drives the level-selection UI: a row of ten class-room buttons and a grid of fifty
 * level buttons whose numbers are relabelled per class room. Start loads the item prefabs, fills
 * both menus, sets the background from the player's current skin and registers itself on
 * GameManager. The background is refreshed whenever WowEvents.BackGroundChanged fires while this
 * object is enabled. The two flags track which panel is showing, so the Escape key can step back
 * one screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StageSelectionUIManager : MonoBehaviour
{
    private GameObject selectoin_Menu_Item;
    private GameObject class_Room_Item;
    [SerializeField] private GameObject selectionPanel;
    [SerializeField] private GameObject classRoomPanel;

    [SerializeField] private GameObject mainMenuPanel;
    public GameObject popup;
    [SerializeField] private Transform selectionMenuParent;
    [SerializeField] private Transform classRoomMenuParent;
    private int itemCounter;
    public GameObject classItemReference;
    private List<GameObject> itemList = new List<GameObject>();

    public Text coinsText;
    public Text starsText;

    [SerializeField] private GameObject backGround;
    private Sprite[] backgroundSkin;

    public bool isClassRoomActive;
    public bool isStageSelectionActive;

    private void Start()
    {
        backgroundSkin = Singleton<DataProvider>.Instance.GetLevelSelectionSkins();
        backGround.GetComponent<Image>().sprite = backgroundSkin[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
        // GetInt returns 0 for a key that was never set, so on first run 1 is stored before the
        // menus are built.
        if ( PlayerPrefs.GetInt( "levellockindex" ) == 0 )
            PlayerPrefs.SetInt( "levellockindex", 1);

        itemCounter = 1;
        class_Room_Item = WowResourceHelper.LoadResource<GameObject>( "Prefabs/ClassRoomItem" );
        selectoin_Menu_Item = WowResourceHelper.LoadResource<GameObject>( "Prefabs/SelectionMenuItem" );
        FillSelectionMenu();
        FillClassRoomMenu();
        PlayerPrefs.SetInt("levellockindex", Singleton<GameManager>.Instance.maxLevelUnlocked);
        Singleton<GameManager>.Instance.selectionManager = this;
    }

    private void OnEnable()
    {
        // Paired with the removal in OnDisable; the event is static, so without it a disabled or
        // destroyed manager would stay subscribed.
        WowEvents.BackGroundChanged += SetCurrentBackGround;
    }

    public void SetCurrentBackGround()
    {
        backGround.GetComponent<Image>().sprite = backgroundSkin[Singleton<GameManager>.Instance.playerManager.GetCurrentBackGroundSkinIndex()];
    }

    private void FillSelectionMenu()
    {
        for ( int i = 0; i < 50; i++ )
        {
            GameObject temp = Instantiate( selectoin_Menu_Item, transform.position, Quaternion.identity );
            temp.transform.SetParent( selectionMenuParent );
            temp.transform.localScale = new Vector3( 1.5f, 1.5f, 1.5f );
            // Labels start at 1 through itemCounter, giving 1..50 on first fill;
            // ChangeLevelIconTexts later relabels these same objects.
            temp.GetComponent<SelectionMenuItem>().levelNumber.text = itemCounter + string.Empty;
            itemList.Add( temp );
            ++itemCounter;
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))     
        {       
            // Escape steps back one screen: from the class-room view to the main menu, or from the
            // level grid to the class-room view.
            if (isClassRoomActive && !isStageSelectionActive)
                BackToMainMenu();
            else if((isStageSelectionActive))
                OnClickBackBtn();

        }
    }

    private void FillClassRoomMenu()
    {
        // The spacing is 1.5 item widths. For example, width 100 gives a step of 150 and
        // maxWidthOfAllItems of 150 * 11 = 1650, so the ten items sit at x - 1650, x - 1500, ... x
        // - 300.
        float width = classItemReference.GetComponent<RectTransform>().rect.width + (classItemReference.GetComponent<RectTransform>().rect.width / 2);
        float maxWidthOfAllItems = width * 10 + width;
        float leftBoundOfScreen = transform.localPosition.x - maxWidthOfAllItems;
        var scaleFactor = 0.86f;
        for ( int i = 0; i < 10; i++ )
        {
            GameObject temp = Instantiate( class_Room_Item, transform.localPosition, Quaternion.identity );
            temp.transform.SetParent( classRoomMenuParent );
            temp.transform.localPosition = new Vector3( leftBoundOfScreen, temp.transform.position.y, temp.transform.localPosition.z );
            temp.transform.localScale = Vector3.one * scaleFactor;
            // itemID is the item's position 0..9 in this row.
            temp.GetComponent<ClassRoomItem>().itemID = i;
            leftBoundOfScreen += width;
        }
    }

    public void ClassSelection( int index )
    {
        selectionPanel.SetActive( true );
    }

    public void ChangeLevelIconTexts( int index )
    {
        int counter = 1;
        // index is 1-based. For example, index 2 gives counter 50 and the fifty items are labelled
        // 51..100, while index 1 gives 1..50.
        index--;
        counter = 50 * index;
       
        for ( int i = 0; i < itemList.Count; i++ )
        {
            counter++;
            itemList[i].GetComponent<SelectionMenuItem>().levelNumber.text = counter + string.Empty;
        }
        
        classRoomPanel.SetActive( false );
        selectionPanel.SetActive( true );
    }


    public void OnClickBackBtn ()
    {
        isStageSelectionActive = false;
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        selectionPanel.SetActive( false );
        classRoomPanel.SetActive( true );
    }

    public void BackToMainMenu()
    {
        isClassRoomActive = false;
        classRoomPanel.SetActive( false );
        mainMenuPanel.SetActive( true );
    }

    public void OnClickOKBtn ()
    {
        isStageSelectionActive = true;
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        selectionPanel.SetActive( true );
        popup.SetActive( false );
    }

    public void Deactive()
    {
        selectionPanel.SetActive( false );
    }

    void OnDisable()
    {
        WowEvents.BackGroundChanged -= SetCurrentBackGround;
    }
}
