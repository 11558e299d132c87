// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.RelayControl.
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
using GALRARIX.ScoreBanner;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardIntro;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.RelayControl
{
    internal static class General
    {
        public static void SendRelayCommand(RelayOption p1, General.RelayCommandArgumentInfo p2, NoticeLogger p3, string p4) { }
        public class RelayCommandArgumentInfo
        {
            public RelayCommandArgumentInfo() { }
            public General.RelayStateEnum RelayState { get; set; }
        }
        public enum RelayStateEnum { Off, On, Pulse }
    }
    internal class RelayOption
    {
    }
    internal class RelaySelectCompact : System.Windows.Forms.UserControl
    {
        public RelaySelectCompact() { }
        public int ButtonWidth { get; set; }
        public bool ButtonWidthAutoSize { get; set; }
        public object Icon { get; set; }
        public Font LabelFont { get; set; }
        public long LabelWidth { get; set; }
        public object Options { get; set; }
        public Font PreviewFont { get; set; }
        public long PreviewWidth { get; set; }
        public object ProgramName { get; set; }
        public string RelayLabel { get; set; }
    }
}
