// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.PossessionComponents.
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

namespace GALRARIX.PossessionComponents
{
    internal class Possession
    {
        public event Possession.ExternalSetValueEventHandler ExternalSetValue;
        public PossessionReadOnly AsReadOnly() { throw new System.NotImplementedException(); }
        public Possession.ExternalController GetExternalController() { throw new System.NotImplementedException(); }
        public Possession.PossessionEnum Data { get; set; }
        public Possession.PossessionEnum Value { get; set; }
        public enum PossessionEnum { None, Team1, Team2 }
        public class ExternalController
        {
            public void SetValue(Possession.PossessionEnum p1) { }
        }
        public delegate void ExternalSetValueEventHandler(SingleValueGeneric<Possession.PossessionEnum> sender, ref Possession.PossessionEnum TheValue, ref bool Cancel);
    }
    internal class PossessionHandler
    {
        public PossessionHandler() { }
        public event PossessionHandler.UpdateDisplayEventHandler UpdateDisplay;
        public event PossessionHandler.ValueChangedEventHandler ValueChanged;
        public void Dispose() { }
        public void ToggleValue(Possession.PossessionEnum p1) { }
        public void UpdateValue(Possession.PossessionEnum p1) { }
        public PossessionReadOnly Source { get; set; }
        public Possession.PossessionEnum Value { get; set; }
        public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
        public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
    }
    internal class PossessionReadOnly
    {
        public event ISourceGeneric<Possession.PossessionEnum>.DataChangedEventHandler DataChanged;
        public Possession.PossessionEnum Data { get; set; }
    }
}
