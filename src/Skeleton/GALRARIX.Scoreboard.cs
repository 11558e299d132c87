// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Scoreboard.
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

namespace GALRARIX.Scoreboard
{
    internal class BaseScoreboard
    {
        public static T InstantiateScoreboard<T>(object InstantiateInfo) { throw new System.NotImplementedException(); }
    }
    internal class BaseScoreboardForm : System.Windows.Forms.Form
    {
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;
        public void FlipFullScreen() { }
        public bool CodeResizing { get; set; }
        public bool IsClosing { get; set; }
    }
    internal class FormState
    {
        public event FormState.FormStateChangedEventHandler FormStateChanged;
        public enum FormStateModeEnum { Interactive }
        public delegate void FormStateChangedEventHandler(FormState sender);
    }
}
