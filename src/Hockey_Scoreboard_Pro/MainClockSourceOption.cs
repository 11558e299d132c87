namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// One thing the main clock of a screen can show (game clock, timeout, time of day): the
    /// formatted text, the controller that lets the operator change it (null when it cannot be
    /// changed there), the caption shown with it, and the clock whose running state the screen
    /// shows beside it.
    /// </summary>
    internal class MainClockSourceOption
    {
        /// <summary>
        /// None shows the clock's own running state. The other two show a fixed state whatever
        /// the clock does, for a source that always runs or never runs.
        /// </summary>
        public enum ConstantRunningStateEnum
        {
            None,
            ConstantRunning,
            ConstantStopped
        }

        private GALRARIX.StringComponents.StringReadOnly m_oSource;
        private GALRARIX.TimeComponents.Clock.ExternalController m_oController;
        private string m_sDisplayText;
        private GALRARIX.TimeComponents.IClockSource m_oClock;
        private ConstantRunningStateEnum m_lConstantRunningState;

        /// <summary>
        /// SourceTime is the clock behind the text; it is null for a source that has no clock,
        /// such as the time of day, whose running state then shows blank unless a constant
        /// state is given.
        /// </summary>
        public MainClockSourceOption(GALRARIX.StringComponents.StringReadOnly TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController, string Title, GALRARIX.TimeComponents.ClockReadOnly SourceTime = null, ConstantRunningStateEnum ConstantRunningState = ConstantRunningStateEnum.None)
        {
            m_oSource = TheSource;
            m_oController = TheController;
            m_sDisplayText = Title;
            m_oClock = SourceTime;
            m_lConstantRunningState = ConstantRunningState;
        }

        public GALRARIX.StringComponents.StringReadOnly Source
        {
            get
            {
                return m_oSource;
            }
        }

        public GALRARIX.TimeComponents.Clock.ExternalController Controller
        {
            get
            {
                return m_oController;
            }
        }

        public string DisplayText
        {
            get
            {
                return m_sDisplayText;
            }
        }

        public GALRARIX.TimeComponents.IClockSource Clock
        {
            get
            {
                return m_oClock;
            }
        }

        public ConstantRunningStateEnum ConstantRunningState
        {
            get
            {
                return m_lConstantRunningState;
            }
        }
    }
}
