using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ResourcesLoadTheProgramIcon()
        {
            Assert.NotNull(Hockey_Scoreboard_Pro.My.Resources.Resources.MainIcon);
        }
    }
}
