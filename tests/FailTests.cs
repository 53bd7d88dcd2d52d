/*
 * These tests cover the level-failed flow: what fails a level, what stays frozen afterwards, and
 * what each button on the failed panel does. Failed builds the shared starting point by firing at
 * T while level 1's word still waits for its first letter, which counts as a letter out of order.
 * Continue and skip are tested at, just under and above their coin costs, and the balance is read
 * from the store opened through pause. Timed rings and falling letters are driven past their limit
 * with long waits, and a continue must reset them.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class FailTests
    {
        /// <summary>Level 1 failed by a wrong letter, with the failed panel's buttons grown in.</summary>
        static Game Failed(params (string key, int value)[] saved)
        {
            Game game = Game.Saved(saved);
            game.StartLevel(1);
            // T is the last letter of CAT, so hitting it first is out of order.
            game.FireAt(game.Letters().First(l => l.letter == 'T').column);
            // The two-second wait lets the panel's buttons finish growing in before anything is
            // clicked.
            game.Run("wait 2");
            return game;
        }

        [Fact]
        public void AMissFailsTheLevelWithTimeFrozen()
        {
            using Game game = new Game();
            game.StartLevel(1);
            // This picks the lowest of columns 1 to 6 that holds no letter, so a shot there hits
            // nothing. First throws if every column is occupied.
            int empty = Enumerable.Range(1, 6).First(c => game.Letters().All(l => l.column != c));
            game.FireAt(empty);
            Assert.Contains("panel LevelFailedPanel", game.Run("wait 1", "show"));
            int column = game.EraserColumn();
            game.Run("wait 2");
            // An unchanged eraser column after two seconds shows that gameplay time is stopped
            // while the panel is up.
            Assert.Equal(column, game.EraserColumn());
        }

        [Fact]
        public void TheMovingObstacleFailsTheLevel()
        {
            using Game game = Game.Saved(("maxlevelplayed", 6));
            game.StartLevel(6);
            // The loop runs up to 2000 steps. It fires only when the obstacle sits in the eraser's
            // column and otherwise advances 0.02 s so the obstacle moves on. It stops as soon as
            // the log holds the failed panel.
            for (int i = 0; i < 2000 && !game.Log.Contains("panel LevelFailedPanel"); i++)
            {
                string shown = game.Show();
                string obstacle = Regex.Match(shown, @"obstacle at column (\d+)").Groups[1].Value;
                if (obstacle == Regex.Match(shown, @"eraser at column (\d+)").Groups[1].Value) game.Run("click Fire", "wait 1", "show");
                else game.Run("wait 0.02");
            }
            Assert.Contains("panel LevelFailedPanel", game.Log);
            // No capture line means the failure came from the obstacle, not from a letter.
            Assert.DoesNotContain("Captured:", game.Log);
        }

        [Theory]
        [InlineData(11)]
        [InlineData(16)]
        public void ARingFillingOrALetterFallingOnTheEraserFailsTheLevel(int level)
        {
            using Game game = Game.Saved(("maxlevelplayed", level));
            game.StartLevel(level);
            // Levels 11 and 16 survive 15 seconds but have failed by 28. The tests below reuse the
            // same 28-second mark to fail them before continuing.
            Assert.DoesNotContain("panel LevelFailedPanel", game.Run("wait 15", "show"));
            Assert.Contains("panel LevelFailedPanel", game.Run("wait 13", "show"));
        }

        [Fact]
        public void ContinueForCoinsResumesWithTheBulletsCleared()
        {
            using Game game = Failed();
            string shown = game.Run("show");
            Assert.Contains("text Cost: 350", shown);
            Assert.Contains("text Cost: 1000", shown);
            // A bullet is still on screen at failure, so its absence after the continue shows the
            // bullets were cleared.
            Assert.Contains("image Bullet(Clone)", shown);
            string resumed = game.Run("click ContinueWithCoins", "show");
            Assert.DoesNotContain("panel LevelFailedPanel", resumed);
            Assert.DoesNotContain("Bullet(Clone)", resumed);
            int column = game.EraserColumn();
            game.Run("wait 1");
            // The eraser moving again shows that time was unfrozen.
            Assert.NotEqual(column, game.EraserColumn());
            // The default balance is 500, so the 350 continue leaves 150. The store is reached
            // through pause to read that balance.
            Assert.Contains("text CoinCount: 150", game.Run("click Pause", "click Store", "wait 1", "show"));
        }

        [Fact]
        public void ContinueAtExactlyTheCostLeavesNoCoins()
        {
            using Game game = Failed(("coinscount", 350));
            Assert.DoesNotContain("panel LevelFailedPanel", game.Run("click ContinueWithCoins", "show"));
            // 350 - 350 = 0, so a balance equal to the cost is enough.
            Assert.Contains("text CoinCount: 0", game.Run("click Pause", "click Store", "wait 1", "show"));
        }

        [Fact]
        public void TooFewCoinsShowThePopupWhichSlidesOutOnClose()
        {
            using Game game = Failed(("coinscount", 349));
            string oops = game.Run("click ContinueWithCoins", "wait 0.6", "show");
            Assert.Contains("panel OopsPopup", oops);
            Assert.Contains("text Description: Not enough Coins!", oops);
            Assert.Contains("panel OopsPopup", game.Run("click Close", "wait 0.2", "show"));
            // The popup is still shown 0.2 s after Close but gone 0.5 s later, because it slides
            // out before it is removed.
            Assert.DoesNotContain("panel OopsPopup", game.Run("wait 0.5", "show"));
            // Skip costs 1000, so 349 coins brings up the same popup here too.
            Assert.Contains("text Description: Not enough Coins!", game.Run("click SkipLevel", "wait 0.6", "show"));
        }

        [Fact]
        public void ContinueByVideoGoesThroughTheRewardedVideo()
        {
            using Game game = Failed();
            string resumed = game.Run("click ContinueWithVideo", "show");
            Assert.Contains("[adtapsy] rewarded video shown", resumed);
            Assert.DoesNotContain("panel LevelFailedPanel", resumed);
        }

        [Fact]
        public void WithoutAnAdTheVideoContinueShowsThePopup()
        {
            using Game game = Failed();
            // This turns the ads-available flag off, so the video continue cannot play. It falls
            // back to the popup and keeps the failed panel.
            game.Static("AdTapsy", "AdsAvailable", false);
            string oops = game.Run("click ContinueWithVideo", "wait 0.6", "show");
            Assert.Contains("text Description: Ad is not available right now!", oops);
            Assert.Contains("panel LevelFailedPanel", oops);
        }

        [Fact]
        public void SkipForCoinsCompletesTheLevel()
        {
            using Game game = Failed(("coinscount", 1000));
            string complete = game.Run("click SkipLevel", "wait 2", "show");
            Assert.Contains("panel LevelCompletePanel", complete);
            // A skipped level counts as completed, so Next opens level 2 with DOG.
            Assert.Contains("text IntroWord: 'DOG'", game.Run("click Next", "wait 0.6", "show"));
        }

        [Fact]
        public void ReplayHomeAndStoreDoWhatTheySay()
        {
            using Game game = Failed();
            Assert.Contains("panel StorePanel", game.Run("click Store", "wait 1", "show"));
            Assert.Contains("text IntroWord: 'CAT'", game.Run("click Back", "click Replay", "wait 0.6", "show"));
            game.Run("wait 3");
            // This fails the replayed level again so the panel's Home button can be tried.
            game.FireAt(game.Letters().First(l => l.letter == 'T').column);
            Assert.Contains("== MainMenu", game.Run("wait 2", "click Home", "show"));
        }

        [Fact]
        public void AContinueResetsFallingLettersToTheTop()
        {
            using Game game = Game.Saved(("maxlevelplayed", 16), ("coinscount", 1000));
            game.StartLevel(16);
            // By 28 s level 16 has failed, so the continue acts on letters that have already
            // fallen.
            game.Run("wait 28", "click ContinueWithCoins");
            // After the continue, every letter is back in row 1, the top row.
            Assert.All(game.Letters(), l => Assert.Equal(1, l.row));
        }

        [Fact]
        public void AContinueEmptiesTheTimedRings()
        {
            using Game game = Game.Saved(("maxlevelplayed", 11), ("coinscount", 1000));
            game.StartLevel(11);
            Assert.Contains("image Ring: timerRing filled 0.", game.Run("wait 10", "show"));
            string resumed = game.Run("wait 18", "click ContinueWithCoins", "show");
            // The pattern allows 0.0x but no first decimal from 1 to 9, so every ring must be
            // nearly empty.
            Assert.DoesNotMatch(new Regex(@"timerRing filled 0\.[1-9]"), resumed);
        }
    }
}
