// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Options.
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

namespace GALRARIX.Options
{
    internal class ClockDirectionSelect : System.Windows.Forms.UserControl
    {
        public ClockDirectionSelect() { }
        public long BoxWidth { get; set; }
        public string ClockDirectionLabel { get; set; }
        public TimeKeeper.CountDirectionEnum ClockDirectionSetting { get; set; }
        public long LabelWidth { get; set; }
    }
    internal class ColorSelect : System.Windows.Forms.UserControl
    {
        public ColorSelect() { }
        public string ChangeButtonText { get; set; }
        public string ColorLabel { get; set; }
        public Color SelectedColor { get; set; }
    }
    internal class DigitTypeSelect : System.Windows.Forms.UserControl
    {
        public DigitTypeSelect() { }
        public LEDTypeEnum[] AllowedDigitTypes { get; set; }
        public long BoxWidth { get; set; }
        public long DigitSize { get; set; }
        public string DigitTypeLabel { get; set; }
        public LEDTypeEnum DigitTypeSetting { get; set; }
    }
    internal class KeySelect : System.Windows.Forms.UserControl
    {
        public KeySelect() { }
        public Color BackColorActive { get; set; }
        public long BoxWidth { get; set; }
        public Keys KeyCode { get; set; }
        public string KeyLabel { get; set; }
        public object KeyName { get; set; }
        public long LabelWidth { get; set; }
        public bool RemoveButtonVisible { get; set; }
    }
    internal class NumberSelect : System.Windows.Forms.UserControl
    {
        public NumberSelect() { }
        public Font BoxFont { get; set; }
        public int BoxWidth { get; set; }
        public int ButtonWidth { get; set; }
        public bool ButtonWidthAutoSize { get; set; }
        public bool CanClear { get; set; }
        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; }
        public bool InterceptArrowKeys { get; set; }
        public bool IsEmpty { get; set; }
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowClearButton { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public decimal Value { get; set; }
        public string ValueString { get; set; }
    }
    internal class PictureSelect : System.Windows.Forms.UserControl
    {
        public PictureSelect() { }
        public Font ButtonFont { get; set; }
        public string ChangeButtonText { get; set; }
        public string ClearButtonText { get; set; }
        public Font LabelFont { get; set; }
        public object Picture { get; set; }
        public string PictureLabel { get; set; }
        public Size PictureSize { get; set; }
    }
    internal class SoundSelect : System.Windows.Forms.UserControl
    {
        public SoundSelect() { }
        public string ChangeButtonText { get; set; }
        public string ClearButtonText { get; set; }
        public string DefaultButtonText { get; set; }
        public long FileNameWidth { get; set; }
        public object Sound { get; set; }
        public string SoundLabel { get; set; }
    }
    internal class TextSelect : System.Windows.Forms.UserControl
    {
        public TextSelect() { }
        public Font BoxFont { get; set; }
        public long BoxWidth { get; set; }
        public Font LabelFont { get; set; }
        public long LabelWidth { get; set; }
        public int MaxLength { get; set; }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }
        public string TextLabel { get; set; }
        public bool UseSystemPasswordChar { get; set; }
    }
    internal class TimeSelect2 : System.Windows.Forms.UserControl
    {
        public TimeSelect2() { }
        public long BoxWidthHours { get; set; }
        public long BoxWidthMinutes { get; set; }
        public long BoxWidthSeconds { get; set; }
        public int ButtonWidth { get; set; }
        public bool ButtonWidthAutoSize { get; set; }
        public bool CanClear { get; set; }
        public bool IsEmpty { get; set; }
        public Font LabelFont { get; set; }
        public long LabelWidth { get; set; }
        public long MaxHours { get; set; }
        public long MaxMinutes { get; set; }
        public decimal MaxSeconds { get; set; }
        public long MinHours { get; set; }
        public long MinMinutes { get; set; }
        public decimal MinSeconds { get; set; }
        public int SecondsDecimals { get; set; }
        public bool ShowClearButton { get; set; }
        public TimeSpan Time { get; set; }
        public Font TimeFont { get; set; }
        public string TimeLabel { get; set; }
    }
}
