// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Common (video player).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.VisualBasic.PowerPacks;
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
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace GALRARIX.Common
{
    internal class VideoPlayer
    {
        public event VideoPlayer.ExternalTriggerQueueEventHandler ExternalTriggerQueue;
        public event VideoPlayer.PlaybackEndedEventHandler PlaybackEnded;
        public event VideoPlayer.PlaybackStartedEventHandler PlaybackStarted;
        public VideoPlayer.ExternalController GetExternalController() { throw new System.NotImplementedException(); }
        public void StopPlayback() { }
        public bool IsPlaying { get; set; }
        public VideoPlayerOption Options { get; set; }
        public class ExternalController
        {
            public bool TriggerKeyPressed(Keys p1) { throw new System.NotImplementedException(); }
        }
        public delegate void ExternalTriggerQueueEventHandler(VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel);
        public delegate void PlaybackEndedEventHandler(VideoPlayer sender);
        public delegate void PlaybackStartedEventHandler(VideoPlayer sender);
    }
    internal class VideoPlayerControl : System.Windows.Forms.UserControl
    {
        public VideoPlayerControl() { }
        public event VideoPlayerControl.ConfigureClickedEventHandler ConfigureClicked;
        public void UpdateVideoQueues() { }
        public Color ActiveLinkColor { get; set; }
        public Color LinkColor { get; set; }
        public object VideoPlayerController { get; set; }
        public object VideoPlayerOptions { get; set; }
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);
    }
}
