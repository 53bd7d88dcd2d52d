// Part of the console player that stands in for the Unity player: the prefabs the scripts load
// with Resources.Load or get from the inspector, built once as assets.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Player.Build;

namespace Player
{
    static class Prefabs
    {
        public static GameObject PersistentSingleton;

        public static void Register()
        {
            PersistentSingleton = Engine.BuildAsset("PersistentSingleton", Persistent);
            Engine.BuildAsset("Prefabs/ClassRoomItem", ClassRoomItem);
            Engine.BuildAsset("Prefabs/SelectionMenuItem", SelectionMenuItem);
            Engine.BuildAsset("Prefabs/ListItem", ListItem);
            Engine.BuildAsset("Prefabs/StoreCoinMenuItem", StoreCoinMenuItem);
            Engine.BuildAsset("Prefabs/SkinMenuItem", SkinMenuItem);
            Engine.BuildAsset("Prefabs/EraserMenuItem", EraserMenuItem);
            Engine.BuildAsset("Prefabs/Bullet", Bullet);
            Engine.BuildAsset("Prefabs/TargetObjects/Target", Target);
            Engine.BuildAsset("Prefabs/TargetObjects/Star", Star);
            Engine.BuildAsset("Prefabs/TargetObjects/Obstacle", Obstacle);
            Engine.BuildAsset("Prefabs/TargetObjects/StaticObstacle", StaticObstacle);
        }

        static GameObject Persistent()
        {
            GameObject root = Make("PersistentSingleton", null);
            Make("GameManager", root.transform).AddComponent<GameManager>();
            Make("PlayerManager", root.transform).AddComponent<PlayerManager>();
            WowDataHelper data = Make("WowDataHelper", root.transform).AddComponent<WowDataHelper>();
            Set(data, "playerMovementStateTextAsset", Resources.Load<TextAsset>("Data/PlayerMovementConfig"));
            Set(data, "levelConfigTextAsset", Resources.Load<TextAsset>("Data/LevelConfig"));
            Set(data, "premuimTextAsset", Resources.Load<TextAsset>("Data/Store/EraserSkins/EraserSkin_1"));
            Set(data, "retroTextAsset", Resources.Load<TextAsset>("Data/Store/EraserSkins/EraserSkin_2"));
            Set(data, "middleSchoolTextAsset", Resources.Load<TextAsset>("Data/Store/EraserSkins/EraserSkin_3"));
            Set(data, "highschoolTextAsset", Resources.Load<TextAsset>("Data/Store/EraserSkins/EraserSkin_4"));
            Set(data, "bgSkinTextAsset", Resources.Load<TextAsset>("Data/Store/BGSkins"));
            Make("DataProvider", root.transform).AddComponent<DataProvider>();

            SoundManager sound = Make("SoundManager", root.transform).AddComponent<SoundManager>();
            sound.musicAudioSource = Make("Music", sound.transform).AddComponent<AudioSource>();
            sound.sfxAudioSource = Make("Sfx", sound.transform).AddComponent<AudioSource>();
            foreach (System.Reflection.FieldInfo clip in typeof(SoundManager).GetFields())
                if (clip.FieldType == typeof(AudioClip)) clip.SetValue(sound, new AudioClip(clip.Name));

            AdManager ads = Make("AdManager", root.transform).AddComponent<AdManager>();
            ads._adTapsyAndroidAdUnitId = ads._adTapsyIosAdUnitId = "test-app";
            ads._admobAndroidAdUnitId = ads._admobIosAdUnitId = "test-banner";
            Make("GoogleAnalytics", root.transform).AddComponent<GoogleAnalyticsV3>();
            Make("GoogleAnalyticsHelper", root.transform).AddComponent<GoogleAnalyticsHelper>();

            IAPManager iap = Make("IAPManager", root.transform).AddComponent<IAPManager>();
            iap.storeItemIds = new List<string>();
            iap.coinsList = new List<int>();
            iap.IAP_BuyPanel = Make("IAPBuyPanel", iap.transform, active: false);
            Set(iap, "RestorePremium", Btn("RestorePremium", iap.IAP_BuyPanel.transform));
            Set(iap, "PurchasePremium", Btn("PurchasePremium", iap.IAP_BuyPanel.transform));
            Set(iap, "PurchaseSpecialPack", Btn("PurchaseSpecialPack", iap.IAP_BuyPanel.transform));
            return root;
        }

        static GameObject ClassRoomItem()
        {
            GameObject door = Make("ClassRoomItem", null, 200, 300);
            door.tag = "Target";
            door.AddComponent<Image>();
            door.AddComponent<BoxCollider2D>().size = new Vector2(200, 300);
            ClassRoomItem item = door.AddComponent<ClassRoomItem>();
            item.board = Picture("Board", door.transform, null, 160, 60, 0, 100).gameObject;
            item.doorNumber = Label("DoorNumber", item.board.transform);
            door.AddComponent<Button>().onClick.AddListener(item.OnClickBtn);
            return door;
        }

        static GameObject SelectionMenuItem()
        {
            GameObject go = Make("SelectionMenuItem", null, 80, 80);
            go.AddComponent<Image>();
            SelectionMenuItem item = go.AddComponent<SelectionMenuItem>();
            item.levelNumber = Label("Number", go.transform);
            go.AddComponent<Button>().onClick.AddListener(item.OnClickBtn);
            return go;
        }

        static GameObject ListItem()
        {
            GameObject go = Make("ListItem", null, 600, 80);
            ListItem item = go.AddComponent<ListItem>();
            Button button = Btn("Button", go.transform, item.OnClickButton);
            Label("Number", button.transform);
            Label("Name", button.transform);
            return go;
        }

        static GameObject StoreCoinMenuItem()
        {
            GameObject go = Make("StoreCoinMenuItem", null, 300, 120);
            go.AddComponent<Image>().sprite = Sprite("coins");
            StoreItemUI item = go.AddComponent<StoreItemUI>();
            item.count = Label("Count", go.transform);
            Button buy = Btn("Buy", go.transform, item.Buy);
            item.price = Label("Price", buy.transform);
            return go;
        }

        static GameObject SkinMenuItem()
        {
            GameObject go = Make("SkinMenuItem", null, 300, 400);
            SkinMenuItem item = go.AddComponent<SkinMenuItem>();
            item.name = Label("Name", go.transform);
            item.icon = Picture("Icon", go.transform).gameObject;
            Button buy = Btn("Buy", go.transform, item.Buy);
            item.button = buy.gameObject;
            item.priceText = Label("Price", buy.transform);
            item.coinIcon = Picture("CoinIcon", buy.transform, "coin").gameObject;
            Button equip = Btn("Equip", go.transform, item.Buy);
            item.equipParent = equip.gameObject;
            item.buttonImage = equip.GetComponent<Image>();
            item.equipText = Label("EquipText", equip.transform, "Equip").gameObject;
            item.greenBGButton = Sprite("greenButton");
            return go;
        }

        static GameObject EraserMenuItem()
        {
            GameObject go = Make("EraserMenuItem", null, 300, 400);
            Label("Name", go.transform);
            Picture("Icon", go.transform);
            Label("Label", Btn("Button", go.transform).transform);
            return go;
        }

        static GameObject Bullet()
        {
            GameObject go = Make("Bullet", null, 80, 80);
            go.tag = "Bullet";
            go.AddComponent<Image>();
            go.AddComponent<BoxCollider2D>();
            BulletItem bullet = go.AddComponent<BulletItem>();
            Set(bullet, "capturedState", Sprite("capturedBullet"));
            Set(bullet, "splashImage", Picture("Splash", go.transform, "splash").gameObject);
            bullet.transform.Find("Splash").gameObject.SetActive(false);
            Label("Letter", go.transform);
            return go;
        }

        static GameObject Target()
        {
            GameObject go = Make("Target", null, 100, 100);
            go.tag = "Target";
            go.AddComponent<Image>().sprite = Sprite("box");
            Picture("Ring", go.transform, "timerRing").fillAmount = 0;
            Label("Letter", go.transform);
            go.AddComponent<BoxCollider2D>();
            go.AddComponent<TargetItem>();
            return go;
        }

        static GameObject Star()
        {
            GameObject go = Make("Star", null, 40, 40);
            go.tag = "Star";
            go.AddComponent<Image>().sprite = Sprite("star");
            Picture("Timer", go.transform, "starTimer", 40, 40);
            go.AddComponent<BoxCollider2D>().size = new Vector2(40, 40);
            go.AddComponent<Staritem>();
            return go;
        }

        static GameObject Obstacle()
        {
            GameObject go = Make("Obstacle", null, 100, 100);
            go.tag = "Obstacle";
            go.AddComponent<Image>().sprite = Sprite("obstacle");
            go.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            go.AddComponent<Obstacle>();
            return go;
        }

        static GameObject StaticObstacle()
        {
            GameObject go = Make("StaticObstacle", null, 100, 100);
            go.tag = "StaticObstacle";
            go.AddComponent<Image>().sprite = Sprite("block");
            go.AddComponent<BoxCollider2D>().size = new Vector2(100, 100);
            // The Animator starts disabled and is handed one clip event name, DestroyMe, by hand.
            // Unity's Animator has no such member; it fires animation events that are keyed on the
            // clips it plays.
            Animator animator = go.AddComponent<Animator>();
            animator.enabled = false;
            animator.clipEvent = "DestroyMe";
            go.AddComponent<DestroySelf>();
            return go;
        }
    }
}
