// Part of the console player that stands in for the Unity player: the store panel, which both
// scenes hold, with its coin packs, remove ads, unlock all levels, eraser and background panels.
using UnityEngine;
using UnityEngine.UI;
using static Player.Build;

namespace Player
{
    static class StorePanel
    {
        public static GameObject Build(Transform ui, MainMenuUIManager mainMenu)
        {
            GameObject panel = Make("StorePanel", ui, 720, 1280, active: false);
            StoreManagerUI store = panel.AddComponent<StoreManagerUI>();
            Image background = Picture("StoreBackground", panel.transform, null, 720, 1280);
            Transform content = background.transform;

            GameObject mainPanel = Make("StoreMainPanel", content, 700, 1000);
            Btn("Coins", mainPanel.transform, store.OnClickBtnBuyCoins);
            Btn("Erasers", mainPanel.transform, store.OnClickBtnBuy_Eraser);
            Btn("Skins", mainPanel.transform, store.OnClickBtnBuySKins);
            Text noAdsPrice = Label("Price", Btn("RemoveAds", mainPanel.transform, store.OnClickBtnBuyNo_Adds).transform);
            Text unlockPrice = Label("Price", Btn("UnlockAllLevels", mainPanel.transform, store.OnClickBtnUnlockAllahLevels).transform);

            GameObject wave = Picture("Wave", content, "wave").gameObject;
            wave.SetActive(false);
            GameObject itemPanel = Make("StoreItemPanel", content, 700, 1000, active: false);
            GameObject[] tabs = new GameObject[3];
            string[] names = { "CoinsPanel", "ErasersPanel", "SkinsPanel" };
            for (int i = 0; i < 3; i++)
            {
                int index = i;
                Btn(names[i].Replace("Panel", "Tab"), itemPanel.transform, () => store.OnBtnToggleButton(index));
                tabs[i] = Make(names[i], itemPanel.transform, 700, 900, active: false);
            }
            GameObject packs = Make("CoinPacks", tabs[0].transform, 700, 900);
            GameObject notEnough = Make("NotEnoughCoinsPopup", panel.transform, 500, 300, active: false);
            Label("Message", notEnough.transform, "Not enough coins!");
            Btn("OK", notEnough.transform, () => notEnough.SetActive(false));

            EraserSkinsUIManager erasers = tabs[1].AddComponent<EraserSkinsUIManager>();
            Set(erasers, "parent", Make("Erasers", tabs[1].transform, 700, 900).transform);
            Set(erasers, "popup", notEnough);
            BackgroundSkinUIManager skins = tabs[2].AddComponent<BackgroundSkinUIManager>();
            Set(skins, "parent", Make("Backgrounds", tabs[2].transform, 700, 900).transform);
            Set(skins, "popup", notEnough);

            GameObject coins = Make("CoinBalance", content, 200, 60);
            Text coinText = Label("CoinCount", coins.transform);
            Btn("Back", content, store.OnClickBtnBack);

            Set(store, "background", background.gameObject);
            Set(store, "store", panel);
            Set(store, "coinsPanel", tabs[0]);
            Set(store, "mainPanel", mainPanel);
            Set(store, "eraserPanel", tabs[1]);
            Set(store, "skinPanel", tabs[2]);
            Set(store, "Coins", coins);
            Set(store, "storeItemPanel", itemPanel);
            Set(store, "wavePanel", wave);
            Set(store, "animCurve", EaseCurve());
            Set(store, "store_Items", tabs);
            Set(store, "mainMenuUIManager", mainMenu);
            Set(store, "coinText", coinText);
            Set(store, "parent", packs.transform);
            Set(store, "unlockLevelPrice", unlockPrice);
            Set(store, "noAddsPrice", noAdsPrice);
            return panel;
        }
    }
}
