namespace Hockey_Scoreboard_Pro
{
    internal partial class HockeyScoreboardPro
    {
        // The formatted strings behind the scoreboard's values: each one formats a number or a
        // clock for the screens (AsReadOnly), the data output and the web remote (Data).
        // ScoreboardOptionsChanged swaps their formatters when the options change. The
        // Sportzcast ones format the same values the way the Sportzcast feed wants them.
        private GALRARIX.NumberComponents.NumberFormattedString m_oPeriodFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oPeriodFormatterSportzcast;
        private GALRARIX.TimeComponents.TimeFormattedString m_oPeriodTimeFormatter;
        private GALRARIX.TimeComponents.TimeFormattedString m_oShotClockTimeFormatter;
        private GALRARIX.TimeComponents.TimeFormattedString m_oShotClockTimeFormatterSportzcast;
        private GALRARIX.TimeComponents.TimeFormattedString m_oTimeoutTimeFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1ScoreFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1ShotsOnGoalFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1FoulsFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2ScoreFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2ShotsOnGoalFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2FoulsFormatter;
    }
}
