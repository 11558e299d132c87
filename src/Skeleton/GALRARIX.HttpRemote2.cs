// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.HttpRemote2.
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
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.HttpRemote2
{
    internal class HttpRemoteServerOptions
    {
        public BooleanOption Running { get; set; }
    }
    internal class CommandReceiverActionExecute
    {
    }
    internal class CommandReceiverNumber
    {
    }
    internal class CommandReceiverPenaltyList
    {
    }
    internal class CommandReceiverTime
    {
    }
    internal class CommandReceiverVideoPlayer
    {
    }
    internal class ContentTokenHandler
    {
        public event ContentTokenHandler.TokenContentRequestedEventHandler TokenContentRequested;
        public delegate void TokenContentRequestedEventHandler(string Token, ref string Content);
    }
    internal class HttpRemoteServer
    {
        public event HttpRemoteServer.RequestReceivedEventHandler RequestReceived;
        public void StopServer() { }
        public bool ProcessMessages { get; set; }
        public delegate void RequestReceivedEventHandler(HttpServerContext Context, ref bool Handled);
    }
    internal class HttpRemoteServerManager
    {
        public event HttpRemoteServerManager.SaveOptionsEventHandler SaveOptions;
        public void MakeServerUseOptions() { }
        public delegate void SaveOptionsEventHandler(HttpRemoteServerManager sender);
    }
    internal class HttpRemoteServerSelect : System.Windows.Forms.UserControl
    {
        public HttpRemoteServerSelect() { }
        public object LocalEndPoint { get; set; }
        public object Options { get; set; }
    }
    internal class HttpRemoteServerSelectManager
    {
        public event HttpRemoteServerSelectManager.RunningChangingEventHandler RunningChanging;
        public void LoadOptionsToSelect() { }
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
    }
    internal class TokenContentPenaltyList
    {
    }
    internal class TokenContentVideoPlayer
    {
        public VideoPlayerOption VideoPlayerOptions { get; set; }
    }
}
