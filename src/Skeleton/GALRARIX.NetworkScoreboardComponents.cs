// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.NetworkScoreboardComponents.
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
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.NetworkScoreboardComponents
{
    internal class NetworkActionAttribute : System.Attribute
    {
    }
    internal class NetworkActionSender
    {
        public bool SendActionForCaller() { throw new System.NotImplementedException(); }
        public bool SendActionForCaller(Possession.PossessionEnum p1) { throw new System.NotImplementedException(); }
        public bool SendActionForCaller(Enum p1) { throw new System.NotImplementedException(); }
        public bool SendActionForCaller(TimeSpan p1) { throw new System.NotImplementedException(); }
    }
    internal class NetworkTimer
    {
        public event NetworkTimer.TickEventHandler Tick;
        public void Start() { }
        public void Stop() { }
        public bool Enabled { get; set; }
        public int Interval { get; set; }
        public delegate void TickEventHandler(NetworkTimer sender);
    }
}
