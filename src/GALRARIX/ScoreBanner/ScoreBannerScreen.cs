/*
 * Keeps the banner's texts, picture paths and options in fields and copies them onto a window that
 * may not exist. UpdateForm does nothing while there is no window, and EnsureForm makes one when
 * Visible turns true. When the window closes, the reference is cleared, and the next show builds a
 * new one filled from the stored values. Moving or resizing the window writes its bounds back into
 * the options. ReloadWindowStateOptions does the reverse, using a flag so that its own change of
 * bounds is not stored back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Common;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The score banner: a separate window in one row with the team pictures and names, the
    /// scores, the period, the period time and the shot clock, under the top message. It keeps
    /// the values it is given, so a window made again (after a reset, or after it was closed)
    /// shows them at once. Its position and size are kept in its options.
    /// </summary>
    internal class ScoreBannerScreen
    {
        /// <summary>
        /// The window events are re-raised from this object. Handlers subscribed here keep working
        /// when the window is replaced, because each new window is wired to raise them.
        /// </summary>
        public delegate void FormClosedEventHandler(object sender, FormClosedEventArgs e);
        public delegate void FormClosingEventHandler(object sender, FormClosingEventArgs e);
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);

        public event EventHandler Deactivate;
        public event FormClosedEventHandler FormClosed;
        public event FormClosingEventHandler FormClosing;
        public event KeyDownEventHandler KeyDown;
        public event KeyUpEventHandler KeyUp;
        public event EventHandler Shown;

        private readonly ScoreBannerConfig m_oConfig;
        private ScoreBannerOptions m_oOptions;
        private ScoreBannerForm m_oForm;
        /// <summary>
        /// The requested visibility, kept even while there is no window or after Destroy.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// Set by Destroy. Afterwards Visible only records the value and never makes or shows a
        /// window.
        /// </summary>
        private bool m_Destroyed;
        /// <summary>
        /// True while ReloadWindowStateOptions sets the bounds, so Form_BoundsChanged ignores the
        /// Move and Resize events that change raises.
        /// </summary>
        private bool m_ApplyingWindowState;

        /// <summary>
        /// The last values handed in. They start empty, not null, because UpdateForm reads
        /// m_sMessage.Length.
        /// </summary>
        private string m_sMessage = "";
        private string m_sTeam1Name = "";
        private string m_sTeam2Name = "";
        private string m_sTeam1Score = "";
        private string m_sTeam2Score = "";
        private string m_sPeriod = "";
        private string m_sPeriodTime = "";
        private string m_sShotClockTime = "";
        private string m_sScoreboardLogoFile = "";
        private string m_sTeam1LogoFile = "";
        private string m_sTeam2LogoFile = "";

        public ScoreBannerScreen(ScoreBannerConfig TheConfig)
        {
            m_oConfig = TheConfig;
        }

        /// <summary>
        /// The banner's window, or null while it has none.
        /// </summary>
        public ContainerControl Form
        {
            get { return m_oForm; }
        }

        /// <summary>
        /// The banner's window as an owner for dialogs.
        /// </summary>
        public FormWrapper FormWrapper
        {
            // A new wrapper is made on each read, and there is none while there is no window.
            get { return m_oForm is null ? null : new FormWrapper(m_oForm); }
        }

        public ScoreBannerOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // Reapplies colors, font and visibility at once if a window exists.
                UpdateForm();
            }
        }

        /// <summary>
        /// Shows or hides the banner window; it is made when first shown.
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (m_Destroyed)
                {
                    return;
                }

                if (m_Visible)
                {
                    // EnsureForm makes a new window if there is none or it was disposed, and fills
                    // it before it is shown.
                    EnsureForm();
                    m_oForm.Show();
                }
                else if (m_oForm is object)
                {
                    m_oForm.Hide();
                }
            }
        }

        public void SetText(string TheMessage, string TheTeam1Name, string TheTeam2Name)
        {
            // Null arguments are stored as empty strings, so UpdateForm always gets text. An empty
            // message hides the message label.
            m_sMessage = TheMessage ?? "";
            m_sTeam1Name = TheTeam1Name ?? "";
            m_sTeam2Name = TheTeam2Name ?? "";
            UpdateForm();
        }

        public void SetScores(string TheTeam1Score, string TheTeam2Score)
        {
            m_sTeam1Score = TheTeam1Score ?? "";
            m_sTeam2Score = TheTeam2Score ?? "";
            UpdateForm();
        }

        public void SetPeriod(string ThePeriod)
        {
            m_sPeriod = ThePeriod ?? "";
            UpdateForm();
        }

        public void SetPeriodTime(string ThePeriodTime)
        {
            m_sPeriodTime = ThePeriodTime ?? "";
            UpdateForm();
        }

        public void SetShotClockTime(string TheShotClockTime)
        {
            m_sShotClockTime = TheShotClockTime ?? "";
            UpdateForm();
        }

        /// <summary>
        /// The picture files to show: scoreboard logo, team 1 logo, team 2 logo. An empty or
        /// missing file hides its picture.
        /// </summary>
        public void SetPictures(string TheScoreboardLogoFile, string TheTeam1LogoFile, string TheTeam2LogoFile)
        {
            m_sScoreboardLogoFile = TheScoreboardLogoFile ?? "";
            m_sTeam1LogoFile = TheTeam1LogoFile ?? "";
            m_sTeam2LogoFile = TheTeam2LogoFile ?? "";
            UpdateForm();
        }

        /// <summary>
        /// Moves and sizes the window as its options say.
        /// </summary>
        public void ReloadWindowStateOptions()
        {
            if (m_oForm is null || m_oOptions is null)
            {
                return;
            }

            m_ApplyingWindowState = true;
            // The window is set back to Normal first, because bounds set on a minimized or
            // maximized window would not show.
            m_oForm.WindowState = FormWindowState.Normal;
            // All four values come from the options. Setting Bounds raises Move and Resize, which
            // the flag keeps from writing part-way values back.
            m_oForm.Bounds = new Rectangle(m_oOptions.WindowLeft.Value, m_oOptions.WindowTop.Value, m_oOptions.WindowWidth.Value, m_oOptions.WindowHeight.Value);
            m_ApplyingWindowState = false;
        }

        /// <summary>
        /// Puts the window state options back to their defaults and makes the window again with
        /// them, shown if the banner is visible.
        /// </summary>
        public void ResetAndReloadWindowState()
        {
            // Runs only when options are present. The defaults are then applied by EnsureForm when
            // the window is made again.
            m_oOptions?.ResetWindowState();
            if (m_oForm is object)
            {
                CloseForm();
                // Reapplies the stored visibility. If the banner was visible, a new window is made
                // and shown at once with the reset bounds. If not, the window is made at the next
                // show.
                Visible = m_Visible;
            }
        }

        /// <summary>
        /// Closes the banner for good (the program is closing).
        /// </summary>
        public void Destroy()
        {
            m_Destroyed = true;
            CloseForm();
        }

        private void CloseForm()
        {
            if (m_oForm is object)
            {
                // Close raises FormClosed, and Form_FormClosed clears the reference too. Setting
                // it to null here also covers a close that was cancelled.
                m_oForm.Close();
                m_oForm = null;
            }
        }

        private void EnsureForm()
        {
            // A window that still exists and has not been disposed is reused as is.
            if (m_oForm is object && !m_oForm.IsDisposed)
            {
                return;
            }

            var NewForm = new ScoreBannerForm();
            NewForm.Deactivate += (sender, e) => Deactivate?.Invoke(sender, e);
            NewForm.Shown += (sender, e) => Shown?.Invoke(sender, e);
            NewForm.KeyDown += (sender, e) => KeyDown?.Invoke(sender, e);
            NewForm.KeyUp += (sender, e) => KeyUp?.Invoke(sender, e);
            NewForm.FormClosing += (sender, e) => FormClosing?.Invoke(sender, e);
            // FormClosed is handled here, not just forwarded, so the stale reference can be
            // cleared after the event is passed on.
            NewForm.FormClosed += Form_FormClosed;
            NewForm.Move += Form_BoundsChanged;
            NewForm.Resize += Form_BoundsChanged;
            m_oForm = NewForm;
            // The bounds are applied before the first Show. Together with the form's manual start
            // position, this opens the window where the options say.
            ReloadWindowStateOptions();
            UpdateForm();
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormClosed?.Invoke(sender, e);
            // Only the current window clears the reference. A late close from an earlier window
            // leaves a newer one in place.
            if (ReferenceEquals(sender, m_oForm))
            {
                m_oForm = null;
            }
        }

        private void Form_BoundsChanged(object sender, EventArgs e)
        {
            // Bounds are stored only for the current window while it is in its normal state, so
            // minimizing or maximizing never overwrites the saved position and size.
            if (m_ApplyingWindowState || m_oOptions is null || !ReferenceEquals(sender, m_oForm) || m_oForm.WindowState != FormWindowState.Normal)
            {
                return;
            }

            Rectangle Bounds = m_oForm.Bounds;
            m_oOptions.WindowLeft.Value = Bounds.Left;
            m_oOptions.WindowTop.Value = Bounds.Top;
            m_oOptions.WindowWidth.Value = Bounds.Width;
            m_oOptions.WindowHeight.Value = Bounds.Height;
        }

        private void UpdateForm()
        {
            if (m_oForm is null)
            {
                return;
            }

            ScoreBannerForm TheForm = m_oForm;
            TheForm.lblMessage.Text = m_sMessage;
            TheForm.lblMessage.Visible = m_sMessage.Length > 0;
            TheForm.lblTeam1Name.Text = m_sTeam1Name;
            TheForm.lblTeam2Name.Text = m_sTeam2Name;
            TheForm.lblTeam1Score.Text = m_sTeam1Score;
            TheForm.lblTeam2Score.Text = m_sTeam2Score;
            TheForm.lblPeriod.Text = m_sPeriod;
            TheForm.lblPeriodTime.Text = m_sPeriodTime;
            TheForm.lblShotClock.Text = m_sShotClockTime;
            // With no options, the pictures are shown. When pictures are switched off, an empty
            // path is passed so ApplyPicture hides each box.
            bool ShowPictures = m_oOptions is null || m_oOptions.ShowPictures.Value;
            ApplyPicture(TheForm.picScoreboardLogo, ShowPictures ? m_sScoreboardLogoFile : "");
            ApplyPicture(TheForm.picTeam1Logo, ShowPictures ? m_sTeam1LogoFile : "");
            ApplyPicture(TheForm.picTeam2Logo, ShowPictures ? m_sTeam2LogoFile : "");
            // The shot clock shows only when the Config has one and the options turn it on. With
            // either missing it stays hidden.
            TheForm.lblShotClock.Visible = m_oConfig is object && m_oConfig.HasShotClock && m_oOptions is object && m_oOptions.ShowShotClock.Value;
            // Without options, only the texts and pictures are updated. Colors and font keep their
            // current values.
            if (m_oOptions is null)
            {
                return;
            }

            TheForm.BackColor = m_oOptions.BackColor.Value;
            TheForm.Font = m_oOptions.TextFont.Value;
            TheForm.lblMessage.ForeColor = m_oOptions.MessageColor.Value;
            TheForm.lblTeam1Name.ForeColor = m_oOptions.TeamNameColor.Value;
            TheForm.lblTeam2Name.ForeColor = m_oOptions.TeamNameColor.Value;
            TheForm.lblTeam1Score.ForeColor = m_oOptions.ScoreColor.Value;
            TheForm.lblTeam2Score.ForeColor = m_oOptions.ScoreColor.Value;
            TheForm.lblPeriod.ForeColor = m_oOptions.PeriodColor.Value;
            TheForm.lblPeriodTime.ForeColor = m_oOptions.PeriodTimeColor.Value;
            TheForm.lblShotClock.ForeColor = m_oOptions.ShotClockColor.Value;
        }

        /// <summary>
        /// Shows ThePath in TheBox when the file exists; the box is hidden otherwise.
        /// </summary>
        private static void ApplyPicture(PictureBox TheBox, string ThePath)
        {
            if (!string.IsNullOrEmpty(ThePath) && File.Exists(ThePath))
            {
                // ImageLocation is reassigned only when the path differs, so the same file is not
                // loaded again on every update.
                if (TheBox.ImageLocation != ThePath)
                {
                    TheBox.ImageLocation = ThePath;
                }

                TheBox.Visible = true;
            }
            else
            {
                TheBox.Visible = false;
            }
        }

        /// <summary>
        /// The banner's window: one row of pictures and texts under the message.
        /// </summary>
        private class ScoreBannerForm : GALRARIX.Scoreboard.BaseScoreboardForm
        {
            public readonly Label lblMessage = NewLabel("lblMessage");
            public readonly Label lblTeam1Name = NewLabel("lblTeam1Name");
            public readonly Label lblTeam1Score = NewLabel("lblTeam1Score");
            public readonly Label lblPeriod = NewLabel("lblPeriod");
            public readonly Label lblPeriodTime = NewLabel("lblPeriodTime");
            public readonly Label lblShotClock = NewLabel("lblShotClock");
            public readonly Label lblTeam2Score = NewLabel("lblTeam2Score");
            public readonly Label lblTeam2Name = NewLabel("lblTeam2Name");
            public readonly PictureBox picScoreboardLogo = NewPicture("picScoreboardLogo");
            public readonly PictureBox picTeam1Logo = NewPicture("picTeam1Logo");
            public readonly PictureBox picTeam2Logo = NewPicture("picTeam2Logo");

            public ScoreBannerForm()
            {
                Text = "Score Banner";
                KeyPreview = true;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                // The row is centred between two empty columns that share the spare width.
                Control[] Items = { picScoreboardLogo, picTeam1Logo, lblTeam1Name, lblTeam1Score, lblPeriod, lblPeriodTime, lblShotClock, lblTeam2Score, lblTeam2Name, picTeam2Logo };
                // Twelve columns: ten auto-sized item columns between two 50% columns at indexes 0
                // and 11. The items go into columns 1 to 10.
                var Row = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 1, ColumnCount = Items.Length + 2, BackColor = Color.Transparent };
                Row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                for (int Index = 0; Index < Items.Length; Index++)
                {
                    Row.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                    Row.Controls.Add(Items[Index], Index + 1, 0);
                }

                Row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                lblMessage.Dock = DockStyle.Top;
                lblMessage.AutoSize = false;
                lblMessage.Height = 40;
                Controls.Add(Row);
                // The message label is added after the row, so docking places it first along the
                // top edge and the row fills the space below.
                Controls.Add(lblMessage);
            }

            private static Label NewLabel(string TheName)
            {
                // UseMnemonic is off so an "&" in a team name or message is shown as is. Anchor
                // None centres each label in its cell.
                return new Label { Name = TheName, UseMnemonic = false, AutoSize = true, Anchor = AnchorStyles.None, TextAlign = ContentAlignment.MiddleCenter, Margin = new Padding(8, 0, 8, 0) };
            }

            private static PictureBox NewPicture(string TheName)
            {
                // Pictures start hidden and appear only when ApplyPicture finds an existing file.
                // Zoom fits each image into 60×60 without distortion.
                return new PictureBox { Name = TheName, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(60, 60), Anchor = AnchorStyles.None, Visible = false };
            }
        }
    }
}
