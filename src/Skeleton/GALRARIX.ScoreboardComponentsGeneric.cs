// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.ScoreboardComponentsGeneric.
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
using GALRARIX.ScoreboardIntro;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    internal class DependentSingleValueGeneric<T>
    {
        public event DependentSingleValueGeneric<T>.UpdateNeededEventHandler UpdateNeeded;
        public ReadOnlyGeneric<T> AsReadOnly() { throw new System.NotImplementedException(); }
        public void Update() { }
        public T Data { get; set; }
        public T Value { get; set; }
        public delegate void UpdateNeededEventHandler(DependentSingleValueGeneric<T> sender);
    }
    internal class EnumValueGeneric<T>
    {
        public ReadOnlyGeneric<T> AsReadOnly() { throw new System.NotImplementedException(); }
        public T Value { get; set; }
    }
    internal interface ISourceGeneric<T>
    {
        event ISourceGeneric<T>.DataChangedEventHandler DataChanged;
        public delegate void DataChangedEventHandler(ISourceGeneric<T> sender, T NewData);
    }
    internal class ReadOnlyGeneric<T>
    {
        public event ISourceGeneric<T>.DataChangedEventHandler DataChanged;
        public T Data { get; set; }
    }
    internal class SingleValueGeneric<T>
    {
        public ReadOnlyGeneric<T> AsReadOnly() { throw new System.NotImplementedException(); }
        public T Value { get; set; }
    }
    internal class SourceGenericWatcher<T>
    {
        public SourceGenericWatcher() { }
        public event SourceGenericWatcher<T>.DataChangedEventHandler DataChanged;
        public void Dispose() { }
        public ReadOnlyGeneric<T> Source { get; set; }
        public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);
    }
    internal class SourceSelector<TEnum, TOption>
    {
        public SourceSelector(Action<TOption> p1) { }
        public void CreateSource(TEnum Source, TOption SourceOption) { }
        public void Dispose() { }
        public TEnum CurrentSource { get; set; }
        public ReadOnlyGeneric<TEnum> CurrentSourceSource { get; set; }
    }
}
