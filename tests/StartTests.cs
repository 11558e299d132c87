using System;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.PenaltyComponents;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The program's start and its main jobs, driven through its screens as the operator does.
    /// The program keeps its options, screens and game in the registry: CI gives the tests a
    /// registry of their own (HOME in .ci/run).
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartOpensTheScreensAndTheControlScreenDrivesTheDisplayScreen()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                try
                {
                    Scoreboard.NewGame();
                    var ControlScreen = TestUser.OpenForm<frmControlScreen>();
                    var DisplayScreen = TestUser.OpenForm<frmDisplayScreen>();
                    Assert.NotNull(TestUser.OpenForm<frmShotClockLandscape>());

                    // The period clock started on the control screen counts down on the display screen.
                    var DisplayClock = TestUser.Find(DisplayScreen, "ledtMainClock");
                    string StoppedTime = DisplayClock.Text;
                    ((Button)TestUser.Find(ControlScreen, "btnMainClockStart")).PerformClick();
                    Assert.True(TestUser.WaitFor(() => DisplayClock.Text != StoppedTime, 5));
                    Assert.True(Scoreboard.PeriodTime.Running);

                    // A score entered for team 1 on the control screen shows on the display screen.
                    ((Button)TestUser.Find(ControlScreen, "btnLeftScorePlus1")).PerformClick();
                    Assert.Equal("1", TestUser.Find(DisplayScreen, "lednLeftScore").Text.Trim());

                    // A penalty added for team 2 runs on both screens.
                    Scoreboard.Team2PenaltiesController.AddPenalty(new PenaltyData { PlayerNumber = "12", PenaltyTime = TimeSpan.FromMinutes(2) });
                    ((Button)TestUser.Find(ControlScreen, "btnAllPenaltiesStart")).PerformClick();
                    var DisplayPenaltyTime = TestUser.Find(DisplayScreen, "ledtRightPenaltyTime1");
                    Assert.Equal("12", TestUser.Find(DisplayScreen, "lednRightPlayerNumber1").Text.Trim());
                    Assert.True(TestUser.WaitFor(() => DisplayPenaltyTime.Text.Trim() != "" && DisplayPenaltyTime.Text.Trim() != "2:00", 5));
                    Assert.Contains(DisplayPenaltyTime.Text.Trim(), TestUser.AllControls(ControlScreen).Select(TheControl => TheControl.Text.Trim()));
                }
                finally
                {
                    Scoreboard.CloseScoreboardApi();
                }
                Assert.Empty(Application.OpenForms.OfType<GALRARIX.Scoreboard.BaseScoreboardForm>());
            }
        }

        /// <summary>
        /// Digits typed into the control screen's LEDs are taken only as the screens can show
        /// them: a seconds part above 59 sets no time, and a score takes no more digits than its LED.
        /// </summary>
        [Fact]
        public void TypedTimeAndScoreAreWhatTheScreensShow()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                try
                {
                    Scoreboard.NewGame();
                    var ControlScreen = TestUser.OpenForm<frmControlScreen>();
                    TypeDigits(TestUser.Find(ControlScreen, "ledtMainClock"), "9999");
                    Assert.Equal(TimeSpan.FromSeconds(9), Scoreboard.PeriodTime.LastTickTime);
                    TypeDigits(TestUser.Find(ControlScreen, "lednLeftScore"), "1234");
                    Assert.Equal(34L, Scoreboard.Team1ScoreController.Value);
                    Assert.Equal("34", TestUser.Find(TestUser.OpenForm<frmDisplayScreen>(), "lednLeftScore").Text.Trim());
                }
                finally
                {
                    Scoreboard.CloseScoreboardApi();
                }
            }
        }

        private static void TypeDigits(Control TheLED, string TheDigits)
        {
            foreach (char Digit in TheDigits)
            {
                TestUser.PressKey(TheLED, Keys.D0 + (Digit - '0'));
            }
        }

        [Fact]
        public void ClosingTheControlScreenAsksAndTheNextStartRestoresTheGame()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                Scoreboard.NewGame();
                Scoreboard.Team1ScoreController.SetValue(4);
                Scoreboard.Team2PenaltiesController.AddPenalty(new PenaltyData { PlayerNumber = "7", PenaltyTime = TimeSpan.FromMinutes(5) });
                bool Closed = false;
                Scoreboard.ScoreboardClosedFriend += (sender, e) => Closed = true;
                int Questions = User.Answered.Count;

                TestUser.OpenForm<frmControlScreen>().Close();
                Assert.True(TestUser.WaitFor(() => Closed));
                Assert.Equal("Yes\nNo", User.Answered.Skip(Questions).Single());
                Assert.Empty(Application.OpenForms.OfType<GALRARIX.Scoreboard.BaseScoreboardForm>());

                var Restarted = User.Start();
                try
                {
                    Assert.Equal(4L, Restarted.Team1ScoreController.Value);
                    var Penalty = Restarted.Team2PenaltiesController[0];
                    Assert.Equal("7", Penalty.PlayerNumberController.Value);
                }
                finally
                {
                    Restarted.CloseScoreboardApi();
                }
            }
        }
    }
}
