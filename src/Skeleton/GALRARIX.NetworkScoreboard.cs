// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace GALRARIX.NetworkScoreboard.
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

namespace GALRARIX.NetworkScoreboard
{
    internal class BaseNetworkScoreboard
    {
        protected virtual void CloseScoreboard() { throw new System.NotImplementedException(); }
        public void DisablePositionScreensUsingCoordinates(bool p1) { }
        public void DoCloseScoreboardProcess() { }
        public void FormClosing(ref bool p1, bool p2) { }
        protected virtual string[] GetProfileScreenTypeGroupIdsForDefaultProfile() { throw new System.NotImplementedException(); }
        protected virtual ProfileScreenTypeGroupList GetProfileScreenTypeGroups() { throw new System.NotImplementedException(); }
        public bool IsPositionScreensUsingCoordinatesEnabled() { throw new System.NotImplementedException(); }
        public bool IsProfileScreenTypeGroupEnabled(ProfileScreenTypeGroup p1) { throw new System.NotImplementedException(); }
        public static void MainCore<T>() { }
        public void PopulateLocalFilePathsForOptions(IBaseOptionStructure p1) { }
        public bool PostIntroLaunch() { throw new System.NotImplementedException(); }
        public void ReplaceCurrentProfile(ReplaceProfileScreenList p1) { }
        public void SaveProfile() { }
        protected virtual void ScoreboardOptionsReceived() { throw new System.NotImplementedException(); }
        public void ScoreboardOptionsSend() { }
        protected object InstantiateInfo { get; set; }
        public BaseNetworkScoreboard.LaunchModeEnum LaunchMode { get; set; }
        protected virtual string ProfileRegistryKeyPath { get; set; }
        protected virtual RegistryKey ProfileRegistryParentKey { get; set; }
        public virtual string ProgramName { get; set; }
        public string ProgramNameRegistry { get; set; }
        protected virtual IBaseOptionStructure ScoreboardOptions { get; set; }
        public enum LaunchModeEnum { Standalone }
    }
    internal class frmProfileScreenWizard : System.Windows.Forms.Form
    {
    }
    internal class Profile
    {
    }
    internal class ProfileScreen
    {
    }
    internal class ProfileScreenSelector : System.Windows.Forms.UserControl
    {
        public ProfileScreenSelector() { }
        public event ProfileScreenSelector.PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;
        public event ProfileScreenSelector.ProfileScreenChangedEventHandler ProfileScreenChanged;
        public event ProfileScreenSelector.ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
        public event ProfileScreenSelector.SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;
        public void RestoreState() { }
        public void UseCurrentStateForRestore() { }
        public bool ScreenSetupLinkVisible { get; set; }
        public enum ProfileScreenChangeTypeEnum { Add, Edit }
        public class PositionUsingCoordinatesSelectingEventArgs : System.EventArgs
        {
            public bool Cancel { get; set; }
        }
        public class ProfileScreenChangedEventArgs : System.EventArgs
        {
            public ProfileScreenSelector.ProfileScreenChangeTypeEnum ChangeType { get; set; }
        }
        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenSelector.ProfileScreenChangedEventArgs e);
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);
    }
    internal class ProfileScreenType
    {
        public ProfileScreenType(string p1, string p2, Type p3) { }
        public void SetProfileScreenTypeGroup(ProfileScreenTypeGroup p1) { }
        public string Name { get; set; }
        public ProfileScreenTypeGroup ProfileScreenTypeGroup { get; set; }
    }
    internal class ScreenDestination
    {
    }
}
