/*
 * These tests check how each special letter or obstacle kind behaves, each on the level that
 * introduces it. Falling letters are on 16, timed rings on 11, hopping letters on 26, the moving
 * obstacle on 6 and stacking static obstacles on 21. Level seeds maxlevelplayed so the chosen
 * level is unlocked, then starts it.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class KindsTests
    {
        static Game Level(int level)
        {
            Game game = Game.Saved(("maxlevelplayed", level));
            game.StartLevel(level);
            return game;
        }

        [Fact]
        public void FallingLettersMoveDownTheGrid()
        {
            using Game game = Level(16);
            var before = game.Letters();
            game.Run("wait 5");
            var after = game.Letters();
            // Rows grow downward. Matching by letter assumes each letter appears only once in the
            // level's word.
            Assert.All(before, l => Assert.True(after.First(a => a.letter == l.letter).row > l.row));
        }

        [Fact]
        public void TimedLettersFillTheirRings()
        {
            using Game game = Level(11);
            // After 10 s, exactly three rings read 0.3x or 0.4x full.
            Assert.Equal(3, Regex.Matches(game.Run("wait 10", "show"), @"timerRing filled 0\.[34]").Count);
        }

        [Fact]
        public void HoppingLettersAndTheMovingObstacleChangeColumns()
        {
            using Game hopping = Level(26);
            string before = string.Join(",", hopping.Letters().Select(l => l.column));
            hopping.Run("wait 2.5");
            Assert.NotEqual(before, string.Join(",", hopping.Letters().Select(l => l.column)));

            using Game obstacle = Level(6);
            string column = Regex.Match(obstacle.Show(), @"obstacle at column (\d+)").Groups[1].Value;
            obstacle.Run("wait 1");
            Assert.NotEqual(column, Regex.Match(obstacle.Show(), @"obstacle at column (\d+)").Groups[1].Value);
        }

        [Fact]
        public void StaticObstaclesStackBelowBoxesAndBreakWhenShot()
        {
            using Game game = Level(21);
            int first = game.Letters()[0].column;
            game.Run("wait 12");
            // This counts the obstacles listed in the first letter's column. The comma stops the
            // column number from matching a longer number.
            int Stacked() => Regex.Matches(game.Show(), @"obstacle at column " + first + ",").Count;
            Assert.True(Stacked() >= 1);
            int before = Stacked();
            game.FireAt(first);
            game.Run("wait 0.5");
            // One shot breaks exactly one stacked obstacle and does not fail the level.
            Assert.Equal(before - 1, Stacked());
            Assert.DoesNotContain("panel LevelFailedPanel", game.Show());
        }
    }
}
