namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// What the program's banner has, given once by the program and shared by the banner screen
    /// and its settings tabs: whether the program has a shot clock to show.
    /// </summary>
    internal class ScoreBannerConfig
    {
        private bool m_HasShotClock;

        public ScoreBannerConfig(bool TheHasShotClock)
        {
            m_HasShotClock = TheHasShotClock;
        }

        public bool HasShotClock
        {
            get { return m_HasShotClock; }
        }
    }
}
