/*
 * These tests drive the dictionary screen through the Game harness's text commands (wait, click,
 * key, show) and check the printed scene dump against the word-list JSON files next to the test
 * binary. Words counts the entries in each length's file, so the expected list sizes follow the
 * data instead of fixed numbers. The tests cover the opening tab, the word popup with its share
 * and close buttons, tab switching, and the background picked from the saved or newly equipped
 * skin index.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class DictionaryTests
    {
        static int Words(int length)
        {
            // This counts the top-level properties of that length's dictionary JSON, read from the
            // test binary's folder. For example, Words(3) is the number of three-letter entries.
            return JObject.Parse(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Resources/Data/Dictionary_Letters_English_" + length + ".json"))).Count;
        }

        [Fact]
        public void TheDictionaryListsItsWordsWithTheirMeaningsAndShares()
        {
            using Game game = Game.Saved(("currentbgindex", 3));
            string lists = game.Run("wait 3", "click Dictionary", "wait 1", "show");
            Assert.Contains("panel DictionaryPanel", lists);
            Assert.Contains("image DictionaryBackground: UI/DictionaryBackgrounds/Skin_3", lists);
            // There is one Count text per tab, in the order 3, 4, 5, and each must equal its
            // file's size.
            Assert.Equal(new[] { Words(3), Words(4), Words(5) }.Select(n => n.ToString()), Regex.Matches(lists, @"text Count: (\d+)").Select(m => m.Groups[1].Value));
            // On opening, only the three-letter tab's rows are listed, numbered 1 to Words(3) with
            // no gaps.
            Assert.Equal(Enumerable.Range(1, Words(3)).Select(n => n.ToString()), Regex.Matches(lists, @"text Number: (\d+)").Select(m => m.Groups[1].Value));
            Assert.Contains("text Name: cat", lists);

            string popup = game.Run("click cat", "show");
            Assert.Contains("panel WordPopup", popup);
            Assert.Contains("text Word: cat", popup);
            Assert.Contains("text Description: A small furry pet animal", popup);
            Assert.Contains("[facebook] share 'cat': 'A small furry pet animal'", game.Run("click Facebook"));
            Assert.DoesNotContain("panel WordPopup", game.Run("click Close", "show"));
            Assert.Contains("panel MainMenuPanel", game.Run("click Back", "show"));
            // Escape from the reopened dictionary returns to the main menu, just as Back does.
            Assert.Contains("panel MainMenuPanel", game.Run("click Dictionary", "key Escape", "show"));
        }

        [Fact]
        public void TheTabsSwitchTheLists()
        {
            using Game game = new Game();
            string four = game.Run("wait 3", "click Dictionary", "click 4 Letters", "show");
            Assert.Contains("image 4 Letters: greenTab", four);
            Assert.Contains("image 3 Letters: redTab", four);
            // Counting the Number lines checks that the four-letter list replaced the three-letter
            // one rather than being added to it.
            Assert.Equal(Words(4), Regex.Matches(four, @"text Number: ").Count);
            Assert.DoesNotContain("text Name: cat", four);
            Assert.Equal(Words(5), Regex.Matches(game.Run("click 5 Letters", "show"), @"text Number: ").Count);
        }

        [Fact]
        public void TheDictionaryBackgroundFollowsAnEquippedSkin()
        {
            using Game game = Game.Saved(("coinscount", 1000));
            // Buying and equipping Ocean with the seeded 1000 coins changes the skin, so the
            // dictionary must then load Skin_1.
            game.Run("wait 3", "click Dictionary", "click Back", "click Store", "wait 1", "click Skins", "click Ocean/Buy", "click Ocean/Equip", "click Back", "wait 1");
            Assert.Contains("image DictionaryBackground: UI/DictionaryBackgrounds/Skin_1", game.Run("click Dictionary", "show"));
        }
    }
}
