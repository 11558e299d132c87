// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.Common.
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
    internal class ButtonTriangleContent : System.Windows.Forms.Button
    {
        public ButtonTriangleContent() { }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public ButtonTriangleContent.TriangleDirectionEnum TriangleDirection { get; set; }
        public Size TriangleSize { get; set; }
        public enum TriangleDirectionEnum { Left, Right }
    }
    internal static class CommonFunctions
    {
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler p1, UserControl p2, Type[] p3) { }
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler p1, UserControl p2, Type[] p3, object p4) { }
        public static void CenterFormInParentBounds(Form p1, Rectangle p2) { }
        public static void PrintControl(Form p1, TabPage p2, bool p3) { }
        public static void ScaleShapes(ref ShapeContainer p1, SizeF p2) { }
        public static void ScaleShapes(ref ShapeContainer p1, SizeF p2, BoundsSpecified p3) { }
        public static void SetDigitType(BaseScoreboardForm p1, LEDTypeEnum p2, ref Collection p3) { }
        public static void SetDigitType(UserControl p1, LEDTypeEnum p2, ref Collection p3) { }
        public static void SetProperty(ref Control p1, ref Type p2, ref string p3, ref object p4, ref Collection p5) { }
    }
    internal class ContentDisplayOptions
    {
        public StringOption Message { get; set; }
    }
    internal class ContentDisplay : System.Windows.Forms.UserControl
    {
        public ContentDisplay() { }
        public bool AllowMessageWordWrap { get; set; }
        public Font MessageFont { get; set; }
        public GALRARIX.Common.ContentDisplayOptions Options { get; set; }
    }
    internal class DisposableList
    {
        public DisposableList() { }
        public void Add(OneWaySyncValueGeneric<bool> p1) { }
        public void Add(OneWaySyncValueGeneric<string> p1) { }
        public void Dispose() { }
    }
    internal class FormWrapper : System.Windows.Forms.IWin32Window
    {
        public FormWrapper(BaseScoreboardForm p1) { }
        public Rectangle Bounds { get; set; }
        public IntPtr Handle { get; }
    }
    internal class HelpFile
    {
        public event HelpFile.PurchaseInformationClickedEventHandler PurchaseInformationClicked;
        public void Close() { }
        public void Show(FormWrapper p1, bool p2) { }
        public delegate void PurchaseInformationClickedEventHandler(HelpFile sender, IWin32Window SourceForm);
    }
    internal class Highlight : System.Windows.Forms.Control
    {
        public Highlight() { }
        public void ElementNotSelected(Control p1) { }
        public void SelectedElement() { }
        public void SelectedElement(Control p1) { }
        public void SelectedElement(Control p1, bool p2) { }
        public bool HideHighlight { get; set; }
        public long Thickness { get; set; }
        public float ThicknessProportion { get; set; }
    }
    internal class KeyDebounce
    {
        public event KeyDebounce.DebouncedKeyDownEventHandler DebouncedKeyDown;
        public void ClearKeyUpRequirements() { }
        public void Dispose() { }
        public void KeyDown(Keys p1) { }
        public void KeyUp(Keys p1) { }
        public object Options { get; set; }
        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);
    }
    internal class OptionsUpgradePrompt
    {
        public bool CanUpgradeFromPreviousVersion() { throw new System.NotImplementedException(); }
        public object PromptToUpgrade(OptionsUpgradePrompt.UpgradeModeEnum p1, IWin32Window p2) { throw new System.NotImplementedException(); }
        public enum UpgradeModeEnum { UserChoseToUpgrade }
    }
    internal class PanelStack : System.Windows.Forms.Panel
    {
        public PanelStack() { }
        public PanelStackPanel CurrentPanel { get; set; }
        public PanelStackPanel[] Panels { get; set; }
    }
    internal class PanelStackPanel : System.Windows.Forms.Panel
    {
        public PanelStackPanel() { }
        public bool DoubleBuffered { get; set; }
    }
    internal class PlaySound
    {
        public void PlayLooping() { }
        public void PlayOnce() { }
        public void StopPlaying() { }
        public bool IsLooping { get; set; }
    }
    internal class RedrawCover
    {
        public RedrawCover(ref Control p1) { }
        public void Cover() { }
        public void Uncover() { }
    }
    internal class ShapeList : System.Windows.Forms.Control
    {
        public ShapeList() { }
        public bool this[int index] { get => default; set { } }
        public void AddPreviewKeyDownHandlerToChildren(Action<object, PreviewKeyDownEventArgs> p1) { }
        public int CornerRadiusPercent { get; set; }
        public ShapeList.ShapeEnum Shape { get; set; }
        public long ShapeCount { get; set; }
        public Size ShapeSize { get; set; }
        public long ShapeSpacingPercent { get; set; }
        public ShapeList.SizeModeEnum SizeMode { get; set; }
        public Color UnlitColor { get; set; }
        public enum ShapeEnum { Oval }
        public enum SizeModeEnum { ResizeControl }
    }
    internal class TextAutoSize
    {
        public TextAutoSize(bool p1, Control p2, Control p3) { }
        public TextAutoSize(bool p1, Control[] p2) { }
        public TextAutoSize(bool p1, Label p2, Label p3) { }
        public TextAutoSize(bool p1, Label p2, Label p3, Label p4) { }
        public TextAutoSize(bool p1, Label p2, Label p3, Label p4, Label p5) { }
        public void RefreshFont() { }
    }
    internal class TriangleShape : System.Windows.Forms.Control
    {
        public TriangleShape() { }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public TriangleShape.TriangleDirectionEnum TriangleDirection { get; set; }
        public enum TriangleDirectionEnum { Left, Right }
    }
    internal static class WindowState
    {
        public static WindowStateOption GetWindowStateNormalForm(string p1, string p2) { throw new System.NotImplementedException(); }
    }
    internal class WindowStateOption
    {
        public BooleanOption FullScreen { get; set; }
        public BooleanOption Maximized { get; set; }
        public BaseOptionValue<int> WindowHeight { get; set; }
        public BaseOptionValue<int> WindowLeft { get; set; }
        public BaseOptionValue<int> WindowTop { get; set; }
        public BaseOptionValue<int> WindowWidth { get; set; }
    }
}
