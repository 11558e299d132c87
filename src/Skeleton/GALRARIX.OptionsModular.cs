// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.OptionsModular.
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

namespace GALRARIX.OptionsModular
{
    internal class BaseOptionValue<T>
    {
        public event BaseOptionValue<T>.ValueChangedEventHandler ValueChanged;
        public T Value { get; set; }
        public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);
    }
    internal class BooleanOption : GALRARIX.OptionsModular.BaseOptionValue<bool>
    {
    }
    internal class ColorOption : GALRARIX.OptionsModular.BaseOptionValue<System.Drawing.Color>, IBaseOptionHasDefault
    {
    }
    internal class EnumOption<T> : GALRARIX.OptionsModular.BaseOptionValue<T>
    {
        public event BaseOptionValue<T>.ValueChangedEventHandler ValueChanged;
        public T Value { get; set; }
    }
    internal class FileOption : GALRARIX.OptionsModular.BaseOptionValue<string>
    {
        public static List<FileOption> GetFilesFromOptionsStructure(IBaseOptionStructure p1) { throw new System.NotImplementedException(); }
        public bool UseFilePath { get; set; }
        public string Value { get; set; }
    }
    internal class FontOption : GALRARIX.OptionsModular.BaseOptionValue<System.Drawing.Font>, IBaseOptionHasDefault
    {
    }
    internal interface IBaseOptionHasDefault
    {
    }
    internal interface IBaseOptionStructure
    {
    }
    internal class KeyOption : GALRARIX.OptionsModular.BaseOptionValue<System.Windows.Forms.Keys>, IBaseOptionHasDefault
    {
        public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys p1) { throw new System.NotImplementedException(); }
        public bool IsKeyDisallowed(Keys p1) { throw new System.NotImplementedException(); }
        public Keys Value { get; set; }
    }
    internal class OneWaySyncValueGeneric<T>
    {
        public OneWaySyncValueGeneric(BooleanOption p1, BooleanOption p2) { }
        public OneWaySyncValueGeneric(object p1, object p2) { }
    }
    internal class OptionStorageRegistry
    {
        public class ParentKeyKeyPath
        {
            public void LoadOptions(ScoreboardStateMain p1) { }
            public void SaveOptions(ScoreboardStateMain p1) { }
        }
        public class ParentKeyKeyPathOptions
        {
            public void Save() { }
        }
    }
    internal class PictureOption : GALRARIX.OptionsModular.FileOption
    {
        public event BaseOptionValue<string>.ValueChangedEventHandler ValueChanged;
        public bool UseFilePath { get; set; }
        public string Value { get; set; }
    }
    internal class StringOption : GALRARIX.OptionsModular.BaseOptionValue<string>, IBaseOptionHasDefault
    {
    }
    internal class VideoPlayerOption
    {
        public List<VideoPlayerOptionVideoQueue> VideoQueues { get; set; }
    }
    internal class VideoPlayerOptionVideo
    {
        public VideoPlayerOptionVideo() { }
        public StringOption VideoFile { get; set; }
    }
    internal class VideoPlayerOptionVideoQueue
    {
        public VideoPlayerOptionVideoQueue() { }
        public StringOption Name { get; set; }
        public EnumOption<VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum> NumberOfVideosToPlay { get; set; }
        public EnumOption<VideoPlayerOptionVideoQueue.PlayOrderEnum> PlayOrder { get; set; }
        public KeyOption TriggerKey { get; set; }
        public List<VideoPlayerOptionVideo> Videos { get; set; }
        public EnumOption<VideoPlayerOptionVideoQueue.WhereToStartEnum> WhereToStart { get; set; }
        public enum NumberOfVideosToPlayEnum { AllVideosInQueueOnce }
        public enum PlayOrderEnum { InOrder }
        public enum WhereToStartEnum { FirstVideo }
    }
}
