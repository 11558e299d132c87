namespace Hockey_Scoreboard_Pro
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Net.Sockets;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    [DesignerGenerated]
    internal partial class frmOptions : Form
    {
        private IContainer components;

        [AccessedThroughProperty("btnOk")]
        private Button _btnOk;

        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;

        [AccessedThroughProperty("ksPeriodClockReset")]
        private GALRARIX.Options.KeySelect _ksPeriodClockReset;

        [AccessedThroughProperty("psScoreboardLogo")]
        private GALRARIX.Options.PictureSelect _psScoreboardLogo;

        [AccessedThroughProperty("pssScreens")]
        private GALRARIX.NetworkScoreboard.ProfileScreenSelector _pssScreens;

        [AccessedThroughProperty("chkShowIntroScreenAtStartup")]
        private CheckBox _chkShowIntroScreenAtStartup;

        [AccessedThroughProperty("tcTabs")]
        private TabControl _tcTabs;

        [AccessedThroughProperty("tabKeys")]
        private TabPage _tabKeys;

        [AccessedThroughProperty("tabDataOutput")]
        private TabPage _tabDataOutput;

        [AccessedThroughProperty("tabOther")]
        private TabPage _tabOther;

        [AccessedThroughProperty("tabScreenConfiguration")]
        private TabPage _tabScreenConfiguration;

        [AccessedThroughProperty("dosDataOutput")]
        private GALRARIX.OptionsModularUI.DataOutputSelect _dosDataOutput;

        [AccessedThroughProperty("ldNotices")]
        private NoticeLog.LogDisplay _ldNotices;

        [AccessedThroughProperty("tabWebRemote")]
        private TabPage _tabWebRemote;

        [AccessedThroughProperty("hrssWebRemote")]
        private GALRARIX.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("tabSounds")]
        private TabPage _tabSounds;

        [AccessedThroughProperty("ssBuzzer")]
        private GALRARIX.Options.SoundSelect _ssBuzzer;

        [AccessedThroughProperty("ssEndOfTimeout")]
        private GALRARIX.Options.SoundSelect _ssEndOfTimeout;

        [AccessedThroughProperty("ssShotClockExpiration")]
        private GALRARIX.Options.SoundSelect _ssShotClockExpiration;

        [AccessedThroughProperty("ssEndOfPeriod")]
        private GALRARIX.Options.SoundSelect _ssEndOfPeriod;

        [AccessedThroughProperty("tabTeams")]
        private TabPage _tabTeams;

        [AccessedThroughProperty("psTeamLogoTeam2")]
        private GALRARIX.Options.PictureSelect _psTeamLogoTeam2;

        [AccessedThroughProperty("psTeamLogoTeam1")]
        private GALRARIX.Options.PictureSelect _psTeamLogoTeam1;

        [AccessedThroughProperty("tsTeamNameTeam2")]
        private GALRARIX.Options.TextSelect _tsTeamNameTeam2;

        [AccessedThroughProperty("tsTeamNameTeam1")]
        private GALRARIX.Options.TextSelect _tsTeamNameTeam1;

        [AccessedThroughProperty("tabVideos")]
        private TabPage _tabVideos;

        [AccessedThroughProperty("vpsVideoPlayer")]
        private GALRARIX.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;

        [AccessedThroughProperty("gbTeam1")]
        private GroupBox _gbTeam1;

        [AccessedThroughProperty("btnTeam1Export")]
        private Button _btnTeam1Export;

        [AccessedThroughProperty("btnTeam1Import")]
        private Button _btnTeam1Import;

        [AccessedThroughProperty("sfdTeam")]
        private SaveFileDialog _sfdTeam;

        [AccessedThroughProperty("ofdTeam")]
        private OpenFileDialog _ofdTeam;

        [AccessedThroughProperty("gbTeam2")]
        private GroupBox _gbTeam2;

        [AccessedThroughProperty("btnTeam2Import")]
        private Button _btnTeam2Import;

        [AccessedThroughProperty("btnTeam2Export")]
        private Button _btnTeam2Export;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("cdsTopDisplayContent")]
        private GALRARIX.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;

        [AccessedThroughProperty("dtsDigitType")]
        private GALRARIX.Options.DigitTypeSelect _dtsDigitType;

        [AccessedThroughProperty("cdsPeriodClockDirection")]
        private GALRARIX.Options.ClockDirectionSelect _cdsPeriodClockDirection;

        [AccessedThroughProperty("tabGameSetup")]
        private TabPage _tabGameSetup;

        [AccessedThroughProperty("tabText")]
        private TabPage _tabText;

        [AccessedThroughProperty("tsTextPeriod")]
        private GALRARIX.Options.TextSelect _tsTextPeriod;

        [AccessedThroughProperty("tsTextPenaltyTime")]
        private GALRARIX.Options.TextSelect _tsTextPenaltyTime;

        [AccessedThroughProperty("tsTextPlayerNumber")]
        private GALRARIX.Options.TextSelect _tsTextPlayerNumber;

        [AccessedThroughProperty("tsTextShotsOnGoal")]
        private GALRARIX.Options.TextSelect _tsTextShotsOnGoal;

        [AccessedThroughProperty("tsTextScore")]
        private GALRARIX.Options.TextSelect _tsTextScore;

        [AccessedThroughProperty("tsTextGoal")]
        private GALRARIX.Options.TextSelect _tsTextGoal;

        [AccessedThroughProperty("tsTextShotClock")]
        private GALRARIX.Options.TextSelect _tsTextShotClock;

        [AccessedThroughProperty("btnTextReset")]
        private Button _btnTextReset;

        [AccessedThroughProperty("tabColors")]
        private TabPage _tabColors;

        [AccessedThroughProperty("csColorBackground")]
        private GALRARIX.Options.ColorSelect _csColorBackground;

        [AccessedThroughProperty("csColorPenaltyTime")]
        private GALRARIX.Options.ColorSelect _csColorPenaltyTime;

        [AccessedThroughProperty("csColorPlayerNumber")]
        private GALRARIX.Options.ColorSelect _csColorPlayerNumber;

        [AccessedThroughProperty("csColorShotsOnGoal")]
        private GALRARIX.Options.ColorSelect _csColorShotsOnGoal;

        [AccessedThroughProperty("csColorPeriod")]
        private GALRARIX.Options.ColorSelect _csColorPeriod;

        [AccessedThroughProperty("csColorScores")]
        private GALRARIX.Options.ColorSelect _csColorScores;

        [AccessedThroughProperty("csColorShotClock")]
        private GALRARIX.Options.ColorSelect _csColorShotClock;

        [AccessedThroughProperty("csColorPeriodClock")]
        private GALRARIX.Options.ColorSelect _csColorPeriodClock;

        [AccessedThroughProperty("csColorTextAndBorders")]
        private GALRARIX.Options.ColorSelect _csColorTextAndBorders;

        [AccessedThroughProperty("csColorNumberBackground")]
        private GALRARIX.Options.ColorSelect _csColorNumberBackground;

        [AccessedThroughProperty("btnColorsReset")]
        private Button _btnColorsReset;

        [AccessedThroughProperty("csColorPenaltyOn")]
        private GALRARIX.Options.ColorSelect _csColorPenaltyOn;

        [AccessedThroughProperty("csColorGoalOn")]
        private GALRARIX.Options.ColorSelect _csColorGoalOn;

        [AccessedThroughProperty("csColorTeam1Name")]
        private GALRARIX.Options.ColorSelect _csColorTeam1Name;

        [AccessedThroughProperty("csColorTeam2Name")]
        private GALRARIX.Options.ColorSelect _csColorTeam2Name;

        [AccessedThroughProperty("fsFontOtherFieldHeaders")]
        private GALRARIX.OptionsModularUI.FontSelect _fsFontOtherFieldHeaders;

        [AccessedThroughProperty("fsFontTeam2")]
        private GALRARIX.OptionsModularUI.FontSelect _fsFontTeam2;

        [AccessedThroughProperty("fsFontTeam1")]
        private GALRARIX.OptionsModularUI.FontSelect _fsFontTeam1;

        [AccessedThroughProperty("csColorPenaltyOff")]
        private GALRARIX.Options.ColorSelect _csColorPenaltyOff;

        [AccessedThroughProperty("csColorGoalOff")]
        private GALRARIX.Options.ColorSelect _csColorGoalOff;

        [AccessedThroughProperty("btnFontReset")]
        private Button _btnFontReset;

        [AccessedThroughProperty("fsFontScoreboardTitle")]
        private GALRARIX.OptionsModularUI.FontSelect _fsFontScoreboardTitle;

        [AccessedThroughProperty("lblText")]
        private Label _lblText;

        [AccessedThroughProperty("lblFonts")]
        private Label _lblFonts;

        [AccessedThroughProperty("lblNumberOfRegularPeriodsInGame")]
        private Label _lblNumberOfRegularPeriodsInGame;

        [AccessedThroughProperty("lblOvertimePeriodIndicator")]
        private Label _lblOvertimePeriodIndicator;

        [AccessedThroughProperty("cboOvertimePeriodIndicator")]
        private ComboBox _cboOvertimePeriodIndicator;

        [AccessedThroughProperty("psPictureTopRightPicture")]
        private GALRARIX.Options.PictureSelect _psPictureTopRightPicture;

        [AccessedThroughProperty("psPictureTopLeftPicture")]
        private GALRARIX.Options.PictureSelect _psPictureTopLeftPicture;

        [AccessedThroughProperty("psPictureBackgroundPictureDisplayScreen")]
        private GALRARIX.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen;

        [AccessedThroughProperty("ksGoalTeam2")]
        private GALRARIX.Options.KeySelect _ksGoalTeam2;

        [AccessedThroughProperty("ksGoalTeam1")]
        private GALRARIX.Options.KeySelect _ksGoalTeam1;

        [AccessedThroughProperty("ksPeriodMinus1")]
        private GALRARIX.Options.KeySelect _ksPeriodMinus1;

        [AccessedThroughProperty("ksPeriodPlus1")]
        private GALRARIX.Options.KeySelect _ksPeriodPlus1;

        [AccessedThroughProperty("ksShowGameClockTimeOfDay")]
        private GALRARIX.Options.KeySelect _ksShowGameClockTimeOfDay;

        [AccessedThroughProperty("ksResetShotClock2")]
        private GALRARIX.Options.KeySelect _ksResetShotClock2;

        [AccessedThroughProperty("ksResetShotClock1")]
        private GALRARIX.Options.KeySelect _ksResetShotClock1;

        [AccessedThroughProperty("ksTimeout2")]
        private GALRARIX.Options.KeySelect _ksTimeout2;

        [AccessedThroughProperty("ksTimeout1")]
        private GALRARIX.Options.KeySelect _ksTimeout1;

        [AccessedThroughProperty("ksShowScoreboard")]
        private GALRARIX.Options.KeySelect _ksShowScoreboard;

        [AccessedThroughProperty("ksBuzzerSound")]
        private GALRARIX.Options.KeySelect _ksBuzzerSound;

        [AccessedThroughProperty("ksNewGame")]
        private GALRARIX.Options.KeySelect _ksNewGame;

        [AccessedThroughProperty("ksClearValue")]
        private GALRARIX.Options.KeySelect _ksClearValue;

        [AccessedThroughProperty("ksGoalNone")]
        private GALRARIX.Options.KeySelect _ksGoalNone;

        [AccessedThroughProperty("ksTeam1ScorePlus1")]
        private GALRARIX.Options.KeySelect _ksTeam1ScorePlus1;

        [AccessedThroughProperty("ksTeam1ShotsOnGoalMinus1")]
        private GALRARIX.Options.KeySelect _ksTeam1ShotsOnGoalMinus1;

        [AccessedThroughProperty("ksTeam1ShotsOnGoalPlus1")]
        private GALRARIX.Options.KeySelect _ksTeam1ShotsOnGoalPlus1;

        [AccessedThroughProperty("ksTeam1ScoreMinus1")]
        private GALRARIX.Options.KeySelect _ksTeam1ScoreMinus1;

        [AccessedThroughProperty("ksTeam1ScorePlus2")]
        private GALRARIX.Options.KeySelect _ksTeam1ScorePlus2;

        [AccessedThroughProperty("ksTeam2ShotsOnGoalMinus1")]
        private GALRARIX.Options.KeySelect _ksTeam2ShotsOnGoalMinus1;

        [AccessedThroughProperty("ksTeam2ShotsOnGoalPlus1")]
        private GALRARIX.Options.KeySelect _ksTeam2ShotsOnGoalPlus1;

        [AccessedThroughProperty("ksTeam2ScoreMinus1")]
        private GALRARIX.Options.KeySelect _ksTeam2ScoreMinus1;

        [AccessedThroughProperty("ksTeam2ScorePlus2")]
        private GALRARIX.Options.KeySelect _ksTeam2ScorePlus2;

        [AccessedThroughProperty("ksTeam2ScorePlus1")]
        private GALRARIX.Options.KeySelect _ksTeam2ScorePlus1;

        [AccessedThroughProperty("lblKeysTeam2")]
        private Label _lblKeysTeam2;

        [AccessedThroughProperty("lblKeysClick")]
        private Label _lblKeysClick;

        [AccessedThroughProperty("lblKeysClock")]
        private Label _lblKeysClock;

        [AccessedThroughProperty("lblKeysTeam1")]
        private Label _lblKeysTeam1;

        [AccessedThroughProperty("lblKeysPeriod")]
        private Label _lblKeysPeriod;

        [AccessedThroughProperty("lblKeysGoal")]
        private Label _lblKeysGoal;

        [AccessedThroughProperty("lblKeysOther")]
        private Label _lblKeysOther;

        [AccessedThroughProperty("btnKeysReset")]
        private Button _btnKeysReset;

        [AccessedThroughProperty("btnKeysPrint")]
        private Button _btnKeysPrint;

        [AccessedThroughProperty("kdsKeyDebounce")]
        private GALRARIX.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;

        [AccessedThroughProperty("tsTextPeriodTime")]
        private GALRARIX.Options.TextSelect _tsTextPeriodTime;

        [AccessedThroughProperty("ksPeriodClockStop")]
        private GALRARIX.Options.KeySelect _ksPeriodClockStop;

        [AccessedThroughProperty("ksPeriodClockStart")]
        private GALRARIX.Options.KeySelect _ksPeriodClockStart;

        [AccessedThroughProperty("ksStopShotClock")]
        private GALRARIX.Options.KeySelect _ksStopShotClock;

        [AccessedThroughProperty("ksStartShotClock")]
        private GALRARIX.Options.KeySelect _ksStartShotClock;

        [AccessedThroughProperty("lblKeysShotClock")]
        private Label _lblKeysShotClock;

        [AccessedThroughProperty("tlpScreenConfiguration")]
        private TableLayoutPanel _tlpScreenConfiguration;

        [AccessedThroughProperty("chkConfirmCloseScoreboard")]
        private CheckBox _chkConfirmCloseScoreboard;

        [AccessedThroughProperty("chkConfirmPeriodTimeReset")]
        private CheckBox _chkConfirmPeriodTimeReset;

        [AccessedThroughProperty("chkConfirmNewGame")]
        private CheckBox _chkConfirmNewGame;

        [AccessedThroughProperty("lblOtherConfirm")]
        private Label _lblOtherConfirm;

        [AccessedThroughProperty("ksShowCorrectionScreen")]
        private GALRARIX.Options.KeySelect _ksShowCorrectionScreen;

        [AccessedThroughProperty("tabScoreBannerDisplay")]
        private TabPage _tabScoreBannerDisplay;

        [AccessedThroughProperty("tabScoreBannerColors")]
        private TabPage _tabScoreBannerColors;

        [AccessedThroughProperty("ctlScoreBannerDisplaySettings")]
        private GALRARIX.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;

        [AccessedThroughProperty("ctlScoreBannerColorSettings")]
        private GALRARIX.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;

        [AccessedThroughProperty("tlpScoreBannerColors")]
        private TableLayoutPanel _tlpScoreBannerColors;

        [AccessedThroughProperty("tlpScreenConfigurationItems")]
        private TableLayoutPanel _tlpScreenConfigurationItems;

        [AccessedThroughProperty("chkShowScoreBanner")]
        private CheckBox _chkShowScoreBanner;

        [AccessedThroughProperty("csSelectedElementDisplayScreenColor")]
        private GALRARIX.Options.ColorSelect _csSelectedElementDisplayScreenColor;

        [AccessedThroughProperty("lblSelectedElementDisplayScreenThickness")]
        private Label _lblSelectedElementDisplayScreenThickness;

        [AccessedThroughProperty("chkSelectedElementDisplayScreenEnabled")]
        private CheckBox _chkSelectedElementDisplayScreenEnabled;

        [AccessedThroughProperty("tsPeriodLength")]
        private GALRARIX.Options.TimeSelect2 _tsPeriodLength;

        [AccessedThroughProperty("tsTimeout2")]
        private GALRARIX.Options.TimeSelect2 _tsTimeout2;

        [AccessedThroughProperty("tsTimeout1")]
        private GALRARIX.Options.TimeSelect2 _tsTimeout1;

        [AccessedThroughProperty("tsShotClockLength2")]
        private GALRARIX.Options.TimeSelect2 _tsShotClockLength2;

        [AccessedThroughProperty("tsShotClockLength1")]
        private GALRARIX.Options.TimeSelect2 _tsShotClockLength1;

        [AccessedThroughProperty("nsNumberOfRegularPeriodsInGame")]
        private GALRARIX.Options.NumberSelect _nsNumberOfRegularPeriodsInGame;

        [AccessedThroughProperty("nsSelectedElementDisplayScreenThickness")]
        private GALRARIX.Options.NumberSelect _nsSelectedElementDisplayScreenThickness;

        [AccessedThroughProperty("csColorShotClockExpirationBorder")]
        private GALRARIX.Options.ColorSelect _csColorShotClockExpirationBorder;

        [AccessedThroughProperty("lblShotClockScreenExpirationBorder")]
        private Label _lblShotClockScreenExpirationBorder;

        [AccessedThroughProperty("chkShotClockScreenExpirationBorderPeriodTimeExpires")]
        private CheckBox _chkShotClockScreenExpirationBorderPeriodTimeExpires;

        [AccessedThroughProperty("chkShotClockScreenExpirationBorderShotClockExpires")]
        private CheckBox _chkShotClockScreenExpirationBorderShotClockExpires;

        [AccessedThroughProperty("tlpScreenConfigurationMain")]
        private TableLayoutPanel _tlpScreenConfigurationMain;

        [AccessedThroughProperty("gbBackgroundPictures")]
        private GroupBox _gbBackgroundPictures;

        [AccessedThroughProperty("psPictureBackgroundPictureShotClockScreen")]
        private GALRARIX.Options.PictureSelect _psPictureBackgroundPictureShotClockScreen;

        [AccessedThroughProperty("chkVideosEnabled")]
        private CheckBox _chkVideosEnabled;

        [AccessedThroughProperty("btnRegistration")]
        private Button _btnRegistration;

        [AccessedThroughProperty("btnUpgradeOptions")]
        private Button _btnUpgradeOptions;

        [AccessedThroughProperty("btnApply")]
        private Button _btnApply;

        [AccessedThroughProperty("chkTurnOnGoalIndicatorWhenScoreIncreases")]
        private CheckBox _chkTurnOnGoalIndicatorWhenScoreIncreases;

        [AccessedThroughProperty("tsTurnOffGoalIndicatorAfterScoreIncreaseTime")]
        private GALRARIX.Options.TimeSelect2 _tsTurnOffGoalIndicatorAfterScoreIncreaseTime;

        [AccessedThroughProperty("chkTurnOffGoalIndicatorAfterScoreIncrease")]
        private CheckBox _chkTurnOffGoalIndicatorAfterScoreIncrease;

        [AccessedThroughProperty("ksAllClocksStop")]
        private GALRARIX.Options.KeySelect _ksAllClocksStop;

        [AccessedThroughProperty("ksAllClocksStart")]
        private GALRARIX.Options.KeySelect _ksAllClocksStart;

        [AccessedThroughProperty("ksAllPenaltiesStop")]
        private GALRARIX.Options.KeySelect _ksAllPenaltiesStop;

        [AccessedThroughProperty("ksAllPenaltiesStart")]
        private GALRARIX.Options.KeySelect _ksAllPenaltiesStart;

        [AccessedThroughProperty("ksSinglePenaltyStop")]
        private GALRARIX.Options.KeySelect _ksSinglePenaltyStop;

        [AccessedThroughProperty("ksSinglePenaltyStart")]
        private GALRARIX.Options.KeySelect _ksSinglePenaltyStart;

        [AccessedThroughProperty("ksRemovePenalty")]
        private GALRARIX.Options.KeySelect _ksRemovePenalty;

        [AccessedThroughProperty("ksHornSound")]
        private GALRARIX.Options.KeySelect _ksHornSound;

        [AccessedThroughProperty("ssHorn")]
        private GALRARIX.Options.SoundSelect _ssHorn;

        [AccessedThroughProperty("chkSyncPenaltiesToPeriodTime")]
        private CheckBox _chkSyncPenaltiesToPeriodTime;

        [AccessedThroughProperty("ssTimeoutWarning")]
        private GALRARIX.Options.SoundSelect _ssTimeoutWarning;

        [AccessedThroughProperty("ssStartOfTimeout")]
        private GALRARIX.Options.SoundSelect _ssStartOfTimeout;

        [AccessedThroughProperty("pnlScoreboardLayout")]
        private Panel _pnlScoreboardLayout;

        [AccessedThroughProperty("lblScoreboardLayout")]
        private Label _lblScoreboardLayout;

        [AccessedThroughProperty("rbScoreboardLayoutHockey")]
        private RadioButton _rbScoreboardLayoutHockey;

        [AccessedThroughProperty("rbScoreboardLayoutLacrosse")]
        private RadioButton _rbScoreboardLayoutLacrosse;

        [AccessedThroughProperty("lblTimeout1")]
        private Label _lblTimeout1;

        [AccessedThroughProperty("lblTimeout1WarningSoundEnabled")]
        private Label _lblTimeout1WarningSoundEnabled;

        [AccessedThroughProperty("tsTimeout1WarningSoundTimeRemaining")]
        private GALRARIX.Options.TimeSelect2 _tsTimeout1WarningSoundTimeRemaining;

        [AccessedThroughProperty("chkTimeout1WarningSoundEnabled")]
        private CheckBox _chkTimeout1WarningSoundEnabled;

        [AccessedThroughProperty("chkTimeout1StartSoundEnabled")]
        private CheckBox _chkTimeout1StartSoundEnabled;

        [AccessedThroughProperty("lblTimeout2")]
        private Label _lblTimeout2;

        [AccessedThroughProperty("lblTimeout2WarningSoundEnabled")]
        private Label _lblTimeout2WarningSoundEnabled;

        [AccessedThroughProperty("tsTimeout2WarningSoundTimeRemaining")]
        private GALRARIX.Options.TimeSelect2 _tsTimeout2WarningSoundTimeRemaining;

        [AccessedThroughProperty("chkTimeout2WarningSoundEnabled")]
        private CheckBox _chkTimeout2WarningSoundEnabled;

        [AccessedThroughProperty("chkTimeout2StartSoundEnabled")]
        private CheckBox _chkTimeout2StartSoundEnabled;

        [AccessedThroughProperty("chkConfirmRemovePenalty")]
        private CheckBox _chkConfirmRemovePenalty;

        [AccessedThroughProperty("ctlCommonPenaltyLengths")]
        private GALRARIX.PenaltyComponents.CommonPenaltyLengthSelect _ctlCommonPenaltyLengths;

        [AccessedThroughProperty("lblCommonPenaltyLengths")]
        private Label _lblCommonPenaltyLengths;

        [AccessedThroughProperty("nsShowAndRunPenaltyCount")]
        private GALRARIX.Options.NumberSelect _nsShowAndRunPenaltyCount;

        [AccessedThroughProperty("lblShowAndRunPenaltyCount")]
        private Label _lblShowAndRunPenaltyCount;

        [AccessedThroughProperty("tsTextFouls")]
        private GALRARIX.Options.TextSelect _tsTextFouls;

        [AccessedThroughProperty("csColorFouls")]
        private GALRARIX.Options.ColorSelect _csColorFouls;

        [AccessedThroughProperty("rbScoreboardLayoutHandball")]
        private RadioButton _rbScoreboardLayoutHandball;

        [AccessedThroughProperty("rbScoreboardLayoutHockeyNormal")]
        private RadioButton _rbScoreboardLayoutHockeyNormal;

        [AccessedThroughProperty("rbScoreboardLayoutHockeyMinimal")]
        private RadioButton _rbScoreboardLayoutHockeyMinimal;

        [AccessedThroughProperty("pnlScoreboardLayoutHockey")]
        private Panel _pnlScoreboardLayoutHockey;

        [AccessedThroughProperty("chkScoreboardLayoutHandballShowFouls")]
        private CheckBox _chkScoreboardLayoutHandballShowFouls;

        [AccessedThroughProperty("pnlScoreboardLayoutHandball")]
        private Panel _pnlScoreboardLayoutHandball;

        [AccessedThroughProperty("rbScoreboardLayoutHandball3Penalties")]
        private RadioButton _rbScoreboardLayoutHandball3Penalties;

        [AccessedThroughProperty("rbScoreboardLayoutHandball2Penalties")]
        private RadioButton _rbScoreboardLayoutHandball2Penalties;

        [AccessedThroughProperty("rbScoreboardLayoutHandball2PenaltiesMinimal")]
        private RadioButton _rbScoreboardLayoutHandball2PenaltiesMinimal;

        [AccessedThroughProperty("btnShotClockOptions")]
        private Button _btnShotClockOptions;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("pnlScoreBanner")]
        private Panel _pnlScoreBanner;

        [AccessedThroughProperty("btnResetScoreBannerWindowState")]
        private Button _btnResetScoreBannerWindowState;

        [AccessedThroughProperty("chkScoreboardLayoutLacrosseShowShotsOnGoal")]
        private CheckBox _chkScoreboardLayoutLacrosseShowShotsOnGoal;

        [AccessedThroughProperty("tsTextShots")]
        private GALRARIX.Options.TextSelect _tsTextShots;

        [AccessedThroughProperty("chkRelayControlEnabled")]
        private CheckBox _chkRelayControlEnabled;

        [AccessedThroughProperty("gbRelayControl")]
        private GroupBox _gbRelayControl;

        [AccessedThroughProperty("pnlRelayControl")]
        private Panel _pnlRelayControl;

        [AccessedThroughProperty("ctlGoalIndicatorTeam1Relay")]
        private GALRARIX.RelayControl.RelaySelectCompact _ctlGoalIndicatorTeam1Relay;

        [AccessedThroughProperty("ctlHornRelay")]
        private GALRARIX.RelayControl.RelaySelectCompact _ctlHornRelay;

        [AccessedThroughProperty("ctlEndOfPeriodIndicatorRelay2")]
        private GALRARIX.RelayControl.RelaySelectCompact _ctlEndOfPeriodIndicatorRelay2;

        [AccessedThroughProperty("ctlEndOfPeriodIndicatorRelay1")]
        private GALRARIX.RelayControl.RelaySelectCompact _ctlEndOfPeriodIndicatorRelay1;

        [AccessedThroughProperty("ctlGoalIndicatorTeam2Relay")]
        private GALRARIX.RelayControl.RelaySelectCompact _ctlGoalIndicatorTeam2Relay;

        [AccessedThroughProperty("lblGoalIndicatorRelays")]
        private Label _lblGoalIndicatorRelays;

        [AccessedThroughProperty("lblEndOfPeriodIndicatorRelays")]
        private Label _lblEndOfPeriodIndicatorRelays;

        [AccessedThroughProperty("chkHornRelayWithHornSound")]
        private CheckBox _chkHornRelayWithHornSound;

        [AccessedThroughProperty("chkHornRelayAtEndOfPeriod")]
        private CheckBox _chkHornRelayAtEndOfPeriod;

        private const string SCREEN_NAME = "Options";

        [AccessedThroughProperty("m_oOptions")]
        private ScoreboardOptions _m_oOptions;

        private NonSavedOptions m_oNonSavedOptions;

        [AccessedThroughProperty("m_oScoreboard")]
        private HockeyScoreboardPro _m_oScoreboard;

        [AccessedThroughProperty("m_oWebRemoteSelectManager")]
        private GALRARIX.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;

        private GALRARIX.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;

        private GALRARIX.OptionsModularUI.KeyBindingList m_oKeyBindings;

        private GALRARIX.OptionsModularUI.PictureBindingList m_oPictureBindings;

        private GALRARIX.OptionsModularUI.CheckboxBindingList m_oCheckboxBindings;

        private GALRARIX.OptionsModularUI.SoundBindingList m_oSoundBindings;

        private GALRARIX.OptionsModularUI.StringBindingList m_oStringBindings;

        private GALRARIX.OptionsModularUI.GenericBindingList<object> m_oOtherBindings;

        [AccessedThroughProperty("m_oTimeout1WarningSoundEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oTimeout1WarningSoundEnabled;

        [AccessedThroughProperty("m_oTimeout2WarningSoundEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oTimeout2WarningSoundEnabled;

        [AccessedThroughProperty("m_oUseShotClock")]
        private GALRARIX.OptionsModular.BooleanOption _m_oUseShotClock;

        [AccessedThroughProperty("m_oSelectedElementDisplayScreenEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oSelectedElementDisplayScreenEnabled;

        [AccessedThroughProperty("m_oTurnOnGoalIndicatorWhenScoreIncreases")]
        private GALRARIX.OptionsModular.BooleanOption _m_oTurnOnGoalIndicatorWhenScoreIncreases;

        [AccessedThroughProperty("m_oTurnOffGoalIndicatorAfterScoreIncrease")]
        private GALRARIX.OptionsModular.BooleanOption _m_oTurnOffGoalIndicatorAfterScoreIncrease;

        [AccessedThroughProperty("m_oScoreboardLayout")]
        private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> _m_oScoreboardLayout;

        [AccessedThroughProperty("m_oScoreboardLayoutHockey")]
        private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutHockeyEnum> _m_oScoreboardLayoutHockey;

        [AccessedThroughProperty("m_oScoreboardLayoutHandball")]
        private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutHandballEnum> _m_oScoreboardLayoutHandball;

        [AccessedThroughProperty("m_oScoreboardLayoutHandballShowFouls")]
        private GALRARIX.OptionsModular.BooleanOption _m_oScoreboardLayoutHandballShowFouls;

        [AccessedThroughProperty("m_oScoreboardLayoutLacrosseShowShotsOnGoal")]
        private GALRARIX.OptionsModular.BooleanOption _m_oScoreboardLayoutLacrosseShowShotsOnGoal;

        [AccessedThroughProperty("m_oDataOutputEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oDataOutputEnabled;

        [AccessedThroughProperty("m_oShowScoreBanner")]
        private GALRARIX.OptionsModular.BooleanOption _m_oShowScoreBanner;

        [AccessedThroughProperty("m_oVideosEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oVideosEnabled;

        [AccessedThroughProperty("m_oRelayControlEnabled")]
        private GALRARIX.OptionsModular.BooleanOption _m_oRelayControlEnabled;

        [AccessedThroughProperty("m_oPictureTopLeftPicture")]
        private GALRARIX.OptionsModular.PictureOption _m_oPictureTopLeftPicture;

        [AccessedThroughProperty("m_oPictureTopRightPicture")]
        private GALRARIX.OptionsModular.PictureOption _m_oPictureTopRightPicture;

        private bool m_TopLeftRightPicturesPrevEnabled;

        private bool m_Loading;

        private KeySetting[] m_oKeysSettings;

        private TextSetting[] m_oTextTabTextSettings;

        private FontSetting[] m_oTextTabFontSettings;

        private ColorSetting[] m_oColorTabColorSettings;

        private ExecuteDelegate m_oApplyCallback;

        private ExecuteDelegate m_oCloseCallback;

        private GALRARIX.Common.DisposableList m_oOptionsSyncingFromMainScoreboard;
    }
}
