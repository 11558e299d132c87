using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// What the program gives the score banner once: the picture options whose files the banner
    /// shows (scoreboard logo and the two team logos). The banner screen and its settings tabs
    /// share it.
    /// </summary>
    internal class ScoreBannerConfig
    {
        private FileOption m_oScoreboardLogo;
        private FileOption m_oTeam1Logo;
        private FileOption m_oTeam2Logo;

        public ScoreBannerConfig(FileOption TheScoreboardLogo, FileOption TheTeam1Logo, FileOption TheTeam2Logo)
        {
            m_oScoreboardLogo = TheScoreboardLogo;
            m_oTeam1Logo = TheTeam1Logo;
            m_oTeam2Logo = TheTeam2Logo;
        }

        public FileOption ScoreboardLogo
        {
            get { return m_oScoreboardLogo; }
        }

        public FileOption Team1Logo
        {
            get { return m_oTeam1Logo; }
        }

        public FileOption Team2Logo
        {
            get { return m_oTeam2Logo; }
        }

        /// <summary>
        /// True when the program gave the banner any pictures.
        /// </summary>
        public bool HasPictures
        {
            get { return m_oScoreboardLogo is object || m_oTeam1Logo is object || m_oTeam2Logo is object; }
        }
    }
}
