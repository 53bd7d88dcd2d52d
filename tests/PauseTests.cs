/*
 * These tests cover the pause panel opened during a level: time stops, the music is ducked and
 * restored, the sound toggles work, and its navigation buttons go where they say. Paused seeds
 * maxlevelplayed so the requested level is unlocked, starts it and clicks Pause, leaving the panel
 * open for each test.
 */
using Xunit;

namespace Tests
{
    public class PauseTests
    {
        static Game Paused(int level = 1)
        {
            Game game = Game.Saved(("maxlevelplayed", level));
            game.StartLevel(level);
            game.Run("click Pause");
            return game;
        }

        [Fact]
        public void PauseFreezesTimeAndDucksTheMusicUntilClosed()
        {
            using Game game = Paused();
            string paused = game.Show();
            Assert.Contains("panel PausePanel", paused);
            // While paused, the music keeps playing at volume 0.3, and it returns to 1 on close.
            Assert.Contains("audio Music: playing mainMenuBg at volume 0.3", paused);
            int column = game.EraserColumn();
            game.Run("wait 2");
            // The same eraser column across two seconds shows that time is stopped.
            Assert.Equal(column, game.EraserColumn());
            string closed = game.Run("click Close", "wait 1", "show");
            Assert.DoesNotContain("panel PausePanel", closed);
            Assert.Contains("audio Music: playing mainMenuBg at volume 1", closed);
            // The eraser has moved after close, so time has resumed.
            Assert.NotEqual(column, game.EraserColumn());
        }

        [Fact]
        public void TheSoundAndMusicTogglesFollowTheVolumes()
        {
            using Game game = Paused();
            Assert.Contains("image Sound: soundOn", game.Show());
            string off = game.Run("click Sound", "click Music", "show");
            Assert.Contains("image Sound: soundOff", off);
            Assert.Contains("image Music: musicOff", off);
            Assert.Contains("audio Sfx: silent at volume 0", off);
            Assert.Contains("audio Music: playing mainMenuBg at volume 0", off);
            Assert.Contains("image Music: musicOn", game.Run("click Music", "show"));
        }

        [Fact]
        public void ReplayMainMenuStoreAndFacebookDoWhatTheySay()
        {
            using Game game = Paused();
            Assert.Contains("panel StorePanel", game.Run("click Store", "wait 1", "show"));
            Assert.Contains("[open url] https://www.facebook.com/", game.Run("click Back", "click Facebook"));
            // Replay restarts level 1 with its CAT intro.
            Assert.Contains("text IntroWord: 'CAT'", game.Run("click Replay", "wait 0.6", "show"));
            // The three-second wait lets the intro end so that Pause can be clicked.
            Assert.Contains("panel MainMenuPanel", game.Run("wait 3", "click Pause", "click MainMenu", "wait 1", "show"));
        }

        [Fact]
        public void TheLevelScreenOpensOnTheCurrentClassroomsLevels()
        {
            using Game game = Paused(50);
            string levels = game.Run("click LevelScreen", "wait 1", "show");
            Assert.Contains("panel StageSelectionPanel", levels);
            // Level 50 is the last level of the first classroom, since the second starts at 51. So
            // the screen lists 50 but not 51, and the newline anchors the exact number.
            Assert.Contains("text Number: 50\n", levels.Replace("\r", ""));
            Assert.DoesNotContain("text Number: 51\n", levels.Replace("\r", ""));
        }
    }
}
