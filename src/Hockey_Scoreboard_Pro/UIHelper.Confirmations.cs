using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal static partial class UIHelper
    {
        /// <summary>
        /// Closing a screen by the user closes the scoreboard, after the confirmation when it is
        /// on. The scoreboard's own closing and the owner's closing ask nothing, as on the control screen.
        /// </summary>
        public static void ScreenFormClosing(GALRARIX.Scoreboard.BaseScoreboardForm TheForm, FormClosingEventArgs e, HockeyScoreboardPro TheScoreboard)
        {
            if (TheForm.IsClosing || e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            bool Cancel = e.Cancel;
            TheScoreboard.FormClosing(ref Cancel, TheScoreboard.Options.ConfirmCloseScoreboard.Value);
            e.Cancel = Cancel;
        }

        /// <summary>
        /// Resets the period time, first asking the user when the "Reset period time"
        /// confirmation is on. A "No" leaves the clocks as they are.
        /// </summary>
        public static void PeriodTimeResetWithConfirmation(HockeyScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmPeriodTimeReset.Value && !AskYesNo(null, TheScoreboard, "Are you sure you want to reset the period time?"))
            {
                return;
            }
            TheScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Starts a new game, first asking the user when the "New game" confirmation is on. The
        /// post-new-game actions run only when the game was really reset.
        /// </summary>
        public static void NewGameWithConfirmation(GALRARIX.Common.FormWrapper Owner, HockeyScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmNewGame.Value && !AskYesNo(Owner, TheScoreboard, "Are you sure you want to start a new game?"))
            {
                return;
            }
            TheScoreboard.NewGame();
            DoPostNewGameActions(Owner, TheScoreboard);
        }

        /// <summary>
        /// True when a penalty may be removed: always when the "Remove penalty" confirmation is
        /// off, otherwise only when the user answers Yes.
        /// </summary>
        public static bool RemovePenaltyConfirmationContinue(HockeyScoreboardPro TheScoreboard)
        {
            if (!TheScoreboard.Options.ConfirmRemovePenalty.Value)
            {
                return true;
            }
            return AskYesNo(null, TheScoreboard, "Are you sure you want to remove the penalty?");
        }

        /// <summary>
        /// Shows a screen's background picture, or none when the path is empty or the file
        /// cannot be read as a picture. The picture is copied, so the file is not kept open, and
        /// the previous picture is disposed.
        /// </summary>
        public static void SetBackgroundPicture(Control TheControl, string UseFilePath)
        {
            Image OldImage = TheControl.BackgroundImage;
            Image NewImage = null;
            if (!string.IsNullOrEmpty(UseFilePath))
            {
                try
                {
                    using (Image FileImage = Image.FromFile(UseFilePath))
                    {
                        NewImage = new Bitmap(FileImage);
                    }
                }
                catch (IOException)
                {
                }
                catch (OutOfMemoryException)
                {
                    // Image.FromFile reports a file that is not a picture this way.
                }
            }
            TheControl.BackgroundImage = NewImage;
            if (OldImage is object)
            {
                OldImage.Dispose();
            }
        }

        private static bool AskYesNo(IWin32Window Owner, HockeyScoreboardPro TheScoreboard, string Question)
        {
            return MessageBox.Show(Owner, Question, TheScoreboard.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
