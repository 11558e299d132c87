using System;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Base of the display screen layouts (DisplayScreen*). The form that hosts a layout tells it
    /// when the form itself is resizing from code (CodeResizing) and whether the form is the
    /// active window (IsFormActive). The layout's ApplyOptions runs again whenever the
    /// scoreboard's options change.
    /// </summary>
    internal class ScoreboardScreenControlBase : UserControl
    {
        public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
        public delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);

        public event CodeResizingChangedEventHandler CodeResizingChanged;
        public event IsFormActiveChangedEventHandler IsFormActiveChanged;

        private HockeyScoreboardPro _m_oBaseScoreboard;
        private bool m_CodeResizing;
        private bool m_IsFormActive;

        public ScoreboardScreenControlBase(HockeyScoreboardPro TheScoreboard)
        {
            Disposed += ScoreboardScreenControlBase_Disposed;
            m_oBaseScoreboard = TheScoreboard;
        }

        /// <summary>
        /// The OptionsChanged handler moves with the scoreboard, so a disposed layout no longer
        /// hears about option changes.
        /// </summary>
        private HockeyScoreboardPro m_oBaseScoreboard
        {
            get
            {
                return _m_oBaseScoreboard;
            }
            set
            {
                HockeyScoreboardPro.OptionsChangedEventHandler handler = m_oBaseScoreboard_OptionsChanged;
                if (_m_oBaseScoreboard is object)
                {
                    _m_oBaseScoreboard.OptionsChanged -= handler;
                }
                _m_oBaseScoreboard = value;
                if (_m_oBaseScoreboard is object)
                {
                    _m_oBaseScoreboard.OptionsChanged += handler;
                }
            }
        }

        /// <summary>
        /// True while the hosting form changes its size from code. Layouts put off their
        /// stretching until it turns false again.
        /// </summary>
        public bool CodeResizing
        {
            get
            {
                return m_CodeResizing;
            }
            set
            {
                if (value == m_CodeResizing)
                {
                    return;
                }
                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, m_CodeResizing);
            }
        }

        /// <summary>
        /// True while the hosting form is the active window; layouts show the selected-element
        /// highlight only then.
        /// </summary>
        public bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }
            set
            {
                if (value == m_IsFormActive)
                {
                    return;
                }
                m_IsFormActive = value;
                IsFormActiveChanged?.Invoke(this, m_IsFormActive);
            }
        }

        /// <summary>
        /// Applies the scoreboard's current options to the layout. Each layout overrides this and
        /// calls it once from its constructor.
        /// </summary>
        protected virtual void ApplyOptions()
        {
        }

        private void m_oBaseScoreboard_OptionsChanged(HockeyScoreboardPro sender)
        {
            // A layout replaced during this same OptionsChanged round may already be disposed.
            if (IsDisposed)
            {
                return;
            }
            ApplyOptions();
        }

        private void ScoreboardScreenControlBase_Disposed(object sender, EventArgs e)
        {
            m_oBaseScoreboard = null;
        }
    }
}
