/*
 * Shows the scoreboard to spectators in a window that holds exactly one layout control, chosen
 * from the scoreboard's options and docked to fill the window. The constructor wires the form's
 * events, sets the 960x540 starting size, creates the key debouncer and the background-picture
 * applier, then runs ApplyOptions once. After that, every OptionsChanged from the scoreboard runs
 * ApplyOptions again, which recolours the window, passes the debounce settings on and rebuilds the
 * layout only when its type changes. Each key goes straight to UIHelper and also through the
 * debouncer, whose DebouncedKeyDown reaches UIHelper on its own. Disposed releases the helpers and
 * clears the wrapped fields, which also unhooks their events.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.OptionsModularUI;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// The spectators' display screen. It shows the layout the options name (one of the
    /// DisplayScreen* controls, filling the window) and swaps it for another when the options
    /// change. The window itself gives the background colour and picture, takes the
    /// scoreboard's keys, and asks before the scoreboard is closed from it.
    /// </summary>
    internal class frmDisplayScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        /// <summary>
        /// Used only as the window title.
        /// </summary>
        private const string SCREEN_NAME = "Scoreboard";

        /// <summary>
        /// The one layout currently in Controls. It is null only until the constructor's first
        /// ShowLayout and after disposal, and only ShowLayout replaces it.
        /// </summary>
        private ScoreboardScreenControlBase m_oLayout;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Kept so that a layout created later starts with the window's current activation state,
        /// because Activated and Deactivate reach only the layout present when they fire.
        /// </summary>
        private bool m_IsFormActive;

        public frmDisplayScreen(HockeyScoreboardPro TheScoreboard)
        {
            Activated += frmDisplayScreen_Activated;
            Deactivate += frmDisplayScreen_Deactivate;
            Shown += frmDisplayScreen_Shown;
            FormClosing += frmDisplayScreen_FormClosing;
            FormClosed += frmDisplayScreen_FormClosed;
            KeyDown += frmDisplayScreen_KeyDown;
            KeyUp += frmDisplayScreen_KeyUp;
            Disposed += frmDisplayScreen_Disposed;
            // The base form raises CodeResizingChanged. Its handler passes the flag to the current
            // layout, and ShowLayout copies CodeResizing into each new layout.
            CodeResizingChanged += frmDisplayScreen_CodeResizingChanged;

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            // The layouts are designed at 960x540 and stretch from there.
            ClientSize = new Size(960, 540);
            BackColor = Color.Black;
            BackgroundImageLayout = ImageLayout.Stretch;
            // With KeyPreview on, the form's KeyDown and KeyUp handlers see keys before the
            // focused child control does, so the scoreboard keys still work when the layout has
            // focus.
            KeyPreview = true;
            Name = "frmDisplayScreen";
            Text = SCREEN_NAME;
            ResumeLayout(false);

            // The debouncer and the scoreboard are assigned through their properties, which hook
            // DebouncedKeyDown and OptionsChanged. Both must be set before ApplyOptions, which
            // reads m_oScoreboard.Options and writes m_oKeyDebounce.Options.
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();
            m_oScoreboard = TheScoreboard;
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
            // The applier is given the display-screen picture option and BackgroundPicture_Apply,
            // the callback that receives a file path and makes it this window's background.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureDisplayScreen, BackgroundPicture_Apply));
            // m_oLayout is still null at this point, so this first call always creates a layout.
            ApplyOptions();
        }

        private HockeyScoreboardPro _m_oScoreboard;

        private HockeyScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            // The setter moves OptionsChanged from the previous scoreboard to the new one.
            // Assigning null, as Disposed does, only detaches, so the scoreboard stops calling
            // into this form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                HockeyScoreboardPro.OptionsChangedEventHandler handler = m_oScoreboard_OptionsChanged;
                if (_m_oScoreboard is object)
                {
                    _m_oScoreboard.OptionsChanged -= handler;
                }
                _m_oScoreboard = value;
                if (_m_oScoreboard is object)
                {
                    _m_oScoreboard.OptionsChanged += handler;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;

        private GALRARIX.Common.KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler handler = m_oKeyDebounce_DebouncedKeyDown;
                if (_m_oKeyDebounce is object)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= handler;
                }
                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce is object)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += handler;
                }
            }
        }

        /// <summary>
        /// The layout control for the options: Hockey normal or minimal, Handball with two or
        /// three penalties or minimal, or Lacrosse.
        /// </summary>
        internal static Type GetLayoutType(ScoreboardOptions TheOptions)
        {
            // Handball picks by its sub-layout, Lacrosse ignores the sub-options, and every other
            // layout value, Hockey included, falls to the hockey branch. For example, Handball
            // with ThreePenalties gives DisplayScreenHandball3Penalties, and Handball with any
            // value other than ThreePenalties or TwoPenaltiesMinimal gives
            // DisplayScreenHandball2Penalties.
            switch (TheOptions.ScoreboardLayout.Value)
            {
                case ScoreboardOptions.ScoreboardLayoutEnum.Handball:
                    {
                        switch (TheOptions.ScoreboardLayoutHandball.Value)
                        {
                            case ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties:
                                {
                                    return typeof(DisplayScreenHandball3Penalties);
                                }

                            case ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenaltiesMinimal:
                                {
                                    return typeof(DisplayScreenHandball2PenaltiesMinimal);
                                }

                            default:
                                {
                                    return typeof(DisplayScreenHandball2Penalties);
                                }
                        }
                    }

                case ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse:
                    {
                        return typeof(DisplayScreenLacrosse2Penalties);
                    }

                default:
                    {
                        if (TheOptions.ScoreboardLayoutHockey.Value == ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal)
                        {
                            return typeof(DisplayScreenHockeyMinimal);
                        }
                        return typeof(DisplayScreenHockey);
                    }
            }
        }

        private void ApplyOptions()
        {
            ScoreboardOptions TheOptions = m_oScoreboard.Options;
            BackColor = TheOptions.ColorBackground.Value;
            // The debouncer's settings are reassigned on every options change, not only when they
            // differ.
            m_oKeyDebounce.Options = TheOptions.KeyDebounce;
            ShowLayout(GetLayoutType(TheOptions));
        }

        /// <summary>
        /// Replaces the layout when the options name another one. The new layout applies the
        /// options itself when it is created, and the old one is disposed.
        /// </summary>
        private void ShowLayout(Type LayoutType)
        {
            // When the layout has the same exact runtime type, nothing is rebuilt, so option
            // changes that keep the layout leave the current control in place. A subclass of
            // LayoutType would not count as a match.
            if (m_oLayout is object && m_oLayout.GetType() == LayoutType)
            {
                return;
            }

            ScoreboardScreenControlBase OldLayout = m_oLayout;
            SuspendLayout();
            // CreateInstance looks for a public constructor that takes the scoreboard as its only
            // argument, and throws MissingMethodException when none fits.
            m_oLayout = (ScoreboardScreenControlBase)Activator.CreateInstance(LayoutType, new object[] { m_oScoreboard });
            m_oLayout.Dock = DockStyle.Fill;
            // A new layout missed the earlier Activated, Deactivate and CodeResizingChanged
            // events, so it is given the current values here.
            m_oLayout.IsFormActive = m_IsFormActive;
            m_oLayout.CodeResizing = CodeResizing;
            // The new layout is added before the old one is removed, so the form is never without
            // a layout. SuspendLayout holds off sizing until both steps are done.
            Controls.Add(m_oLayout);
            if (OldLayout is object)
            {
                Controls.Remove(OldLayout);
                // Controls.Remove does not dispose the control, so the old layout is disposed here
                // once it is out of the form.
                OldLayout.Dispose();
            }
            // ResumeLayout(true) runs the pending layout now, so the new docked layout is sized to
            // fill the window straight away.
            ResumeLayout(true);
        }

        private void BackgroundPicture_Apply(GALRARIX.OptionsModularUI.FileOptionApplier sender, string UseFilePath)
        {
            UIHelper.SetBackgroundPicture(this, UseFilePath);
        }

        private void m_oScoreboard_OptionsChanged(HockeyScoreboardPro sender)
        {
            // Any option change runs all of ApplyOptions again. The early return in ShowLayout
            // keeps this from rebuilding the layout every time.
            ApplyOptions();
        }

        private void frmDisplayScreen_Activated(object sender, EventArgs e)
        {
            // The flag is stored even while no layout exists, so ShowLayout can copy it later.
            m_IsFormActive = true;
            if (m_oLayout is object)
            {
                m_oLayout.IsFormActive = true;
            }
        }

        private void frmDisplayScreen_Deactivate(object sender, EventArgs e)
        {
            m_IsFormActive = false;
            if (m_oLayout is object)
            {
                m_oLayout.IsFormActive = false;
            }
            // Key-up events for keys released in another window never arrive here.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private void frmDisplayScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (m_oLayout is object)
            {
                m_oLayout.CodeResizing = IsCodeResizing;
            }
        }

        private void frmDisplayScreen_Shown(object sender, EventArgs e)
        {
            // The window is added here on Shown and removed on FormClosed, so it is in
            // UnlicensedNoticeContainers only between being shown and being closed.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmDisplayScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void frmDisplayScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            UIHelper.ScreenFormClosing(this, e, m_oScoreboard);
        }

        private void frmDisplayScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key-down goes to the debouncer first and then to the immediate handler as
            // well. One press can therefore trigger both an immediate action and a debounced one
            // through m_oKeyDebounce_DebouncedKeyDown.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmDisplayScreen_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-ups are reported to the debouncer before the key-up action runs.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            // Runs for keys the debouncer lets through, by way of the DebouncedKeyDown hook made
            // in the m_oKeyDebounce setter.
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        private void frmDisplayScreen_Disposed(object sender, EventArgs e)
        {
            // The applier list and the debouncer are disposed before their fields are cleared.
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            // Setting m_oKeyDebounce and m_oScoreboard to null goes through their setters, which
            // detach DebouncedKeyDown and OptionsChanged. Neither object then keeps a delegate to
            // this disposed form.
            m_oKeyDebounce = null;
            m_oLayout = null;
            m_oScoreboard = null;
        }
    }
}
