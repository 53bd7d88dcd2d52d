// Part of the console player that stands in for the Unity player: the Gameplay scene, built in
// code with the fields and button entries the scene would hold. The grid is 6 columns of 100 by
// 8 rows of 100 with 20 between cells; the eraser hops along the bottom row.
using UnityEngine;
using UnityEngine.UI;
using static Player.Build;

namespace Player
{
    static class GameplayScene
    {
        public static void Build()
        {
            GameObject canvas = Make("Canvas", null, 720, 1280);
            canvas.tag = "MainCanvas";
            Transform ui = canvas.transform;
            InGameUiManager hud = Make("InGameUiManager", null).AddComponent<InGameUiManager>();
            Image background = Picture("Background", ui, null, 720, 1280);
            Text title = Label("Title", ui);
            GameObject[] hudStars = new GameObject[3];
            for (int i = 0; i < 3; i++)
            {
                hudStars[i] = Picture("Star" + (i + 1), ui, "star").gameObject;
                hudStars[i].SetActive(false);
            }

            GameObject playArea = Make("PlayArea", ui, 720, 1000);
            GridDataManager grid = playArea.AddComponent<GridDataManager>();
            grid.gridBottomLeftTransform = Make("GridBottomLeft", playArea.transform, 100, 100, -300, -420);
            grid.gridTopLeftTransform = Make("GridTopLeft", playArea.transform, 100, 100, -300, 420);
            grid.gridBottomRightTransform = Make("GridBottomRight", playArea.transform, 100, 100, 300, -420);
            grid.topBoundaryTransform = Make("TopBoundary", playArea.transform, 720, 20, 0, 560);
            grid.topBoundaryTransform.tag = "TopBoundary";
            grid.topBoundaryTransform.AddComponent<BoxCollider2D>().size = new Vector2(720, 20);
            GameObject eraser = Picture("Eraser", playArea.transform, null, 100, 100, -300, -420).gameObject;
            eraser.tag = "Player";
            eraser.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            eraser.AddComponent<PlayerTweensManager>();
            PlayerController controller = eraser.AddComponent<PlayerController>();
            Set(controller, "animSpeed", 1f);

            Btn("Fire", ui, controller.Fire);
            Btn("Pause", ui, hud.OnPauseButtonClicked);
            Make("LevelManager", null).AddComponent<LevelManager>();
            Make("SpawnManager", null).AddComponent<SpawnManager>();

            TutorialManager tutorial = Make("TutorialManager", null).AddComponent<TutorialManager>();
            string[] tips =
            {
                "Tap Fire to shoot from the eraser's column.",
                "Hit the letters of the word in order.",
                "Blocks stack below the letters: shoot them to break them.",
                "Hit each letter before its ring fills up.",
                "Don't hit the moving obstacle.",
                "Hit the falling letters before they reach you.",
            };
            GameObject[] tutorialItems = new GameObject[tips.Length];
            for (int i = 0; i < tips.Length; i++)
            {
                tutorialItems[i] = Label("Tutorial" + i, ui, tips[i]).gameObject;
                tutorialItems[i].SetActive(false);
            }
            Set(tutorial, "tutorialItems", tutorialItems);

            GameObject intro = Make("IntroWindow", ui, 720, 1280);
            GameObject introLeft = Picture("IntroLeft", intro.transform, "introLeft", 360, 1280, -180, 0).gameObject;
            GameObject introRight = Picture("IntroRight", intro.transform, "introRight", 360, 1280, 180, 0).gameObject;
            Text introWord = Label("IntroWord", intro.transform);
            Text introTime = Label("IntroTime", intro.transform);
            GameObject completeCover = Picture("LevelCompleteCover", ui, "cover", 720, 1280).gameObject;
            GameObject failedCover = Picture("LevelFailedCover", ui, "cover", 720, 1280).gameObject;

            GameObject store = StorePanel.Build(ui, null);
            GameObject complete = LevelComplete(ui);
            GameObject failed = LevelFailed(ui, store);
            GameObject pause = Pause(ui, store);

            Set(hud, "currentWordTitle", title);
            Set(hud, "levelCompleteUiPanel", complete);
            Set(hud, "levelFailedUiPanel", failed);
            Set(hud, "pauseUiPanel", pause);
            Set(hud, "player", eraser);
            Set(hud, "introWindow", intro);
            Set(hud, "background", background.gameObject);
            Set(hud, "stars", hudStars);
            Set(hud, "introCurrentWord", introWord);
            Set(hud, "introTimeText", introTime);
            Set(hud, "introLeftBg", introLeft);
            Set(hud, "introRightBg", introRight);
            Set(hud, "levelCompleteCover", completeCover);
            Set(hud, "levelFailedCover", failedCover);
        }

        static GameObject LevelComplete(Transform ui)
        {
            GameObject panel = Make("LevelCompletePanel", ui, 720, 1280, active: false);
            LevelCompleteUiManager complete = panel.AddComponent<LevelCompleteUiManager>();
            GameObject[] stars = new GameObject[3];
            for (int i = 0; i < 3; i++)
            {
                stars[i] = Picture("Star" + (i + 1), panel.transform, "star").gameObject;
                stars[i].SetActive(false);
            }
            Set(complete, "stars", stars);
            Set(complete, "sunBurst", Picture("SunBurst", panel.transform, "sunBurst").gameObject);
            foreach (string text in new[] { "titleText", "wordText", "meaningText", "coinsCountText", "timeScoreText", "bonusScoreText", "totalScoreText" })
                Set(complete, text, Label(char.ToUpper(text[0]) + text.Substring(1, text.Length - 5), panel.transform));
            Set(complete, "replayButton", Btn("Replay", panel.transform, complete.OnReplayButtonClicked).gameObject);
            Set(complete, "homeVideoButton", Btn("Home", panel.transform, complete.OnHomeButtonClicked).gameObject);
            Set(complete, "nextButton", Btn("Next", panel.transform, complete.OnNextButtonClicked).gameObject);
            Set(complete, "animCurve", EaseCurve());
            return panel;
        }

        static GameObject LevelFailed(Transform ui, GameObject store)
        {
            GameObject panel = Make("LevelFailedPanel", ui, 720, 1280, active: false);
            LevelFailedUiManager failed = panel.AddComponent<LevelFailedUiManager>();
            Label("Title", panel.transform, "Level Failed");
            Button continueCoins = Btn("ContinueWithCoins", panel.transform, failed.OnContinueWithCoinButtonClicked);
            Set(failed, "continueLevelCostText", Label("Cost", continueCoins.transform));
            Set(failed, "continueCoinsButton", continueCoins.gameObject);
            Set(failed, "continueVideoButton", Btn("ContinueWithVideo", panel.transform, failed.OnContinueWithVideoButtonClicked).gameObject);
            Button skip = Btn("SkipLevel", panel.transform, failed.OnSkipLevelButtonClicked);
            Set(failed, "skipLevelCostText", Label("Cost", skip.transform));
            Set(failed, "skipCoinsButton", skip.gameObject);
            Set(failed, "replayButton", Btn("Replay", panel.transform, failed.OnReplayButtonClicked).gameObject);
            Set(failed, "homeVideoButton", Btn("Home", panel.transform, failed.OnHomeButtonClicked).gameObject);
            Set(failed, "storeButton", Btn("Store", panel.transform, failed.OnStoreButtonClicked).gameObject);
            Set(failed, "store", store);
            GameObject oops = Make("OopsPopup", panel.transform, 500, 300, active: false);
            OopsPopup popup = oops.AddComponent<OopsPopup>();
            Set(popup, "descriptionText", Label("Description", oops.transform));
            Btn("Close", oops.transform, popup.OnCloseButtonClicked);
            Set(failed, "oopsPopup", popup);
            return panel;
        }

        static GameObject Pause(Transform ui, GameObject store)
        {
            GameObject panel = Make("PausePanel", ui, 720, 1280, active: false);
            PauseMenuUiManager pause = panel.AddComponent<PauseMenuUiManager>();
            Set(pause, "store", store);
            Set(pause, "soundImage", Btn("Sound", panel.transform, pause.OnSoundButtonClicked).GetComponent<Image>());
            Set(pause, "musicImage", Btn("Music", panel.transform, pause.OnMusicButtonClicked).GetComponent<Image>());
            Set(pause, "soundOn", Sprite("soundOn"));
            Set(pause, "soundOff", Sprite("soundOff"));
            Set(pause, "musicOn", Sprite("musicOn"));
            Set(pause, "musicOff", Sprite("musicOff"));
            Btn("Replay", panel.transform, pause.OnReplayButtonClicked);
            Btn("MainMenu", panel.transform, pause.OnMainMenuButtonClicked);
            Btn("LevelScreen", panel.transform, pause.OnLevelScreenButtonClicked);
            Btn("Store", panel.transform, pause.OnStoreButtonClicked);
            Btn("Facebook", panel.transform, pause.OnFacebookButtonClicked);
            Btn("Close", panel.transform, pause.OnCloseButtonClicked);
            return panel;
        }
    }
}
