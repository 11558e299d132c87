// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.NumberComponents.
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

namespace GALRARIX.NumberComponents
{
    internal interface INumberFormatter
    {
    }
    internal class NumberFormattedString
    {
        public NumberFormattedString(INumberSource TheSource, INumberFormatter TheFormatter) { }
        public StringReadOnly AsReadOnly() { throw new System.NotImplementedException(); }
        public string Data { get; set; }
        public INumberFormatter Formatter { get; set; }
    }
    internal interface INumberSource
    {
        public delegate void ValueChangedEventHandler(INumberSource sender, NumberContainer.ValueChangedEventArgs e);
    }
    internal class NumberContainer
    {
        public event NumberContainer.ExternalChangeValueEventHandler ExternalChangeValue;
        public event NumberContainer.ExternalClearValueEventHandler ExternalClearValue;
        public event NumberContainer.ExternalSetValueEventHandler ExternalSetValue;
        public event NumberContainer.ValueChangingEventHandler ValueChanging;
        public NumberContainer.ExternalController GetExternalController() { throw new System.NotImplementedException(); }
        public long Max { get; set; }
        public long Value { get; set; }
        public class ExternalController
        {
            public event INumberSource.ValueChangedEventHandler ValueChanged;
            public void ChangeValue(long p1) { }
            public void ClearValue() { }
            public void SetValue(long p1) { }
            public bool IsEmpty { get; set; }
            public long Value { get; set; }
        }
        public class ValueChangedEventArgs : System.EventArgs
        {
            public NumberContainer.EventArgsState NewState { get; set; }
        }
        public class ValueChangingEventArgs : System.EventArgs
        {
            public NumberContainer.EventArgsState NewState { get; set; }
            public NumberContainer.EventArgsState OldState { get; set; }
        }
        public class EventArgsState
        {
            public bool IsEmpty { get; set; }
            public long Value { get; set; }
        }
        public delegate void ExternalChangeValueEventHandler(NumberContainer sender, ref long TheChangeAmount, ref bool Cancel);
        public delegate void ExternalClearValueEventHandler(NumberContainer sender, ref bool Cancel);
        public delegate void ExternalSetValueEventHandler(NumberContainer sender, ref long TheValue, ref bool Cancel);
        public delegate void ValueChangingEventHandler(NumberContainer sender, NumberContainer.ValueChangingEventArgs e);
    }
    internal class NumberFormatterPeriodWithOvertime : INumberFormatter
    {
        public NumberFormatterPeriodWithOvertime(long p1, object p2) { }
    }
    internal class NumberHandler
    {
        public NumberHandler(bool p1) { }
        public NumberHandler(bool p1, bool p2) { }
        public void AddLEDNumber(ref LEDNumber p1) { }
        public void Dispose() { }
        public Keys ClearKey { get; set; }
        public NumberContainer.ExternalController Controller { get; set; }
        public StringReadOnly Source { get; set; }
    }
}
