// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.PenaltyComponents.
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

namespace GALRARIX.PenaltyComponents
{
    internal class CommonPenaltyLengthOption
    {
        public CommonPenaltyLengthOption() { }
        public List<CommonPenaltyLengthOptionListItem> PenaltyLengths { get; set; }
    }
    internal class CommonPenaltyLengthOptionListItem
    {
        public CommonPenaltyLengthOptionListItem() { }
        public BaseOptionValue<TimeSpan> PenaltyLength { get; set; }
    }
    internal class CommonPenaltyLengthSelect : System.Windows.Forms.UserControl
    {
        public CommonPenaltyLengthSelect() { }
        public CommonPenaltyLengthOption Options { get; set; }
        public long PenaltyLengthMaxMinutes { get; set; }
        public decimal PenaltyLengthMaxSeconds { get; set; }
        public int PenaltyLengthSecondsDecimals { get; set; }
    }
    internal class Penalty
    {
        public Clock PenaltyTime { get; set; }
        public Clock.ExternalController PenaltyTimeController { get; set; }
        public StringReadOnly PenaltyTimeFormatted { get; set; }
        public StringReadOnly PlayerNumberFormatted { get; set; }
        public class ExternalController
        {
            public ReadOnlyGeneric<bool> CanStart { get; set; }
            public ReadOnlyGeneric<bool> CanStop { get; set; }
            public ClockReadOnly PenaltyTime { get; set; }
            public Clock.ExternalController PenaltyTimeController { get; set; }
            public StringReadOnly PenaltyTimeFormatted { get; set; }
            public StringValue.ExternalController PlayerNumberController { get; set; }
            public StringReadOnly PlayerNumberFormatted { get; set; }
        }
    }
    internal class PenaltyData
    {
        public PenaltyData() { }
        public TimeSpan PenaltyTime { get; set; }
        public bool PenaltyTimeEmpty { get; set; }
        public string PlayerNumber { get; set; }
    }
    internal class PenaltyList
    {
        public event PenaltyList.CanStartChangedEventHandler CanStartChanged;
        public event PenaltyList.CanStopChangedEventHandler CanStopChanged;
        public event PenaltyList.PenaltyRunningChangingEventHandler PenaltyRunningChanging;
        public Penalty this[int index] { get => default; set { } }
        public PenaltyList.ExternalController GetExternalController() { throw new System.NotImplementedException(); }
        public bool IsPenaltyIndexValid(int p1) { throw new System.NotImplementedException(); }
        public void RemoveAllPenalties() { }
        public void Tick() { }
        public bool CanStart { get; set; }
        public bool CanStop { get; set; }
        public long MaxRunningPerPlayer { get; set; }
        public long PenaltyCount { get; set; }
        public TimeFormatterMinutesSecondsDecimals PenaltyTimeFormatter { get; set; }
        public bool Running { get; set; }
        public long RunningTimes { get; set; }
        public class CanStartChangedEventArgs : System.EventArgs
        {
        }
        public class CanStopChangedEventArgs : System.EventArgs
        {
        }
        public class PenaltyRunningChangingEventArgs : System.EventArgs
        {
            public bool NewRunning { get; set; }
            public Penalty Penalty { get; set; }
        }
        public class ExternalController
        {
            public event PenaltyList.ExternalController.PenaltyAddedEventHandler PenaltyAdded;
            public event PenaltyList.ExternalController.PenaltyMovedEventHandler PenaltyMoved;
            public event PenaltyList.ExternalController.PenaltyRemovedEventHandler PenaltyRemoved;
            public Penalty.ExternalController this[int index] { get => default; set { } }
            public Penalty.ExternalController AddPenalty(PenaltyData p1) { throw new System.NotImplementedException(); }
            public int GetIndexOfPenalty(Penalty.ExternalController p1) { throw new System.NotImplementedException(); }
            public bool IsPenaltyIndexValid(int p1) { throw new System.NotImplementedException(); }
            public bool RemovePenalty(Penalty.ExternalController p1) { throw new System.NotImplementedException(); }
            public bool RemovePenalty(int p1) { throw new System.NotImplementedException(); }
            public int PenaltyCount { get; set; }
            public ReadOnlyGeneric<int> PenaltyCountSource { get; set; }
            public class PenaltyAddedEventArgs : System.EventArgs
            {
                public Penalty.ExternalController Penalty { get; set; }
                public int PenaltyIndex { get; set; }
            }
            public class PenaltyMovedEventArgs : System.EventArgs
            {
                public int NewPenaltyIndex { get; set; }
                public int OldPenaltyIndex { get; set; }
                public Penalty.ExternalController Penalty { get; set; }
            }
            public class PenaltyRemovedEventArgs : System.EventArgs
            {
                public Penalty.ExternalController Penalty { get; set; }
                public int PenaltyIndex { get; set; }
            }
            public delegate void PenaltyAddedEventHandler(object sender, PenaltyList.ExternalController.PenaltyAddedEventArgs e);
            public delegate void PenaltyMovedEventHandler(object sender, PenaltyList.ExternalController.PenaltyMovedEventArgs e);
            public delegate void PenaltyRemovedEventHandler(object sender, PenaltyList.ExternalController.PenaltyRemovedEventArgs e);
        }
        public delegate void CanStartChangedEventHandler(object sender, PenaltyList.CanStartChangedEventArgs e);
        public delegate void CanStopChangedEventHandler(object sender, PenaltyList.CanStopChangedEventArgs e);
        public delegate void PenaltyRunningChangingEventHandler(object sender, PenaltyList.PenaltyRunningChangingEventArgs e);
    }
    internal class PenaltyListControl : System.Windows.Forms.UserControl
    {
        public PenaltyListControl() { }
        public event PenaltyListControl.LedEnterEventHandler LedEnter;
        public event PenaltyListControl.LedLeaveEventHandler LedLeave;
        public event PenaltyListControl.UserRemovingPenaltyEventHandler UserRemovingPenalty;
        public PenaltyListControl.AddPenaltyLocationEnum AddPenaltyLocation { get; set; }
        public Size ButtonSize { get; set; }
        public int ButtonSpacing { get; set; }
        public Keys ClearKey { get; set; }
        public CommonPenaltyLengthOption CommonPenaltyLengthOptions { get; set; }
        public bool EditPenaltyVisible { get; set; }
        public Font HeaderFont { get; set; }
        public int HeaderHeight { get; set; }
        public int HeaderMarginBottom { get; set; }
        public Color HeaderTextColor { get; set; }
        public object Icon { get; set; }
        public Color IndicatorBackColor { get; set; }
        public int IndicatorCornerRadiusPercent { get; set; }
        public long IndicatorCount { get; set; }
        public Color IndicatorForeColor { get; set; }
        public Padding IndicatorMargin { get; set; }
        public Padding IndicatorPadding { get; set; }
        public ShapeList.ShapeEnum IndicatorShape { get; set; }
        public Size IndicatorShapeSize { get; set; }
        public long IndicatorShapeSpacingPercent { get; set; }
        public Color IndicatorUnlitColor { get; set; }
        public bool IndicatorVisible { get; set; }
        public Color LedBackColor { get; set; }
        public LEDTypeEnum LedDigitType { get; set; }
        public int LedFontSize { get; set; }
        public int LedMargin { get; set; }
        public int LedPaddingHoriz { get; set; }
        public int LedPaddingVertical { get; set; }
        public int LedSpacing { get; set; }
        public object PenaltyListController { get; set; }
        public int PenaltySpacing { get; set; }
        public Color PenaltyTimeForeColor { get; set; }
        public string PenaltyTimeHeaderText { get; set; }
        public int PenaltyTimePaddingSeparator { get; set; }
        public long[] PenaltyTimeParts { get; set; }
        public Color PenaltyTimeSeparatorColor { get; set; }
        public Color PlayerNumberForeColor { get; set; }
        public string PlayerNumberHeaderText { get; set; }
        public long PlayerNumberMaxValue { get; set; }
        public int PlayerNumberPenaltyTimeSpacing { get; set; }
        public bool PlayerNumberVisible { get; set; }
        public object ProgramName { get; set; }
        public Keys RemovePenaltyKey { get; set; }
        public bool RemovePenaltyVisible { get; set; }
        public int ScrollBarWidth { get; set; }
        public bool StartPenaltyVisible { get; set; }
        public Keys StartRunningKey { get; set; }
        public bool StopPenaltyVisible { get; set; }
        public Keys StopRunningKey { get; set; }
        public TimeHandler.TimeModeEnum TimeMode { get; set; }
        public long TimeSelectMaxMinutes { get; set; }
        public decimal TimeSelectMaxSeconds { get; set; }
        public int TimeSelectSecondsDecimals { get; set; }
        public Keys ToggleRunningKey { get; set; }
        public TimeHandler.TimeChangeUnitEnum UpDownKeysIncrementDecrementUnit { get; set; }
        public enum AddPenaltyLocationEnum { Left, Right }
        public class UserRemovingPenaltyEventArgs : System.EventArgs
        {
            public bool Cancel { get; set; }
        }
        public delegate void LedEnterEventHandler(object sender, EventArgs e);
        public delegate void LedLeaveEventHandler(object sender, EventArgs e);
        public delegate void UserRemovingPenaltyEventHandler(object sender, PenaltyListControl.UserRemovingPenaltyEventArgs e);
    }
    internal class PenaltyListHandler
    {
        public PenaltyListHandler() { }
        public StringHandler this[int index] { get => default; set { } }
        public void Dispose() { }
        public void set_PenaltyTimeHandler(int p1, TimeHandler p2) { }
        public PenaltyList.ExternalController PenaltyListController { get; set; }
    }
}
