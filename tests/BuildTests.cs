using Xunit;

// The tests drive WinForms controls, timers and sockets of one program: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
