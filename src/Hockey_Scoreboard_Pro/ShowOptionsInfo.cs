namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// What the program wants the options dialog to do when it is shown: whether to show it at
    /// all, which tab to open, and the messages that follow an import of the previous version's
    /// options.
    /// </summary>
    internal class ShowOptionsInfo
    {
        private bool m_NeedToShowOptions;
        private frmOptions.OptionsTabEnum m_lTabToShow = frmOptions.OptionsTabEnum.None;
        private string m_sShowImportCompletedMessageProgramName = "";
        private bool m_ShowImportReviewMessage;

        public ShowOptionsInfo()
        {
        }

        public bool NeedToShowOptions
        {
            get
            {
                return m_NeedToShowOptions;
            }
            set
            {
                m_NeedToShowOptions = value;
            }
        }

        public frmOptions.OptionsTabEnum TabToShow
        {
            get
            {
                return m_lTabToShow;
            }
            set
            {
                m_lTabToShow = value;
            }
        }

        /// <summary>
        /// The name of the program whose options were imported. Empty when nothing was imported,
        /// and then no "import completed" message is shown.
        /// </summary>
        public string ShowImportCompletedMessageProgramName
        {
            get
            {
                return m_sShowImportCompletedMessageProgramName;
            }
            set
            {
                m_sShowImportCompletedMessageProgramName = value ?? "";
            }
        }

        /// <summary>
        /// Asks the user to look through the imported options before using them.
        /// </summary>
        public bool ShowImportReviewMessage
        {
            get
            {
                return m_ShowImportReviewMessage;
            }
            set
            {
                m_ShowImportReviewMessage = value;
            }
        }
    }
}
