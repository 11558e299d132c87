// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.OptionsModularUI.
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

namespace GALRARIX.OptionsModularUI
{
    internal class CheckboxBindingList
    {
        public CheckboxBindingList() { }
    }
    internal class ContentDisplaySelect : System.Windows.Forms.UserControl
    {
        public ContentDisplaySelect() { }
        public string HeaderText { get; set; }
        public int MessageBoxWidth { get; set; }
        public string MessageLabel { get; set; }
        public int MessageMaxLength { get; set; }
        public object Options { get; set; }
        public Size PictureBoxSize { get; set; }
        public string PictureLabel { get; set; }
    }
    internal class DataOutputSelect : System.Windows.Forms.UserControl
    {
        public DataOutputSelect() { }
        public object Options { get; set; }
    }
    internal class FileOptionApplier
    {
        public FileOptionApplier(FileOption p1, PictureBox p2, FileOptionApplier.PictureBoxPropertyEnum p3) { }
        public FileOptionApplier(PictureOption p1, PictureBox p2, FileOptionApplier.PictureBoxPropertyEnum p3) { }
        public FileOptionApplier(object p1, FileOptionApplier.ApplyDelegate p2) { }
        public static FileOptionApplier.ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox p1, FileOptionApplier.PictureBoxPropertyEnum p2) { throw new System.NotImplementedException(); }
        public enum PictureBoxPropertyEnum { ImageLocation }
        public delegate void ApplyDelegate(FileOptionApplier sender, string UseFilePath);
    }
    internal class FileOptionApplierList
    {
        public FileOptionApplierList() { }
        public void Add(FileOptionApplier p1) { }
        public void Dispose() { }
    }
    internal class FontSelect : System.Windows.Forms.UserControl
    {
        public FontSelect() { }
        public long BoxWidth { get; set; }
        public string ChangeButtonText { get; set; }
        public string FontLabel { get; set; }
        public object Options { get; set; }
    }
    internal class GenericBindingList<T>
    {
        public GenericBindingList() { }
    }
    internal class KeyBindingList
    {
        public KeyBindingList() { }
    }
    internal class KeyDebounceSelect : System.Windows.Forms.UserControl
    {
        public KeyDebounceSelect() { }
        public object Options { get; set; }
    }
    internal class PictureBindingList
    {
        public PictureBindingList() { }
    }
    internal class SoundBindingList
    {
        public SoundBindingList() { }
    }
    internal class StringBindingList
    {
        public StringBindingList() { }
    }
    internal class VideoPlayerSelect : System.Windows.Forms.UserControl
    {
        public VideoPlayerSelect() { }
        public object Options { get; set; }
        public object ProgramName { get; set; }
    }
}
