/*
 * These tests walk the path from the Play button into a level and through it. They cover the
 * sliding classroom doors, a door's fifty levels and the locked popup. They also cover level 1's
 * intro, first shot and completion, a failure from a letter out of order, tutorial items, and when
 * interstitials appear. Levels come fifty to a door, so door 2 holds levels 51 to 100. Letters are
 * shot with FireAt on the column read from Letters, and CaptureWord supplies the rest of a word.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class PlayTests
    {
        [Fact]
        public void PlayShowsTenDoorsThatSlideUntilTheBlockerStopsThem()
        {
            using Game game = new Game();
            string sliding = game.Run("wait 3", "click Play", "show");
            // The blocker is listed while the doors slide and is gone 4 s later, once they have
            // stopped.
            Assert.Contains("image InputBlocker", sliding);
            string stopped = game.Run("wait 4", "show");
            Assert.DoesNotContain("image InputBlocker", stopped);
            // The labels read Grade : 1 to Grade : 10. The newline keeps Grade : 1 from matching
            // Grade : 10.
            for (int door = 1; door <= 10; door++) Assert.Contains("text DoorNumber: Grade : " + door + "\n", stopped.Replace("\r", ""));
            Assert.Contains("panel MainMenuPanel", game.Run("key Escape", "show"));
        }

        [Fact]
        public void ADoorShowsItsFiftyLevelsWithCoinsAndStars()
        {
            using Game game = new Game();
            string levels = game.Run("wait 3", "click Play", "wait 4", "click Grade : 2", "show");
            Assert.Contains("panel StageSelectionPanel", levels);
            // Door 2 lists levels 51 to 100 in order, which is Range(51, 50).
            Assert.Equal(Enumerable.Range(51, 50).Select(n => n.ToString()), System.Text.RegularExpressions.Regex.Matches(levels, @"text Number: (\d+)").Select(m => m.Groups[1].Value));
            Assert.Contains("text Coins: 500", levels);
            Assert.Contains("text Stars: 0", levels);
            // Escape from the level list goes back to the doors, not to the menu.
            Assert.Contains("panel ClassRoomPanel", game.Run("key Escape", "show"));
        }

        [Fact]
        public void ALevelAboveTheHighestReachedShowsTheLockedPopup()
        {
            using Game game = new Game();
            // On a fresh save only level 1 has been reached, so level 2 is locked.
            string locked = game.Run("wait 3", "click Play", "wait 4", "click Grade : 1", "click 2", "show");
            Assert.Contains("panel LockedPopup", locked);
            // The scene is still MainMenu, so no level was loaded.
            Assert.Contains("== MainMenu", locked);
            Assert.DoesNotContain("panel LockedPopup", game.Run("click OK", "show"));
            string back = game.Run("key Escape", "show");
            Assert.Contains("panel ClassRoomPanel", back);
            // Escape after OK returns to the doors and closes the level list as well.
            Assert.DoesNotContain("panel StageSelectionPanel", back);
        }

        [Fact]
        public void LevelOnePlaysFromItsIntroToItsCompletion()
        {
            using Game game = new Game();
            string intro = game.Run("wait 3", "click Play", "wait 4", "click Grade : 1", "click 1", "wait 0.6", "show");
            Assert.Contains("text IntroWord: 'CAT'", intro);
            // The countdown reads 3, 2, 1 when checked at 0.4 s intervals, and the intro is gone a
            // second later.
            Assert.Contains("text IntroTime: 3", intro);
            Assert.Contains("text IntroTime: 2", game.Run("wait 0.4", "show"));
            Assert.Contains("text IntroTime: 1", game.Run("wait 0.4", "show"));
            string playing = game.Run("wait 1", "show");
            Assert.DoesNotContain("panel IntroWindow", playing);
            Assert.Contains("text Tutorial0: Tap Fire", playing);
            int column = game.EraserColumn();
            game.Run("wait 1");
            // Once play starts, the eraser moves on its own.
            Assert.NotEqual(column, game.EraserColumn());

            game.FireAt(game.Letters().First(l => l.letter == 'C').column);
            string first = game.Show();
            // The captured C turns green in the title and earns the first star.
            Assert.Contains("text Title: <color=green>C</color>AT", first);
            Assert.Contains("image Star1: star", first);
            // This completes CAT with the remaining letters.
            game.CaptureWord("AT");
            string complete = game.Run("wait 2", "show");
            Assert.Contains("panel LevelCompletePanel", complete);
            Assert.Contains("text Word: CAT", complete);
            Assert.Contains("text Meaning: A small furry pet animal", complete);
            Assert.Contains("text Title: Excellent!", complete);
            // Completing level 1 pays 500 coins.
            Assert.Contains("text CoinsCount: 500", complete);
            Assert.Contains("text IntroWord: 'DOG'", game.Run("click Next", "wait 0.6", "show"));
        }

        [Fact]
        public void ALetterOutOfOrderFailsTheLevelWithoutCapturing()
        {
            using Game game = new Game();
            game.StartLevel(1);
            // A is the second letter of CAT, so hitting it first fails the level without a
            // capture.
            game.FireAt(game.Letters().First(l => l.letter == 'A').column);
            string failed = game.Run("wait 1", "show");
            Assert.Contains("panel LevelFailedPanel", failed);
            Assert.Contains("text Title: CAT", failed);
            Assert.DoesNotContain("Captured:", game.Log);
        }

        [Theory]
        [InlineData(6, "Tutorial4")]
        [InlineData(11, "Tutorial3")]
        [InlineData(16, "Tutorial5")]
        [InlineData(21, "Tutorial2")]
        public void TutorialLevelsShowTheirItem(int level, string item)
        {
            using Game game = Game.Saved(("maxlevelplayed", 21));
            // Seeding 21 unlocks all four levels. The item may appear either in StartLevel's own
            // output or in the dump a second later, and either one passes.
            Assert.Contains("text " + item, game.StartLevel(level) + game.Run("wait 1", "show"));
        }

        [Fact]
        public void InterstitialsWaitForTheSessionsFirstLevel()
        {
            using Game game = new Game();
            // A menu round trip before any level must not trigger an interstitial.
            game.Run("wait 3", "click Dictionary", "click Back");
            game.StartLevel(1);
            Assert.DoesNotContain("[adtapsy] interstitial shown", game.Log);
            game.CaptureWord("CAT");
            string afterLevel = game.Run("wait 2", "click Home", "wait 3", "click Play", "wait 4", "click Grade : 1");
            // After the session's first level, opening a door shows an interstitial.
            Assert.Contains("[adtapsy] interstitial shown", afterLevel);
            // The two Escapes go from the level list to the doors and then to the menu, and
            // opening the dictionary there also shows an interstitial.
            Assert.Contains("[adtapsy] interstitial shown", game.Run("key Escape", "key Escape", "click Dictionary"));
        }
    }
}
