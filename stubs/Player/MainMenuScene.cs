// Part of the console player that stands in for the Unity player: the MainMenu scene, built in
// code with the fields and button entries the scene would hold.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static Player.Build;

namespace Player
{
    static class MainMenuScene
    {
        public static void Build()
        {
            GameInitializer initializer = Make("GameInitializer", null).AddComponent<GameInitializer>();
            Set(initializer, "_persistentSingleton", Prefabs.PersistentSingleton);
            GameObject events = Make("EventSystem", null);
            // The new EventSystem is assigned to EventSystem.current by hand here, whereas Unity's
            // EventSystem makes itself current once it is enabled.
            EventSystem.current = events.AddComponent<EventSystem>();
            events.AddComponent<DragThresholdUtil>();

            GameObject canvas = Make("Canvas", null, 720, 1280);
            canvas.tag = "MainCanvas";
            Transform ui = canvas.transform;
            Image background = Picture("Background", ui, null, 720, 1280);

            GameObject mainMenuPanel = Make("MainMenuPanel", ui, 720, 1280);
            MainMenuUIManager mainMenu = mainMenuPanel.AddComponent<MainMenuUIManager>();
            GameObject classRoomPanel = Make("ClassRoomPanel", ui, 720, 1280, active: false);
            GameObject selectionPanel = Make("StageSelectionPanel", ui, 720, 1280, active: false);
            GameObject dictionaryPanel = Make("DictionaryPanel", ui, 720, 1280, active: false);
            GameObject storePanel = StorePanel.Build(ui, mainMenu);
            GameObject settingsPanel = Make("SettingsPanel", ui, 720, 1280, active: false);
            GameObject quitPopup = Make("QuitPopup", ui, 500, 300, active: false);
            StageSelectionUIManager stages = Make("StageSelectionManager", null).AddComponent<StageSelectionUIManager>();

            GameObject title = Label("Title", mainMenuPanel.transform, "Word Game").gameObject;
            ((RectTransform)title.transform).sizeDelta = new Vector2(400, 120);
            title.transform.localPosition = new Vector3(0, 400, 0);
            Button play = Btn("Play", mainMenuPanel.transform, mainMenu.OnPlayButtonClicked);
            Button dictionary = Btn("Dictionary", mainMenuPanel.transform, mainMenu.OnDictionaryButtonClicked);
            Button settings = Btn("Settings", mainMenuPanel.transform, mainMenu.OnSettingButtonClicked);
            Button store = Btn("Store", mainMenuPanel.transform, mainMenu.OnShopButtonClicked);
            Button facebookLogin = Btn("FacebookLogin", mainMenuPanel.transform);
            Set(mainMenu, "backgroundSprite", background.gameObject);
            Set(mainMenu, "dictionaryPanel", dictionaryPanel);
            Set(mainMenu, "mainMenuPanel", mainMenuPanel);
            Set(mainMenu, "classRoomPanel", classRoomPanel);
            Set(mainMenu, "storePanel", storePanel);
            Set(mainMenu, "settingPanel", settingsPanel);
            Set(mainMenu, "title", title);
            Set(mainMenu, "playButton", play.gameObject);
            Set(mainMenu, "dictionaryButton", dictionary.gameObject);
            Set(mainMenu, "settingsButton", settings.gameObject);
            Set(mainMenu, "storeButton", store.gameObject);
            Set(mainMenu, "quitPopup", quitPopup);
            Set(mainMenu, "buttonsAnimCurve", EaseCurve());
            Set(mainMenu, "titleAnimCurve", EaseCurve());

            // Classrooms: ten doors slide right past the blocker on the first visit.
            Image stageBackground = Picture("StageBackground", classRoomPanel.transform, null, 720, 1280);
            GameObject container = Make("ClassRoomContainer", classRoomPanel.transform, 3300, 400);
            container.AddComponent<ScrollSnapRect>();
            MoveClassRoomContainer mover = container.AddComponent<MoveClassRoomContainer>();
            GameObject inputBlocker = Picture("InputBlocker", classRoomPanel.transform, "blocker", 720, 1280).gameObject;
            Set(mover, "scrollRect", container.GetComponent<ScrollSnapRect>());
            mover.blocker = inputBlocker;
            GameObject blockerArea = Make("AnimationBlocker", classRoomPanel.transform, 100, 400, 0, 0);
            blockerArea.AddComponent<BoxCollider2D>().size = new Vector2(100, 400);
            AnimationBlocker animationBlocker = blockerArea.AddComponent<AnimationBlocker>();
            Set(animationBlocker, "moveClassContainer", mover);
            animationBlocker.blocker = inputBlocker;
            GameObject classItemReference = Make("ClassItemReference", classRoomPanel.transform, 200, 300, active: false);
            Btn("Back", classRoomPanel.transform, stages.BackToMainMenu);

            // Level selection of one classroom, with its locked popup.
            GameObject levels = Make("Levels", selectionPanel.transform, 600, 900);
            Text coins = Label("Coins", selectionPanel.transform);
            Text stars = Label("Stars", selectionPanel.transform);
            Btn("Back", selectionPanel.transform, stages.OnClickBackBtn);
            GameObject lockedPopup = Make("LockedPopup", selectionPanel.transform, 500, 300, active: false);
            Label("Message", lockedPopup.transform, "This level is locked. Complete the levels before it first.");
            Btn("OK", lockedPopup.transform, stages.OnClickOKBtn);
            Set(stages, "selectionPanel", selectionPanel);
            Set(stages, "classRoomPanel", classRoomPanel);
            Set(stages, "mainMenuPanel", mainMenuPanel);
            stages.popup = lockedPopup;
            Set(stages, "selectionMenuParent", levels.transform);
            Set(stages, "classRoomMenuParent", container.transform);
            stages.classItemReference = classItemReference;
            stages.coinsText = coins;
            stages.starsText = stars;
            Set(stages, "backGround", stageBackground.gameObject);
            LevelSelectionSetter setter = Make("LevelSelectionSetter", null).AddComponent<LevelSelectionSetter>();
            Set(setter, "classRoomPanel", classRoomPanel);
            Set(setter, "selectionPanel", selectionPanel);

            BuildDictionary(dictionaryPanel, mainMenuPanel);

            Settings settingsScript = settingsPanel.AddComponent<Settings>();
            settingsScript.soundImage = Btn("Sound", settingsPanel.transform, settingsScript.OnClickBtnSound).GetComponent<Image>();
            settingsScript.musicImage = Btn("Music", settingsPanel.transform, settingsScript.OnClickBtnMusic).GetComponent<Image>();
            Button restore = Btn("RestorePurchases", settingsPanel.transform, settingsScript.OnRestorebuttonClicked);
            Btn("Back", settingsPanel.transform, () => settingsPanel.SetActive(false), () => mainMenuPanel.SetActive(true));
            settingsScript.soundOn = Sprite("soundOn");
            settingsScript.soundOff = Sprite("soundOff");
            settingsScript.musicOn = Sprite("musicOn");
            settingsScript.musicOff = Sprite("musicOff");
            Set(settingsScript, "restoreButton", restore.gameObject);
            Set(settingsScript, "maniMenuPanel", mainMenuPanel);
            Set(settingsScript, "settingPanel", settingsPanel);

            QuitPopup quit = quitPopup.AddComponent<QuitPopup>();
            GameObject quitBg = Picture("QuitBackground", quitPopup.transform, "popup", 500, 300).gameObject;
            Label("Question", quitBg.transform, "Do you want to quit?");
            Btn("Yes", quitBg.transform, quit.YesButtonClicked);
            Btn("No", quitBg.transform, quit.NoButtonClicked);
            Set(quit, "bg", quitBg);
            Set(quit, "curve", EaseCurve());

            FacebookHelper facebook = Make("FacebookHelper", null).AddComponent<FacebookHelper>();
            facebook.fbBtn1 = facebookLogin.gameObject;
            facebookLogin.onClick.AddListener(facebook.Login);
        }

        static void BuildDictionary(GameObject panel, GameObject mainMenuPanel)
        {
            DictionaryManagerUI dictionary = panel.AddComponent<DictionaryManagerUI>();
            Image background = Picture("DictionaryBackground", panel.transform, null, 720, 1280);
            Sprite red = Sprite("redTab"), green = Sprite("greenTab");
            GameObject[] lists = new GameObject[3];
            GameObject[] tabs = new GameObject[3];
            Text[] counts = new Text[3];
            for (int i = 0; i < 3; i++)
            {
                int index = i;
                Button tab = Btn((i + 3) + " Letters", panel.transform, () => dictionary.OnBtnToggleButton(index));
                tab.GetComponent<Image>().sprite = i == 0 ? green : red;
                tabs[i] = tab.gameObject;
                counts[i] = Label("Count", tab.transform);
                lists[i] = Make("List" + (i + 3), panel.transform, 600, 900, active: i == 0);
            }
            Btn("Back", panel.transform, dictionary.OnBackBtnClicked);
            GameObject popup = Make("WordPopup", panel.transform, 500, 400, active: false);
            FacebookPopup share = popup.AddComponent<FacebookPopup>();
            dictionary.popupWord = Label("Word", popup.transform);
            dictionary.popupDescription = Label("Description", popup.transform);
            Btn("Facebook", popup.transform, share.Facebook);
            Btn("Close", popup.transform, share.Close);

            Set(dictionary, "dictionaryPanel", panel);
            Set(dictionary, "popup", popup);
            Set(dictionary, "mainMenuPanel", mainMenuPanel);
            Set(dictionary, "dictionaryUI", lists);
            Set(dictionary, "buttons", tabs);
            dictionary.dictionaryCount_1 = counts[0];
            dictionary.dictionaryCount_2 = counts[1];
            dictionary.dictionaryCount_3 = counts[2];
            dictionary.parentTransfrom_3_Letters = lists[0].transform;
            dictionary.parentTranform_4_Letters = lists[1].transform;
            dictionary.parentTransform_5_Letters = lists[2].transform;
            Set(dictionary, "backgroundSkin", background.gameObject);
            Set(dictionary, "redSprite", red);
            Set(dictionary, "greenSprite", green);
        }
    }
}
