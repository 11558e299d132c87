using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Registration;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class ApiTests
    {
        // The program keeps its options and game in its own registry keys: run the tests with
        // HOME set to a private folder. The test puts the game back as it found it.
        [Fact]
        public void ApiStartsAfterTheTrialNoticeAndReportsScoreAndPenaltyChanges()
        {
            // API access is unlicensed, so the start shows the trial notice modally. The user's
            // part is played by a timer that ticks in the notice's loop: it reads the notice and
            // clicks Continue. Any other dialog is closed after 30 s, so the test cannot hang.
            var Notices = new List<string>();
            DateTime GiveUpAt = DateTime.Now.AddSeconds(30);
            HockeyScoreboardProApi Api;
            using (var User = new Timer { Interval = 200 })
            {
                User.Tick += (sender, e) =>
                {
                    foreach (Form TheForm in Application.OpenForms.Cast<Form>().Where(TheForm => TheForm.Modal).ToList())
                    {
                        if (TheForm is TrialNoticeForm && TheForm.AcceptButton is Button Continue && Continue.Enabled)
                        {
                            Notices.Add(string.Join("\n", TheForm.Controls[0].Controls.Cast<Control>().Select(TheControl => TheControl.Text)));
                            Continue.PerformClick();
                        }
                        else if (DateTime.Now > GiveUpAt)
                        {
                            TheForm.Close();
                        }
                    }
                };
                User.Start();
                Api = new HockeyScoreboardProApi();
            }

            var Notice = Assert.Single(Notices);
            Assert.Contains("This copy is not licensed", Notice);
            Assert.Contains("- API Access", Notice);
            Assert.True(Api.ScoreboardRunning);

            var Events = new List<string>();
            Api.Team1ScoreChanged += (sender, e) => Events.Add("score " + e.NewState.Value);
            Api.Team1PenaltiesPenaltyAdded += (sender, e) => Events.Add("added " + e.Index + " " + e.Penalty.PlayerNumber + " " + e.Penalty.PenaltyTime);
            Api.Team1PenaltiesPenaltyRemoved += (sender, e) => Events.Add("removed " + e.Index + " " + e.Penalty.PlayerNumber);
            Api.ScoreboardClosed += (sender, e) => Events.Add("closed " + Api.ScoreboardRunning);

            var OldScore = Api.Team1ScoreRaw;
            long NewScore = OldScore.IsEmpty ? 1L : OldScore.Value + 1L;
            Api.Team1ScoreRaw = new HockeyScoreboardProApi.NumberState(false, NewScore);
            Assert.Equal(NewScore, Api.Team1ScoreRaw.Value);
            Assert.Equal(new[] { "score " + NewScore }, Events);

            Events.Clear();
            int OldCount = Api.Team1PenaltiesPenaltyCount;
            Assert.True(Api.Team1PenaltiesAddPenalty("17", false, TimeSpan.FromMinutes(2)));
            Assert.Equal(OldCount + 1, Api.Team1PenaltiesPenaltyCount);
            string Added = Assert.Single(Events);
            int Index = int.Parse(Added.Split(' ')[1]);
            Assert.Equal("added " + Index + " 17 00:02:00", Added);
            Assert.Equal("17", Api.Team1PenaltiesGetPenalty(Index).PlayerNumber);

            // The game is left as it was found; the close is reported once, after the scoreboard
            // has gone.
            Events.Clear();
            Assert.True(Api.Team1PenaltiesRemovePenalty(Index));
            Api.Team1ScoreRaw = OldScore;
            Api.CloseScoreboard();
            Assert.Equal(new[] { "removed " + Index + " 17", "score " + OldScore.Value, "closed False" }, Events);
            Assert.False(Api.ScoreboardRunning);
        }
    }
}
