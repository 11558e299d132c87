using System;
using System.Windows.Forms;
using Hockey_Scoreboard_Pro;

namespace ApiExample
{
    /// <summary>
    /// A host program that drives the scoreboard through its public API and prints the events it raises.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // API access is a licensed feature. In an unlicensed copy the scoreboard shows its trial
            // notice while it starts, and the constructor returns once the user has clicked Continue.
            Console.WriteLine("Starting the scoreboard. This copy is not licensed for API access: click Continue on its trial notice to go on.");
            var oApi = new HockeyScoreboardProApi();
            if (!oApi.ScoreboardRunning)
            {
                Console.WriteLine("The scoreboard did not start.");
                return;
            }

            oApi.Team1ScoreChanged += (sender, e) => Console.WriteLine("Team1ScoreChanged: " + e.NewState.Value);
            oApi.Team1PenaltiesPenaltyAdded += (sender, e) => Console.WriteLine("Team1PenaltiesPenaltyAdded: index " + e.Index + ", player " + e.Penalty.PlayerNumber + ", " + e.Penalty.PenaltyTimeFormatted);
            oApi.PeriodTimeRunningChanged += (sender, e) => Console.WriteLine("PeriodTimeRunningChanged: " + e.Running);
            oApi.ScoreboardClosed += (sender, e) => Console.WriteLine("ScoreboardClosed");

            oApi.Team1ScoreRaw = new HockeyScoreboardProApi.NumberState(false, 3);
            oApi.Team1PenaltiesAddPenalty("17", false, TimeSpan.FromMinutes(2));

            oApi.PeriodTimeStart();
            // The scoreboard's clocks tick on this thread's message loop.
            var StopAt = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < StopAt)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            oApi.PeriodTimeStop();
            Console.WriteLine("PeriodTimeFormatted: " + oApi.PeriodTimeFormatted);

            oApi.CloseScoreboard();
        }
    }
}
