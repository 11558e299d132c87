/*
 * Builds the fixed-width Sportzcast record for hockey or lacrosse. The constructor registers every
 * field once, in record order, and the setters then write into those fields by name. Each name is
 * assembled from the HOME or GUEST prefix plus the same suffix used at registration, so the
 * spelling in a setter must stay identical to the spelling in the constructor.
 */
namespace GALRARIX.Sportzcast
{
    /// <summary>
    /// The data record of a hockey or lacrosse game (sport code H or L). Fields, in order, with
    /// their widths: clock 5, clock running 1, period 2; then for home and for guest: team name
    /// 12, score 3, shots on goal 3, goal indicator 1, and three penalties of player number 3 and
    /// penalty time 5; last shot clock 3 and shot clock running 1. Flags are 1 or 0.
    /// </summary>
    internal class SportzcastScoreboardDataHockeyLacrosse : SportzcastScoreboardData
    {
        /// <summary>
        /// Chooses the sport code passed to the base: Lacrosse gives L and Hockey gives H.
        /// </summary>
        public enum SportEnum
        {
            Hockey,
            Lacrosse
        }

        private const string HOME = "Home";
        private const string GUEST = "Guest";

        /// <summary>
        /// The order of the AddField calls is the order of the record. The widths add up to 8 for
        /// clock and period, 43 for each team (12+3+3+1 plus three penalties of 3+5) and 4 for the
        /// shot clock, which is 98 characters of fields.
        /// </summary>
        public SportzcastScoreboardDataHockeyLacrosse(SportEnum TheSport) : base(TheSport == SportEnum.Lacrosse ? "L" : "H")
        {
            AddField("Clock", 5, true);
            AddField("ClockRunning", 1, true);
            AddField("Period", 2, true);
            // Home is registered before Guest, so every home field comes before every guest field.
            foreach (string Team in new[] { HOME, GUEST })
            {
                AddField(Team + "TeamName", 12, false);
                AddField(Team + "Score", 3, true);
                AddField(Team + "ShotsOnGoal", 3, true);
                AddField(Team + "Goal", 1, true);
                // Penalties are numbered 1 to 3, which gives names such as HomePenalty1Player and
                // HomePenalty1Time; SetPenalty builds the same names.
                for (int PenaltyNumber = 1; PenaltyNumber <= 3; PenaltyNumber++)
                {
                    AddField(Team + "Penalty" + PenaltyNumber + "Player", 3, true);
                    AddField(Team + "Penalty" + PenaltyNumber + "Time", 5, true);
                }
            }

            AddField("ShotClock", 3, true);
            AddField("ShotClockRunning", 1, true);
        }

        /// <summary>
        /// The time text and its running flag are written together, and SetShotClock pairs its two
        /// fields the same way.
        /// </summary>
        public void SetClock(string TheTime, bool TheRunning)
        {
            SetField("Clock", TheTime);
            SetFlag("ClockRunning", TheRunning);
        }

        public void SetShotClock(string TheTime, bool TheRunning)
        {
            SetField("ShotClock", TheTime);
            SetFlag("ShotClockRunning", TheRunning);
        }

        public void SetPeriod(string ThePeriod)
        {
            SetField("Period", ThePeriod);
        }

        public void SetHomeTeamName(string TheName) { SetField(HOME + "TeamName", TheName); }
        public void SetHomeScore(string TheScore) { SetField(HOME + "Score", TheScore); }
        public void SetHomeShotsOnGoal(string TheShots) { SetField(HOME + "ShotsOnGoal", TheShots); }
        public void SetHomeGoal(bool TheGoal) { SetFlag(HOME + "Goal", TheGoal); }
        public void SetHomePenaltyPlayer1(string ThePlayer, string TheTime) { SetPenalty(HOME, 1, ThePlayer, TheTime); }
        public void SetHomePenaltyPlayer2(string ThePlayer, string TheTime) { SetPenalty(HOME, 2, ThePlayer, TheTime); }
        public void SetHomePenaltyPlayer3(string ThePlayer, string TheTime) { SetPenalty(HOME, 3, ThePlayer, TheTime); }

        public void SetGuestTeamName(string TheName) { SetField(GUEST + "TeamName", TheName); }
        public void SetGuestScore(string TheScore) { SetField(GUEST + "Score", TheScore); }
        public void SetGuestShotsOnGoal(string TheShots) { SetField(GUEST + "ShotsOnGoal", TheShots); }
        public void SetGuestGoal(bool TheGoal) { SetFlag(GUEST + "Goal", TheGoal); }
        public void SetGuestPenaltyPlayer1(string ThePlayer, string TheTime) { SetPenalty(GUEST, 1, ThePlayer, TheTime); }
        public void SetGuestPenaltyPlayer2(string ThePlayer, string TheTime) { SetPenalty(GUEST, 2, ThePlayer, TheTime); }
        public void SetGuestPenaltyPlayer3(string ThePlayer, string TheTime) { SetPenalty(GUEST, 3, ThePlayer, TheTime); }

        /// <summary>
        /// ThePenaltyNumber must be 1, 2 or 3, the only numbers the constructor registered; the
        /// public setters pass only those.
        /// </summary>
        private void SetPenalty(string TheTeam, int ThePenaltyNumber, string ThePlayer, string TheTime)
        {
            SetField(TheTeam + "Penalty" + ThePenaltyNumber + "Player", ThePlayer);
            SetField(TheTeam + "Penalty" + ThePenaltyNumber + "Time", TheTime);
        }
    }
}
