// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.LED.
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
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.LED
{
    internal class LEDNumber : System.Windows.Forms.Control
    {
        public LEDNumber() { }
        public event EventHandler Load;
        public LEDTypeEnum DigitType { get; set; }
        public Font FontDigitFont { get; set; }
        public int FontSize { get; set; }
        public long MaxValue { get; set; }
        public int PaddingHoriz { get; set; }
        public int PaddingVertical { get; set; }
        public int Spacing { get; set; }
    }
    internal class LEDTime : System.Windows.Forms.Control
    {
        public LEDTime() { }
        public event EventHandler Load;
        public LEDTypeEnum DigitType { get; set; }
        public Font FontDigitFont { get; set; }
        public int FontSize { get; set; }
        public int PaddingHoriz { get; set; }
        public int PaddingSeparator { get; set; }
        public int PaddingVertical { get; set; }
        public long[] Parts { get; set; }
        public Color SeparatorColor { get; set; }
        public bool ShowSeparators { get; set; }
        public int Spacing { get; set; }
        public LEDTime.TextModeEnum TextMode { get; set; }
        public enum TextModeEnum { Interpreted, Raw }
    }
    public enum LEDTypeEnum { Segments, SegmentsThicker }
}
