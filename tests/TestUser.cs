using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro.Tests
{
    /// <summary>
    /// Plays the user's part while the program runs in a test: a timer that ticks in the program's
    /// message loops (modal ones too) and clicks the button a user would click on the intro
    /// ("Start Scoreboard"), the trial notice ("Continue", once it is enabled), a question
    /// ("Yes"), the offer of a previous version's options ("Import") and a message ("OK"). It
    /// keeps the text of each window it answered. Any other dialog still open after 30 s is
    /// closed, so a test cannot hang.
    /// </summary>
    internal sealed class TestUser : IDisposable
    {
        private static readonly string[] ANSWERS = { "Start Scoreboard", "Continue", "Yes", "Import" };
        private readonly Timer m_oTimer = new Timer { Interval = 200 };
        private readonly DateTime m_oGiveUpAt = DateTime.Now.AddSeconds(30);

        public TestUser()
        {
            m_oTimer.Tick += (sender, e) => Answer();
            m_oTimer.Start();
        }

        /// <summary>
        /// The texts of the windows answered, one entry a window: its controls' texts, one a line.
        /// </summary>
        public List<string> Answered { get; } = new List<string>();

        private void Answer()
        {
            foreach (Form TheForm in Application.OpenForms.Cast<Form>().ToList())
            {
                var TheButton = AllControls(TheForm).OfType<Button>().FirstOrDefault(Candidate => (ANSWERS.Contains(Candidate.Text) || TheForm.Modal && Candidate.Text == "OK") && Candidate.Enabled && Candidate.Visible);
                if (TheButton != null)
                {
                    Answered.Add(string.Join("\n", AllControls(TheForm).Select(TheControl => TheControl.Text)));
                    // The click runs after this tick, so a dialog it opens sees the next ticks.
                    TheButton.BeginInvoke(new Action(TheButton.PerformClick));
                }
                else if (TheForm.Modal && DateTime.Now > m_oGiveUpAt)
                {
                    TheForm.Close();
                }
            }
        }

        /// <summary>
        /// Starts the program's scoreboard on its own (no API info): the user starts it from the
        /// intro and continues past the trial notice; it then opens its screens.
        /// </summary>
        public HockeyScoreboardPro Start()
        {
            var Scoreboard = GALRARIX.Scoreboard.BaseScoreboard.InstantiateScoreboard<HockeyScoreboardPro>(null);
            Xunit.Assert.NotNull(Scoreboard);
            Xunit.Assert.True(WaitFor(() => OpenForm<frmControlScreen>() != null && !Application.OpenForms.Cast<Form>().Any(TheForm => TheForm.Modal)));
            return Scoreboard;
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        public static Control Find(Control TheParent, string TheName)
        {
            return AllControls(TheParent).First(TheControl => TheControl.Name == TheName);
        }

        /// <summary>
        /// Presses TheKey on TheControl as its key handlers see it.
        /// </summary>
        public static void PressKey(Control TheControl, Keys TheKey)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        public static IEnumerable<Control> AllControls(Control TheParent)
        {
            foreach (Control TheControl in TheParent.Controls)
            {
                yield return TheControl;
                foreach (Control TheChild in AllControls(TheControl))
                {
                    yield return TheChild;
                }
            }
        }

        /// <summary>
        /// Runs the message loop until Done is true or TheSeconds have passed; returns Done().
        /// </summary>
        public static bool WaitFor(Func<bool> Done, double TheSeconds = 10)
        {
            DateTime StopAt = DateTime.Now.AddSeconds(TheSeconds);
            while (!Done() && DateTime.Now < StopAt)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return Done();
        }

        public void Dispose()
        {
            m_oTimer.Dispose();
        }
    }
}
