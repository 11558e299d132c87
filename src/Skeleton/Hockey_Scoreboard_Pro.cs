// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace Hockey_Scoreboard_Pro.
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
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardIntro;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using NoticeLog;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmOptions
    {
        public bool CheckOptionsValid() { throw new System.NotImplementedException(); }
        public void ExportTeam(TeamOptions p1) { }
        public void ImportTeam(TeamOptions p1, object p2) { }
        private void ResetBindingSettings(frmOptions.IBindingSetting[] Settings, string p2) { }
        public void ShowMessages(ShowOptionsInfo p1) { }
        public void btnKeysReset_Click(object sender, EventArgs e) { }
        public void btnResetScoreBannerWindowState_Click(object sender, EventArgs e) { }
        public void frmOptions_Load(object sender, EventArgs e) { }
    }
    internal partial class frmShotClockOptions
    {
        public void frmOptions_Load(object sender, EventArgs e) { }
    }
    internal class TeamOptions
    {
        public FileOption Logo { get; set; }
        public StringOption Name { get; set; }
    }
    internal class InteractiveOptions
    {
        public List<StringOption> ImportedFiles { get; set; }
        public GALRARIX.HttpRemote2.HttpRemoteServerOptions WebRemoteOptions { get; set; }
    }
    internal class ScoreboardOptions : GALRARIX.OptionsModular.IBaseOptionStructure
    {
        public ScoreboardOptions() { }
        public event ScoreboardOptions.TeamShotsOnGoalKeyTypeChangedEventHandler TeamShotsOnGoalKeyTypeChanged;
        public void Copy(ScoreboardOptions p1) { }
        public ColorOption ColorBackground { get; set; }
        public ColorOption ColorFouls { get; set; }
        public ColorOption ColorGoalOff { get; set; }
        public ColorOption ColorGoalOn { get; set; }
        public ColorOption ColorNumberBackground { get; set; }
        public ColorOption ColorPenaltyTime { get; set; }
        public ColorOption ColorPeriod { get; set; }
        public ColorOption ColorPeriodClock { get; set; }
        public ColorOption ColorPlayerNumber { get; set; }
        public ColorOption ColorScores { get; set; }
        public ColorOption ColorShotClock { get; set; }
        public ColorOption ColorShotClockExpirationBorder { get; set; }
        public ColorOption ColorShotsOnGoal { get; set; }
        public ColorOption ColorTeam1Name { get; set; }
        public ColorOption ColorTeam2Name { get; set; }
        public ColorOption ColorTextAndBorders { get; set; }
        public CommonPenaltyLengthOption CommonPenaltyLengths { get; set; }
        public BooleanOption ConfirmCloseScoreboard { get; set; }
        public BooleanOption ConfirmNewGame { get; set; }
        public BooleanOption ConfirmPeriodTimeReset { get; set; }
        public BooleanOption ConfirmRemovePenalty { get; set; }
        public GALRARIX.DataOutput.DataOutputOptions DataOutput { get; set; }
        public EnumOption<LEDTypeEnum> DigitType { get; set; }
        public RelayOption EndOfPeriodIndicatorRelay1 { get; set; }
        public RelayOption EndOfPeriodIndicatorRelay2 { get; set; }
        public FontOption FontOtherFieldHeaders { get; set; }
        public FontOption FontScoreboardTitle { get; set; }
        public FontOption FontTeam1 { get; set; }
        public FontOption FontTeam2 { get; set; }
        public RelayOption GoalIndicatorTeam1Relay { get; set; }
        public RelayOption GoalIndicatorTeam2Relay { get; set; }
        public RelayOption HornRelay { get; set; }
        public BooleanOption HornRelayAtEndOfPeriod { get; set; }
        public BooleanOption HornRelayWithHornSound { get; set; }
        public KeyOption KeyAllClocksStart { get; set; }
        public KeyOption KeyAllClocksStop { get; set; }
        public KeyOption KeyAllPenaltiesStart { get; set; }
        public KeyOption KeyAllPenaltiesStop { get; set; }
        public KeyOption KeyBuzzerSound { get; set; }
        public KeyOption KeyClearValue { get; set; }
        public object KeyDebounce { get; set; }
        public KeyOption KeyGoalNone { get; set; }
        public KeyOption KeyGoalTeam1 { get; set; }
        public KeyOption KeyGoalTeam2 { get; set; }
        public KeyOption KeyHornSound { get; set; }
        public KeyOption KeyNewGame { get; set; }
        public KeyOption KeyPeriodClockReset { get; set; }
        public KeyOption KeyPeriodClockStart { get; set; }
        public KeyOption KeyPeriodClockStop { get; set; }
        public KeyOption KeyPeriodMinus1 { get; set; }
        public KeyOption KeyPeriodPlus1 { get; set; }
        public KeyOption KeyRemovePenalty { get; set; }
        public KeyOption KeyResetShotClock1 { get; set; }
        public KeyOption KeyShowCorrectionScreen { get; set; }
        public KeyOption KeyShowGameClockTimeOfDay { get; set; }
        public KeyOption KeyShowScoreboard { get; set; }
        public KeyOption KeySinglePenaltyStart { get; set; }
        public KeyOption KeySinglePenaltyStop { get; set; }
        public KeyOption KeyStartShotClock { get; set; }
        public KeyOption KeyStopShotClock { get; set; }
        public KeyOption KeyTeam1ScoreMinus1 { get; set; }
        public KeyOption KeyTeam1ScorePlus1 { get; set; }
        public KeyOption KeyTeam1ScorePlus2 { get; set; }
        public KeyOption KeyTeam1ShotsOnGoalMinus1 { get; set; }
        public KeyOption KeyTeam1ShotsOnGoalPlus1 { get; set; }
        public KeyOption KeyTeam2ScoreMinus1 { get; set; }
        public KeyOption KeyTeam2ScorePlus1 { get; set; }
        public KeyOption KeyTeam2ScorePlus2 { get; set; }
        public KeyOption KeyTeam2ShotsOnGoalMinus1 { get; set; }
        public KeyOption KeyTeam2ShotsOnGoalPlus1 { get; set; }
        public KeyOption KeyTimeout1 { get; set; }
        public KeyOption KeyTimeout2 { get; set; }
        public object NoticeLogger { get; set; }
        public BaseOptionValue<long> NumberOfRegularPeriodsInGame { get; set; }
        public StringOption OvertimePeriodIndicator { get; set; }
        public EnumOption<TimeKeeper.CountDirectionEnum> PeriodClockDirection { get; set; }
        public PictureOption PictureScoreboardLogo { get; set; }
        public PictureOption PictureBackgroundPictureDisplayScreen { get; set; }
        public PictureOption PictureBackgroundPictureShotClockScreen { get; set; }
        public object PictureTopLeftPicture { get; set; }
        public object PictureTopRightPicture { get; set; }
        public BooleanOption RelayControlEnabled { get; set; }
        public object ScoreBanner { get; set; }
        public EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> ScoreboardLayout { get; set; }
        public EnumOption<ScoreboardOptions.ScoreboardLayoutHandballEnum> ScoreboardLayoutHandball { get; set; }
        public BooleanOption ScoreboardLayoutHandballShowFouls { get; set; }
        public EnumOption<ScoreboardOptions.ScoreboardLayoutHockeyEnum> ScoreboardLayoutHockey { get; set; }
        public BooleanOption ScoreboardLayoutLacrosseShowShotsOnGoal { get; set; }
        public ColorOption SelectedElementDisplayScreenColor { get; set; }
        public BooleanOption SelectedElementDisplayScreenEnabled { get; set; }
        public BaseOptionValue<long> SelectedElementDisplayScreenThickness { get; set; }
        public EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum> ShotClockDisplayScreenShows { get; set; }
        public BooleanOption ShotClockScreenExpirationBorderPeriodTimeExpires { get; set; }
        public BooleanOption ShotClockScreenExpirationBorderShotClockExpires { get; set; }
        public BaseOptionValue<long> ShowAndRunPenaltyCount { get; set; }
        public BooleanOption ShowScoreBanner { get; set; }
        public BooleanOption ShowTenthsOfSecondOnShotClock { get; set; }
        public BaseOptionValue<TimeSpan> ShowTenthsOfSecondOnShotClockBelowTime { get; set; }
        public BooleanOption StartShotClockWhenPeriodClockStarts { get; set; }
        public BooleanOption StopTimesWhenShotClockExpires { get; set; }
        public BooleanOption SyncPenaltiesToPeriodTime { get; set; }
        public TeamOptions Team1 { get; set; }
        public TeamOptions Team2 { get; set; }
        public ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum TeamShotsOnGoalKeyType { get; set; }
        public StringOption TextFouls { get; set; }
        public StringOption TextGoal { get; set; }
        public StringOption TextPenaltyTime { get; set; }
        public StringOption TextPeriod { get; set; }
        public StringOption TextPeriodTime { get; set; }
        public StringOption TextPlayerNumber { get; set; }
        public StringOption TextScore { get; set; }
        public StringOption TextShotClock { get; set; }
        public StringOption TextShots { get; set; }
        public StringOption TextShotsOnGoal { get; set; }
        public BaseOptionValue<TimeSpan> TimePeriodLength { get; set; }
        public BaseOptionValue<TimeSpan> TimeShotClockLength1 { get; set; }
        public BaseOptionValue<TimeSpan> TimeTimeout1 { get; set; }
        public BaseOptionValue<TimeSpan> TimeTimeout1WarningSoundTimeRemaining { get; set; }
        public BaseOptionValue<TimeSpan> TimeTimeout2 { get; set; }
        public BaseOptionValue<TimeSpan> TimeTimeout2WarningSoundTimeRemaining { get; set; }
        public BooleanOption Timeout1StartSoundEnabled { get; set; }
        public BooleanOption Timeout1WarningSoundEnabled { get; set; }
        public BooleanOption Timeout2StartSoundEnabled { get; set; }
        public BooleanOption Timeout2WarningSoundEnabled { get; set; }
        public EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum> TimesToStopWhenShotClockExpires { get; set; }
        public GALRARIX.Common.ContentDisplayOptions TopDisplayContent { get; set; }
        public BooleanOption TurnOffGoalIndicatorAfterScoreIncrease { get; set; }
        public BaseOptionValue<TimeSpan> TurnOffGoalIndicatorAfterScoreIncreaseTime { get; set; }
        public BooleanOption TurnOnGoalIndicatorWhenScoreIncreases { get; set; }
        public BooleanOption UseShotClock { get; set; }
        public VideoPlayerOption VideoPlayer { get; set; }
        public BooleanOption VideosEnabled { get; set; }
        public enum ScoreboardLayoutEnum { Handball, Hockey, Lacrosse }
        public enum ShowAndRunPenaltyCountEnum { MoreThanTwo }
        public enum TeamShotsOnGoalKeyTypeEnum { ShotsOnGoal, Fouls }
        public enum ScoreboardLayoutHandballEnum { ThreePenalties, TwoPenalties, TwoPenaltiesMinimal }
        public enum ScoreboardLayoutHockeyEnum { Minimal, Normal }
        public enum ShotClockDisplayScreenShowsEnum { ShotClock }
        public enum TimesToStopWhenShotClockExpiresEnum { AllTimes, PeriodTime }
        public delegate void TeamShotsOnGoalKeyTypeChangedEventHandler(object sender, EventArgs e);
    }
}
