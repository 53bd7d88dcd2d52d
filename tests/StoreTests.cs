/*
 * These tests cover the store: coin packs and prices, purchases that fail by default, and
 * purchases approved through a static test member of the purchasing class. They also cover skins
 * and erasers bought with coins, and the persistence of those choices. OpenStore waits for the
 * menu, opens the store and returns the dump. Costs follow from the asserted balances: Ocean takes
 * 1000 down to 500, and a Doodle eraser takes 500 down to 200.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class StoreTests
    {
        /// <summary>
        /// This is the full type name that Game.Static uses to reach the purchasing class.
        /// </summary>
        const string Purchasing = "UnityEngine.Purchasing.UnityPurchasing";

        static string OpenStore(Game game)
        {
            return game.Run("wait 3", "click Store", "wait 1", "show");
        }

        [Fact]
        public void TheStoreShowsItsCoinPacksWithPricesAndTheBalance()
        {
            using Game game = new Game();
            string store = OpenStore(game);
            Assert.Contains("text CoinCount: 500", store);
            Assert.Contains("text Price: $0.99", store);
            Assert.Contains("text Price: $6.99", store);
            string packs = game.Run("click Coins", "show");
            Assert.Contains("text Count: 1000 Coins", packs);
            Assert.Contains("text Price: $9.99", packs);
        }

        [Fact]
        public void PurchasesAnswerUnpaidAndChangeNothing()
        {
            using Game game = new Game();
            OpenStore(game);
            string log = game.Run("click RemoveAds", "click UnlockAllLevels", "click Coins", "click 1000 Coins/Buy", "show");
            // Every purchase reports failure and none is processed, so the 500 balance stays.
            Assert.Contains("OnPurchaseFailed", log);
            Assert.DoesNotContain("ProcessPurchase", log);
            Assert.Contains("text CoinCount: 500", log);
            string after = game.Run("click Back", "wait 1", "click Play", "wait 4", "click Grade : 1", "click 2", "show");
            // The failed unlock leaves level 2 locked.
            Assert.Contains("panel LockedPopup", after);
            // The failed ad removal leaves the banner up once the player is back at the menu.
            Assert.Contains("banner: shown", game.Run("click OK", "key Escape", "key Escape", "show"));
        }

        [Fact]
        public void AnApprovedPurchaseAddsItsCoins()
        {
            using Game game = new Game();
            OpenStore(game);
            // This approves only the next purchase, so the following Buy goes through.
            game.Static(Purchasing, "ApproveNextPurchaseForTest");
            // 500 + 1000 = 1500.
            Assert.Contains("text CoinCount: 1500", game.Run("click Coins", "click 1000 Coins/Buy", "show"));
        }

        [Fact]
        public void AnApprovedRemoveAdsStopsTheBannerAndInterstitials()
        {
            using Game game = new Game();
            OpenStore(game);
            game.Static(Purchasing, "ApproveNextPurchaseForTest");
            // After an approved ad removal and a completed level, an interstitial would otherwise
            // be due on returning to the menu.
            game.Run("click RemoveAds", "click Back", "wait 1");
            game.StartLevel(1);
            game.CaptureWord("CAT");
            string after = game.Run("wait 2", "click Home", "wait 3", "click Dictionary", "click Back", "show");
            Assert.DoesNotContain("[adtapsy] interstitial shown", after);
            Assert.DoesNotContain("[admob] banner shown", after);
            // The banner is reported hidden rather than shown.
            Assert.Contains("banner: hidden", after);
        }

        [Fact]
        public void AnApprovedUnlockOpensEveryLevel()
        {
            using Game game = new Game();
            OpenStore(game);
            game.Static(Purchasing, "ApproveNextPurchaseForTest");
            // Level 77 in door 2 would be locked on a fresh save, but here it loads Gameplay.
            string level = game.Run("click UnlockAllLevels", "click Back", "wait 1", "click Play", "wait 4", "click Grade : 2", "click 77", "wait 3", "show");
            Assert.Contains("== Gameplay", level);
        }

        [Fact]
        public void SkinsBoughtAndEquippedFollowEveryScreenAndStayAfterARestart()
        {
            string prefs = Path.Combine(Path.GetTempPath(), "wordgame-skin-" + System.Guid.NewGuid() + ".json");
            // This seeds the prefs file with 1000 coins in its ints section.
            File.WriteAllText(prefs, "{\"ints\":{\"coinscount\":1000},\"strings\":{}}");
            try
            {
                using (Game game = new Game(prefs))
                {
                    OpenStore(game);
                    string bought = game.Run("click Skins", "click Ocean/Buy", "show");
                    // Ocean costs 500, so 1000 - 500 leaves 500.
                    Assert.Contains("text CoinCount: 500", bought);
                    // The first Doodle click buys the eraser and the second equips it.
                    string menu = game.Run("click Ocean/Equip", "click ErasersTab", "click Doodle/Button", "click Doodle/Button", "click Back", "wait 1", "show");
                    Assert.Contains("image Background: UI/MainMenuBackground/Skin_1", menu);
                    // The equipped skin also sets the level-selection background.
                    Assert.Contains("image StageBackground: UI/LevelSelectionBackgrounds/Skin_1", game.Run("click Play", "wait 4", "show"));
                    // The game quits before the second game reads the same file.
                    game.Run("quit");
                }
                using Game again = new Game(prefs);
                Assert.Contains("image Background: UI/MainMenuBackground/Skin_1", again.Run("wait 3", "show"));
                string skins = again.Run("click Store", "wait 1", "click Skins", "show");
                // Paying 300 for Doodle leaves 200, and that balance is kept across the restart.
                Assert.Contains("text CoinCount: 200", skins);
                // Ocean is already owned, so its 500 price is no longer shown.
                Assert.DoesNotContain("text Price: 500", skins);
                // Doodle's row must read Equipped, with the name, icon, button and label in
                // sequence.
                Assert.Matches(new System.Text.RegularExpressions.Regex(@"text Name: Doodle\s+image Icon: \S+\s+button Button\s+text Label: Equipped"), again.Run("click ErasersTab", "show"));
            }
            finally { File.Delete(prefs); }
        }

        [Fact]
        public void TooFewCoinsShowTheNotEnoughPopup()
        {
            using Game game = new Game();
            OpenStore(game);
            string skins = game.Run("click Skins", "click Candy/Buy", "show");
            // Candy is out of reach of 500 coins, so it shows the popup and leaves the balance
            // unchanged.
            Assert.Contains("panel NotEnoughCoinsPopup", skins);
            Assert.Contains("text CoinCount: 500", skins);
            string erasers = game.Run("click OK", "click ErasersTab", "click Diamond/Button", "show");
            // The erasers tab shows the same popup for Diamond.
            Assert.Contains("panel NotEnoughCoinsPopup", erasers);
        }

        [Fact]
        public void AnEraserBoughtAndEquippedIsTheErasersAndBulletsSprite()
        {
            using Game game = new Game();
            OpenStore(game);
            string bought = game.Run("click Erasers", "click Doodle/Button", "show");
            // Doodle costs 300, so 500 - 300 = 200.
            Assert.Contains("text CoinCount: 200", bought);
            game.Run("click Doodle/Button", "click Back", "wait 1");
            game.StartLevel(1);
            string fired = game.Run("click Fire", "show");
            Assert.Contains("image Eraser: UI/Store/Erasers/MiddleSchool_1", fired);
            // Both the eraser and its fired bullet take the equipped sprite.
            Assert.Contains("image Bullet(Clone): UI/Store/Erasers/MiddleSchool_1", fired);
        }
    }
}
