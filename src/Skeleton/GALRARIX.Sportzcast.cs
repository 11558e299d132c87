// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Sportzcast.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.DataOutput;
using GALRARIX.HttpConnection;
using GALRARIX.HttpRemote2;
using GALRARIX.LED;
using GALRARIX.NetworkScoreboard;
using GALRARIX.NetworkScoreboardCommon.My;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.NumberComponents;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.PenaltyComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.Registration;
using GALRARIX.RelayControl;
using GALRARIX.ScoreBanner;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardIntro;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.Sportzcast
{
    internal class SportzcastScoreboardData
    {
    }
    internal class SportzcastScoreboardDataHockeyLacrosse : GALRARIX.Sportzcast.SportzcastScoreboardData
    {
        public SportzcastScoreboardDataHockeyLacrosse(SportzcastScoreboardDataHockeyLacrosse.SportEnum p1) { }
        public void SetClock(object p1, bool p2) { }
        public void SetGuestGoal(bool p1) { }
        public void SetGuestPenaltyPlayer1(string p1, string p2) { }
        public void SetGuestPenaltyPlayer2(string p1, string p2) { }
        public void SetGuestPenaltyPlayer3(string p1, string p2) { }
        public void SetGuestScore(string p1) { }
        public void SetGuestShotsOnGoal(object p1) { }
        public void SetGuestTeamName(string p1) { }
        public void SetHomeGoal(bool p1) { }
        public void SetHomePenaltyPlayer1(string p1, string p2) { }
        public void SetHomePenaltyPlayer2(string p1, string p2) { }
        public void SetHomePenaltyPlayer3(string p1, string p2) { }
        public void SetHomeScore(string p1) { }
        public void SetHomeShotsOnGoal(object p1) { }
        public void SetHomeTeamName(string p1) { }
        public void SetPeriod(object p1) { }
        public void SetShotClock(object p1, bool p2) { }
        public enum SportEnum { Hockey, Lacrosse }
    }
}
