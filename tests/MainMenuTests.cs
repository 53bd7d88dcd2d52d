/*
 * These tests cover the main menu on start: its tween-in, saved background, banner and music. They
 * also check the settings toggles, the quit popup, the refused login, and what persists across a
 * restart. Each test drives a fresh Game with text commands and inspects either the dump returned
 * by show or the whole Log. The restart test points two Game instances, one after the other, at a
 * single temporary preferences file so the second reads what the first saved.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void StartShowsTheMenuTweeningInOnTheSavedBackgroundWithBannerAndMusic()
        {
            using Game game = Game.Saved(("currentbgindex", 2));
            string early = game.Run("wait 0.5", "show");
            // Half a second in, the buttons are still tweening in and are not listed yet.
            Assert.DoesNotContain("button Play", early);
            string shown = game.Run("wait 2.5", "show");
            Assert.Contains("image Background: UI/MainMenuBackground/Skin_2", shown);
            Assert.Contains("text Title: Word Game", shown);
            foreach (string button in new[] { "Play", "Dictionary", "Settings", "Store", "FacebookLogin" })
                Assert.Contains("button " + button + "\n", shown.Replace("\r", ""));
            Assert.Contains("[admob] banner shown", game.Log);
            Assert.Contains("banner: shown", shown);
            Assert.Contains("audio Music: playing mainMenuBg", shown);
        }

        [Fact]
        public void SettingsToggleTheVolumesAndIconsAndEscapeReturns()
        {
            using Game game = new Game();
            string settings = game.Run("wait 3", "click Settings", "show");
            Assert.Contains("panel SettingsPanel", settings);
            Assert.DoesNotContain("panel MainMenuPanel", settings);
            Assert.Contains("image Sound: soundOn", settings);
            string toggled = game.Run("click Sound", "click Music", "show");
            Assert.Contains("image Sound: soundOff", toggled);
            Assert.Contains("image Music: musicOff", toggled);
            // Muting sets the volume to 0 while the music source keeps playing.
            Assert.Contains("audio Sfx: silent at volume 0", toggled);
            Assert.Contains("audio Music: playing mainMenuBg at volume 0", toggled);
            string back = game.Run("click Sound", "show", "key Escape", "show");
            Assert.Contains("image Sound: soundOn", back);
            // Only the dump after the last MainMenu header is checked, since earlier dumps in the
            // same output still show the settings panel.
            Assert.Contains("panel MainMenuPanel", back.Substring(back.LastIndexOf("== MainMenu")));
            Assert.DoesNotContain("panel QuitPopup", back);
        }

        [Fact]
        public void EscapeOpensTheQuitPopupWhoseNoClosesAndYesQuits()
        {
            using Game game = new Game();
            Assert.Contains("panel QuitPopup", game.Run("wait 3", "key Escape", "wait 0.5", "show"));
            Assert.DoesNotContain("panel QuitPopup", game.Run("click No", "show"));
            game.Run("key Escape", "wait 0.5", "click Yes");
            // Yes stops the game, which Running then reports as false.
            Assert.False(game.Running);
        }

        [Fact]
        public void FacebookLoginIsRefusedAndTheButtonStays()
        {
            using Game game = new Game();
            string log = game.Run("wait 3", "click FacebookLogin", "show");
            Assert.Contains("Error during login", log);
            Assert.Contains("button FacebookLogin", log);
        }

        [Fact]
        public void CoinsAndTheHighestLevelSurviveARestart()
        {
            // A unique temp file keeps test runs apart, and the finally block removes it even when
            // an assertion fails.
            string prefs = Path.Combine(Path.GetTempPath(), "wordgame-restart-" + System.Guid.NewGuid() + ".json");
            try
            {
                // The first game is disposed before the second one opens the same file.
                using (Game first = new Game(prefs))
                {
                    first.StartLevel(1);
                    first.CaptureWord(first.Word());
                    first.Run("wait 2", "quit");
                }
                using Game second = new Game(prefs);
                string levels = second.Run("wait 3", "click Play", "wait 4", "click Grade : 1", "show");
                // Either total is accepted, and \b keeps a longer number from matching.
                Assert.Matches(new Regex(@"text Coins: (750|1000)\b"), levels);
                // Level 2 opens, which shows the highest level reached was saved.
                Assert.Contains("== Gameplay", second.Run("click 2", "wait 3", "show"));
            }
            finally { File.Delete(prefs); }
        }
    }
}
