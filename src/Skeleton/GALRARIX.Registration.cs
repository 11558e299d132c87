// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Registration.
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

namespace GALRARIX.Registration
{
    internal class FeatureWithDisable
    {
        public FeatureWithDisable(string p1, string p2, bool p3) { }
        public bool Disabled { get; set; }
    }
    internal class RegMain
    {
        public event RegMain.VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;
        public bool this[long index] { get => default; set { } }
        public RegMain.FeatureStateReturn FeatureEnable(long p1, ref string p2, IWin32Window p3) { throw new System.NotImplementedException(); }
        public bool ProgramCodeRegistered(long p1) { throw new System.NotImplementedException(); }
        public bool ProgramCodeRequiresOverride(long p1) { throw new System.NotImplementedException(); }
        public void ShowPurchaseInfo(IWin32Window p1, FeatureWithDisable[] p2, string p3) { }
        public void VerifyRegDuringRun(long p1, long p2, FeatureWithDisable[] p3, string p4) { }
        public List<long> ProgramCodes { get; set; }
        public List<ContainerControl> UnlicensedNoticeContainers { get; set; }
        public enum FeatureStateReturn { Enable, Disable }
        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);
    }
}
