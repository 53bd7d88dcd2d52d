using Xunit;

namespace Tests
{
    public class PlayTests
    {
        [Fact]
        public void CapturingTheWordInOrderCompletesTheLevel()
        {
            using Game game = new Game();
            game.StartLevel(1);
            string log = game.CaptureWord("cat");
            string shown = game.Run("wait 2", "show");
            Assert.Contains("panel LevelCompletePanel", shown);
            Assert.Contains("text Word: CAT", shown);
        }
    }
}
