using GALRARIX.OptionsModular;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// One team's options: its name and its logo. The options dialog can export a team to a file
    /// and import it again.
    /// </summary>
    internal class TeamOptions : BaseOptionStructure
    {
        private readonly StringOption m_oName;
        private readonly PictureOption m_oLogo;

        public TeamOptions() : this("")
        {
        }

        public TeamOptions(string TheDefaultName)
        {
            m_oName = new StringOption(TheDefaultName);
            m_oLogo = new PictureOption();
        }

        public StringOption Name
        {
            get
            {
                return m_oName;
            }
        }

        public PictureOption Logo
        {
            get
            {
                return m_oLogo;
            }
        }
    }
}
