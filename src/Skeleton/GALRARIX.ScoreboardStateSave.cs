// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.ScoreboardStateSave.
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
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.ScoreboardStateSave
{
    internal class ScoreboardStateMain : GALRARIX.OptionsModular.IOptionStorageKey
    {
        public ScoreboardStateMain(ScoreboardStateSaver p1) { }
        public void LoadFromKey(RegistryKey p1) { }
        public void SaveToKey(RegistryKey p1) { }
    }
    internal class ScoreboardStateSaver
    {
        public void LoadScoreboardState(ScoreboardStateMain p1) { }
        public ScoreboardStateMain SaveScoreboardState() { throw new System.NotImplementedException(); }
        public bool LoadingScoreboardState { get; set; }
    }
}
