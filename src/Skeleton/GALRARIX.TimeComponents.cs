// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.TimeComponents.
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
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.TimeComponents
{
    internal interface ITimeFormatter
    {
    }
    internal class TimeFormattedString
    {
        public TimeFormattedString(IClockSource TheSource, ITimeFormatter TheFormatter) { }
        public StringReadOnly AsReadOnly() { throw new System.NotImplementedException(); }
        public string Data { get; set; }
        public ITimeFormatter Formatter { get; set; }
    }
    internal class Clock
    {
        public event Clock.CanChangeRunningChangedEventHandler CanChangeRunningChanged;
        public event Clock.CountToTimeReachedEventHandler CountToTimeReached;
        public event Clock.ExternalChangeTimeEventHandler ExternalChangeTime;
        public event Clock.ExternalClearTimeEventHandler ExternalClearTime;
        public event Clock.ExternalSetTimeEventHandler ExternalSetTime;
        public event Clock.ExternalToggleRunningEventHandler ExternalToggleRunning;
        public event Clock.RunningChangedEventHandler RunningChanged;
        public event Clock.TimeChangedEventHandler TimeChanged;
        public event Clock.TimeTickedEventHandler TimeTicked;
        public ClockReadOnly AsReadOnly() { throw new System.NotImplementedException(); }
        public Clock.ExternalController GetExternalController() { throw new System.NotImplementedException(); }
        public void Tick() { }
        public bool CanChangeRunning { get; set; }
        public TimeKeeper.CountDirectionEnum CountDirection { get; set; }
        public TimeSpan CountUpToTime { get; set; }
        public TimeSpan CurrentTime { get; set; }
        public bool Running { get; set; }
        public class ExternalController
        {
            public void ClearTime() { }
            public void SetTime(TimeSpan p1) { }
            public void StartRunning() { }
            public void StopRunning() { }
            public TimeSpan CurrentTime { get; set; }
            public bool IsEmpty { get; set; }
            public TimeSpan LastTickTime { get; set; }
        }
        public delegate void CanChangeRunningChangedEventHandler(Clock source, bool NewCanChangeRunning);
        public delegate void CountToTimeReachedEventHandler(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning);
        public delegate void ExternalChangeTimeEventHandler(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel);
        public delegate void ExternalClearTimeEventHandler(Clock sender, ref bool Cancel);
        public delegate void ExternalSetTimeEventHandler(Clock sender, ref TimeSpan NewTime, ref bool Cancel);
        public delegate void ExternalToggleRunningEventHandler(Clock sender, ref bool Cancel);
        public delegate void RunningChangedEventHandler(Clock source, bool NewRunning);
        public delegate void TimeChangedEventHandler(Clock source, TimeSpan NewTime);
        public delegate void TimeTickedEventHandler(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning);
    }
    internal class ClockReadOnly
    {
        public event IClockSource.CountToTimeReachedEventHandler CountToTimeReached;
        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public TimeSpan LastTickTime { get; set; }
        public bool Running { get; set; }
    }
    internal interface IClockSource
    {
        event IClockSource.RunningChangedEventHandler RunningChanged;
        bool Running { get; set; }
        public delegate void CountToTimeReachedEventHandler(IClockSource source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning);
        public delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
    }
    internal class TimeFormatterMinutesSecondsDecimals : ITimeFormatter
    {
        public TimeFormatterMinutesSecondsDecimals(long p1, long p2) { }
    }
    internal class TimeFormatterSeconds : ITimeFormatter
    {
        public TimeFormatterSeconds(long p1, TimeSpan p2, long p3) { }
    }
    internal class TimeHandler
    {
        public TimeHandler(TimeHandler.TimeModeEnum p1, TimeHandler.TimeChangeUnitEnum p2, TimeHandler.TimeChangeEntryModeEnum p3) { }
        public void AddLEDTime(ref LEDTime p1) { }
        public void Dispose() { }
        public Keys ClearKey { get; set; }
        public Clock.ExternalController Controller { get; set; }
        public StringReadOnly Source { get; set; }
        public enum TimeChangeEntryModeEnum { MultiDigit }
        public enum TimeChangeUnitEnum { Minutes, Seconds }
        public enum TimeModeEnum { MinutesSeconds, SecondsDecimals }
    }
    internal class TimeOfDay
    {
        public StringReadOnly AsReadOnly() { throw new System.NotImplementedException(); }
        public void Tick() { }
    }
    internal static class TimeSynchronizer
    {
        public static void SynchronizeClockDetails(TimeSynchronizer.ClockDetails p1, TimeSynchronizer.ClockDetails p2, TimeSynchronizer.SynchronizeOptions p3) { }
        public class ClockDetails
        {
            public ClockDetails() { }
            public ClockDetails(Clock p1) { }
            public TimeKeeper.CountDirectionEnum CountDirection { get; set; }
            public TimeSpan CurrentTime { get; set; }
            public bool IsEmpty { get; set; }
        }
        public class SynchronizeOptions
        {
            public static TimeSynchronizer.SynchronizeOptions CreateForOneSecond() { throw new System.NotImplementedException(); }
        }
    }
}
