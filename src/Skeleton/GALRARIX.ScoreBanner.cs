// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.ScoreBanner.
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

namespace GALRARIX.ScoreBanner
{
    internal class ColorSettings : System.Windows.Forms.UserControl
    {
        public ColorSettings() { }
        public AnchorStyles Anchor { get; set; }
        public bool AutoSize { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public object Config { get; set; }
        public Point Location { get; set; }
        public ColorSettings.MainLayoutEnum MainLayout { get; set; }
        public Padding Margin { get; set; }
        public string Name { get; set; }
        public object Options { get; set; }
        public string ProgramName { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public enum MainLayoutEnum { FourColumns }
    }
    internal class DisplaySettings : System.Windows.Forms.UserControl
    {
        public DisplaySettings() { }
        public object Config { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public object Options { get; set; }
        public string ProgramName { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }
    internal class ScoreBannerConfig
    {
    }
    internal class ScoreBannerScreen
    {
        public event EventHandler Deactivate;
        public event ScoreBannerScreen.FormClosedEventHandler FormClosed;
        public event ScoreBannerScreen.FormClosingEventHandler FormClosing;
        public event ScoreBannerScreen.KeyDownEventHandler KeyDown;
        public event ScoreBannerScreen.KeyUpEventHandler KeyUp;
        public event EventHandler Shown;
        public void Destroy() { }
        public void ReloadWindowStateOptions() { }
        public void ResetAndReloadWindowState() { }
        public void SetPeriod(string p1) { }
        public void SetPeriodTime(string p1) { }
        public void SetPictures(string p1, string p2, string p3) { }
        public void SetScores(string p1, string p2) { }
        public void SetShotClockTime(string p1) { }
        public void SetText(string p1, string p2, string p3) { }
        public ContainerControl Form { get; set; }
        public FormWrapper FormWrapper { get; set; }
        public object Options { get; set; }
        public bool Visible { get; set; }
        public delegate void FormClosedEventHandler(object sender, FormClosedEventArgs e);
        public delegate void FormClosingEventHandler(object sender, FormClosingEventArgs e);
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);
    }
}
