using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
	internal partial class frmOptions : Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.ksPeriodClockReset = new MD.Options.KeySelect();
			this.psScoreboardLogo = new MD.Options.PictureSelect();
			this.chkShowIntroScreenAtStartup = new CheckBox();
			this.tcTabs = new TabControl();
			this.tabGameSetup = new TabPage();
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.pnlScoreboardLayout = new Panel();
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal = new CheckBox();
			this.btnShotClockOptions = new Button();
			this.pnlScoreboardLayoutHandball = new Panel();
			this.rbScoreboardLayoutHandball2PenaltiesMinimal = new RadioButton();
			this.rbScoreboardLayoutHandball3Penalties = new RadioButton();
			this.rbScoreboardLayoutHandball2Penalties = new RadioButton();
			this.chkScoreboardLayoutHandballShowFouls = new CheckBox();
			this.pnlScoreboardLayoutHockey = new Panel();
			this.rbScoreboardLayoutHockeyNormal = new RadioButton();
			this.rbScoreboardLayoutHockeyMinimal = new RadioButton();
			this.rbScoreboardLayoutHandball = new RadioButton();
			this.nsShowAndRunPenaltyCount = new MD.Options.NumberSelect();
			this.lblShowAndRunPenaltyCount = new Label();
			this.lblScoreboardLayout = new Label();
			this.rbScoreboardLayoutHockey = new RadioButton();
			this.rbScoreboardLayoutLacrosse = new RadioButton();
			this.lblCommonPenaltyLengths = new Label();
			this.ctlCommonPenaltyLengths = new MD.PenaltyComponents.CommonPenaltyLengthSelect();
			this.lblTimeout2WarningSoundEnabled = new Label();
			this.tsTimeout2WarningSoundTimeRemaining = new MD.Options.TimeSelect2();
			this.chkTimeout2WarningSoundEnabled = new CheckBox();
			this.chkTimeout2StartSoundEnabled = new CheckBox();
			this.lblTimeout2 = new Label();
			this.lblTimeout1WarningSoundEnabled = new Label();
			this.tsTimeout1WarningSoundTimeRemaining = new MD.Options.TimeSelect2();
			this.chkTimeout1WarningSoundEnabled = new CheckBox();
			this.chkTimeout1StartSoundEnabled = new CheckBox();
			this.lblTimeout1 = new Label();
			this.chkSyncPenaltiesToPeriodTime = new CheckBox();
			this.chkTurnOnGoalIndicatorWhenScoreIncreases = new CheckBox();
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime = new MD.Options.TimeSelect2();
			this.chkTurnOffGoalIndicatorAfterScoreIncrease = new CheckBox();
			this.chkShotClockScreenExpirationBorderShotClockExpires = new CheckBox();
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires = new CheckBox();
			this.lblShotClockScreenExpirationBorder = new Label();
			this.nsNumberOfRegularPeriodsInGame = new MD.Options.NumberSelect();
			this.tsShotClockLength2 = new MD.Options.TimeSelect2();
			this.tsShotClockLength1 = new MD.Options.TimeSelect2();
			this.tsTimeout2 = new MD.Options.TimeSelect2();
			this.tsTimeout1 = new MD.Options.TimeSelect2();
			this.tsPeriodLength = new MD.Options.TimeSelect2();
			this.cdsPeriodClockDirection = new MD.Options.ClockDirectionSelect();
			this.cboOvertimePeriodIndicator = new ComboBox();
			this.lblOvertimePeriodIndicator = new Label();
			this.lblNumberOfRegularPeriodsInGame = new Label();
			this.Label3 = new Label();
			this.Label4 = new Label();
			this.tabTeams = new TabPage();
			this.Button2 = new Button();
			this.Button1 = new Button();
			this.btnTeam2Import = new Button();
			this.btnTeam2Export = new Button();
			this.gbTeam2 = new GroupBox();
			this.tsTeamNameTeam2 = new MD.Options.TextSelect();
			this.psTeamLogoTeam2 = new MD.Options.PictureSelect();
			this.btnTeam1Import = new Button();
			this.btnTeam1Export = new Button();
			this.gbTeam1 = new GroupBox();
			this.tsTeamNameTeam1 = new MD.Options.TextSelect();
			this.psTeamLogoTeam1 = new MD.Options.PictureSelect();
			this.tabScreenConfiguration = new TabPage();
			this.tlpScreenConfiguration = new TableLayoutPanel();
			this.tlpScreenConfigurationMain = new TableLayoutPanel();
			this.gbBackgroundPictures = new GroupBox();
			this.psPictureBackgroundPictureShotClockScreen = new MD.Options.PictureSelect();
			this.psPictureBackgroundPictureDisplayScreen = new MD.Options.PictureSelect();
			this.tlpScreenConfigurationItems = new TableLayoutPanel();
			this.pnlScoreBanner = new Panel();
			this.btnResetScoreBannerWindowState = new Button();
			this.chkShowScoreBanner = new CheckBox();
			this.pssScreens = new GALRARIX.NetworkScoreboard.ProfileScreenSelector();
			this.tabVideos = new TabPage();
			this.chkVideosEnabled = new CheckBox();
			this.vpsVideoPlayer = new MD.OptionsModularUI.VideoPlayerSelect();
			this.tabKeys = new TabPage();
			this.ksHornSound = new MD.Options.KeySelect();
			this.ksRemovePenalty = new MD.Options.KeySelect();
			this.ksSinglePenaltyStop = new MD.Options.KeySelect();
			this.ksSinglePenaltyStart = new MD.Options.KeySelect();
			this.ksAllPenaltiesStop = new MD.Options.KeySelect();
			this.ksAllPenaltiesStart = new MD.Options.KeySelect();
			this.ksAllClocksStop = new MD.Options.KeySelect();
			this.ksAllClocksStart = new MD.Options.KeySelect();
			this.ksShowCorrectionScreen = new MD.Options.KeySelect();
			this.lblKeysShotClock = new Label();
			this.ksStopShotClock = new MD.Options.KeySelect();
			this.ksStartShotClock = new MD.Options.KeySelect();
			this.ksPeriodClockStop = new MD.Options.KeySelect();
			this.ksPeriodClockStart = new MD.Options.KeySelect();
			this.btnKeysPrint = new Button();
			this.btnKeysReset = new Button();
			this.lblKeysOther = new Label();
			this.lblKeysGoal = new Label();
			this.lblKeysPeriod = new Label();
			this.lblKeysClock = new Label();
			this.lblKeysClick = new Label();
			this.lblKeysTeam2 = new Label();
			this.lblKeysTeam1 = new Label();
			this.ksTeam2ShotsOnGoalMinus1 = new MD.Options.KeySelect();
			this.ksTeam2ShotsOnGoalPlus1 = new MD.Options.KeySelect();
			this.ksTeam2ScoreMinus1 = new MD.Options.KeySelect();
			this.ksTeam2ScorePlus2 = new MD.Options.KeySelect();
			this.ksTeam2ScorePlus1 = new MD.Options.KeySelect();
			this.ksTeam1ShotsOnGoalMinus1 = new MD.Options.KeySelect();
			this.ksTeam1ShotsOnGoalPlus1 = new MD.Options.KeySelect();
			this.ksTeam1ScoreMinus1 = new MD.Options.KeySelect();
			this.ksTeam1ScorePlus2 = new MD.Options.KeySelect();
			this.ksTeam1ScorePlus1 = new MD.Options.KeySelect();
			this.ksShowScoreboard = new MD.Options.KeySelect();
			this.ksBuzzerSound = new MD.Options.KeySelect();
			this.ksNewGame = new MD.Options.KeySelect();
			this.ksClearValue = new MD.Options.KeySelect();
			this.ksGoalNone = new MD.Options.KeySelect();
			this.ksGoalTeam2 = new MD.Options.KeySelect();
			this.ksGoalTeam1 = new MD.Options.KeySelect();
			this.ksPeriodMinus1 = new MD.Options.KeySelect();
			this.ksPeriodPlus1 = new MD.Options.KeySelect();
			this.ksShowGameClockTimeOfDay = new MD.Options.KeySelect();
			this.ksResetShotClock2 = new MD.Options.KeySelect();
			this.ksResetShotClock1 = new MD.Options.KeySelect();
			this.ksTimeout2 = new MD.Options.KeySelect();
			this.ksTimeout1 = new MD.Options.KeySelect();
			this.tabColors = new TabPage();
			this.csColorFouls = new MD.Options.ColorSelect();
			this.csColorShotClockExpirationBorder = new MD.Options.ColorSelect();
			this.nsSelectedElementDisplayScreenThickness = new MD.Options.NumberSelect();
			this.lblSelectedElementDisplayScreenThickness = new Label();
			this.csSelectedElementDisplayScreenColor = new MD.Options.ColorSelect();
			this.csColorGoalOff = new MD.Options.ColorSelect();
			this.csColorPenaltyOff = new MD.Options.ColorSelect();
			this.csColorTeam1Name = new MD.Options.ColorSelect();
			this.csColorTeam2Name = new MD.Options.ColorSelect();
			this.csColorPenaltyOn = new MD.Options.ColorSelect();
			this.csColorGoalOn = new MD.Options.ColorSelect();
			this.btnColorsReset = new Button();
			this.csColorPenaltyTime = new MD.Options.ColorSelect();
			this.csColorPlayerNumber = new MD.Options.ColorSelect();
			this.csColorShotsOnGoal = new MD.Options.ColorSelect();
			this.csColorPeriod = new MD.Options.ColorSelect();
			this.csColorScores = new MD.Options.ColorSelect();
			this.csColorShotClock = new MD.Options.ColorSelect();
			this.csColorPeriodClock = new MD.Options.ColorSelect();
			this.csColorTextAndBorders = new MD.Options.ColorSelect();
			this.csColorNumberBackground = new MD.Options.ColorSelect();
			this.csColorBackground = new MD.Options.ColorSelect();
			this.chkSelectedElementDisplayScreenEnabled = new CheckBox();
			this.tabSounds = new TabPage();
			this.ssTimeoutWarning = new MD.Options.SoundSelect();
			this.ssStartOfTimeout = new MD.Options.SoundSelect();
			this.ssHorn = new MD.Options.SoundSelect();
			this.ssEndOfTimeout = new MD.Options.SoundSelect();
			this.ssShotClockExpiration = new MD.Options.SoundSelect();
			this.ssEndOfPeriod = new MD.Options.SoundSelect();
			this.ssBuzzer = new MD.Options.SoundSelect();
			this.tabText = new TabPage();
			this.tsTextShots = new MD.Options.TextSelect();
			this.tsTextFouls = new MD.Options.TextSelect();
			this.tsTextPeriodTime = new MD.Options.TextSelect();
			this.lblFonts = new Label();
			this.lblText = new Label();
			this.fsFontScoreboardTitle = new MD.OptionsModularUI.FontSelect();
			this.btnFontReset = new Button();
			this.fsFontOtherFieldHeaders = new MD.OptionsModularUI.FontSelect();
			this.fsFontTeam2 = new MD.OptionsModularUI.FontSelect();
			this.fsFontTeam1 = new MD.OptionsModularUI.FontSelect();
			this.btnTextReset = new Button();
			this.tsTextPenaltyTime = new MD.Options.TextSelect();
			this.tsTextPlayerNumber = new MD.Options.TextSelect();
			this.tsTextShotsOnGoal = new MD.Options.TextSelect();
			this.tsTextScore = new MD.Options.TextSelect();
			this.tsTextGoal = new MD.Options.TextSelect();
			this.tsTextShotClock = new MD.Options.TextSelect();
			this.tsTextPeriod = new MD.Options.TextSelect();
			this.tabWebRemote = new TabPage();
			this.hrssWebRemote = new MD.HttpRemote2.HttpRemoteServerSelect();
			this.tabScoreBannerDisplay = new TabPage();
			this.ctlScoreBannerDisplaySettings = new MD.ScoreBanner.DisplaySettings();
			this.tabScoreBannerColors = new TabPage();
			this.tlpScoreBannerColors = new TableLayoutPanel();
			this.ctlScoreBannerColorSettings = new MD.ScoreBanner.ColorSettings();
			this.tabDataOutput = new TabPage();
			this.chkRelayControlEnabled = new CheckBox();
			this.gbRelayControl = new GroupBox();
			this.pnlRelayControl = new Panel();
			this.chkHornRelayWithHornSound = new CheckBox();
			this.lblEndOfPeriodIndicatorRelays = new Label();
			this.chkHornRelayAtEndOfPeriod = new CheckBox();
			this.ctlHornRelay = new MD.RelayControl.RelaySelectCompact();
			this.lblGoalIndicatorRelays = new Label();
			this.ctlEndOfPeriodIndicatorRelay2 = new MD.RelayControl.RelaySelectCompact();
			this.ctlGoalIndicatorTeam1Relay = new MD.RelayControl.RelaySelectCompact();
			this.ctlEndOfPeriodIndicatorRelay1 = new MD.RelayControl.RelaySelectCompact();
			this.ctlGoalIndicatorTeam2Relay = new MD.RelayControl.RelaySelectCompact();
			this.dosDataOutput = new MD.OptionsModularUI.DataOutputSelect();
			this.tabOther = new TabPage();
			this.chkConfirmRemovePenalty = new CheckBox();
			this.lblOtherConfirm = new Label();
			this.chkConfirmCloseScoreboard = new CheckBox();
			this.chkConfirmPeriodTimeReset = new CheckBox();
			this.chkConfirmNewGame = new CheckBox();
			this.kdsKeyDebounce = new MD.OptionsModularUI.KeyDebounceSelect();
			this.psPictureTopRightPicture = new MD.Options.PictureSelect();
			this.psPictureTopLeftPicture = new MD.Options.PictureSelect();
			this.dtsDigitType = new MD.Options.DigitTypeSelect();
			this.cdsTopDisplayContent = new MD.OptionsModularUI.ContentDisplaySelect();
			this.ldNotices = new NoticeLog.LogDisplay();
			this.sfdTeam = new SaveFileDialog();
			this.ofdTeam = new OpenFileDialog();
			this.btnRegistration = new Button();
			this.btnUpgradeOptions = new Button();
			this.btnApply = new Button();
			this.tcTabs.SuspendLayout();
			this.tabGameSetup.SuspendLayout();
			this.pnlScoreboardLayout.SuspendLayout();
			this.pnlScoreboardLayoutHandball.SuspendLayout();
			this.pnlScoreboardLayoutHockey.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nsShowAndRunPenaltyCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsTimeout2WarningSoundTimeRemaining)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsTimeout1WarningSoundTimeRemaining)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nsNumberOfRegularPeriodsInGame)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsShotClockLength2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsShotClockLength1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsTimeout2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsTimeout1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tsPeriodLength)).BeginInit();
			this.tabTeams.SuspendLayout();
			this.gbTeam2.SuspendLayout();
			this.gbTeam1.SuspendLayout();
			this.tabScreenConfiguration.SuspendLayout();
			this.tlpScreenConfiguration.SuspendLayout();
			this.tlpScreenConfigurationMain.SuspendLayout();
			this.gbBackgroundPictures.SuspendLayout();
			this.tlpScreenConfigurationItems.SuspendLayout();
			this.pnlScoreBanner.SuspendLayout();
			this.tabVideos.SuspendLayout();
			this.tabKeys.SuspendLayout();
			this.tabColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nsSelectedElementDisplayScreenThickness)).BeginInit();
			this.tabSounds.SuspendLayout();
			this.tabText.SuspendLayout();
			this.tabWebRemote.SuspendLayout();
			this.tabScoreBannerDisplay.SuspendLayout();
			this.tabScoreBannerColors.SuspendLayout();
			this.tlpScoreBannerColors.SuspendLayout();
			this.tabDataOutput.SuspendLayout();
			this.gbRelayControl.SuspendLayout();
			this.pnlRelayControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlHornRelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlEndOfPeriodIndicatorRelay2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlGoalIndicatorTeam1Relay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlEndOfPeriodIndicatorRelay1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlGoalIndicatorTeam2Relay)).BeginInit();
			this.tabOther.SuspendLayout();
			this.SuspendLayout();
			//btnOk
			//
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOk.Location = new Point(738, 611);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			//btnCancel
			//
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.Location = new Point(819, 611);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//ksPeriodClockReset
			//
			this.ksPeriodClockReset.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.ksPeriodClockReset.BackColor = Color.Transparent;
			this.ksPeriodClockReset.BackColorActive = Color.Yellow;
			this.ksPeriodClockReset.BoxWidth = 100L;
			this.ksPeriodClockReset.KeyCode = Keys.None;
			this.ksPeriodClockReset.KeyLabel = "Reset period time:";
			this.ksPeriodClockReset.KeyName = null;
			this.ksPeriodClockReset.LabelWidth = 180L;
			this.ksPeriodClockReset.Location = new Point(632, 177);
			this.ksPeriodClockReset.Name = "ksPeriodClockReset";
			this.ksPeriodClockReset.RemoveButtonVisible = true;
			this.ksPeriodClockReset.Size = new Size(300, 20);
			this.ksPeriodClockReset.TabIndex = 18;
			//psScoreboardLogo
			//
			this.psScoreboardLogo.BackColor = Color.Transparent;
			this.psScoreboardLogo.ButtonFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.psScoreboardLogo.ChangeButtonText = "Change";
			this.psScoreboardLogo.ClearButtonText = "Clear";
			this.psScoreboardLogo.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.psScoreboardLogo.Location = new Point(482, 182);
			this.psScoreboardLogo.Name = "psScoreboardLogo";
			this.psScoreboardLogo.Picture = null;
			this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
			this.psScoreboardLogo.PictureSize = new Size(75, 75);
			this.psScoreboardLogo.Size = new Size(138, 91);
			this.psScoreboardLogo.TabIndex = 11;
			//chkShowIntroScreenAtStartup
			//
			this.chkShowIntroScreenAtStartup.AutoSize = true;
			this.chkShowIntroScreenAtStartup.Location = new Point(34, 482);
			this.chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
			this.chkShowIntroScreenAtStartup.Size = new Size(158, 17);
			this.chkShowIntroScreenAtStartup.TabIndex = 8;
			this.chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
			this.chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
			//tcTabs
			//
			this.tcTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tcTabs.Controls.Add(this.tabGameSetup);
			this.tcTabs.Controls.Add(this.tabTeams);
			this.tcTabs.Controls.Add(this.tabScreenConfiguration);
			this.tcTabs.Controls.Add(this.tabVideos);
			this.tcTabs.Controls.Add(this.tabKeys);
			this.tcTabs.Controls.Add(this.tabColors);
			this.tcTabs.Controls.Add(this.tabSounds);
			this.tcTabs.Controls.Add(this.tabText);
			this.tcTabs.Controls.Add(this.tabWebRemote);
			this.tcTabs.Controls.Add(this.tabScoreBannerDisplay);
			this.tcTabs.Controls.Add(this.tabScoreBannerColors);
			this.tcTabs.Controls.Add(this.tabDataOutput);
			this.tcTabs.Controls.Add(this.tabOther);
			this.tcTabs.Location = new Point(12, 12);
			this.tcTabs.Name = "tcTabs";
			this.tcTabs.SelectedIndex = 0;
			this.tcTabs.Size = new Size(960, 593);
			this.tcTabs.TabIndex = 0;
			//tabGameSetup
			//
			this.tabGameSetup.Controls.Add(this.Label1);
			this.tabGameSetup.Controls.Add(this.Label2);
			this.tabGameSetup.Controls.Add(this.pnlScoreboardLayout);
			this.tabGameSetup.Controls.Add(this.lblCommonPenaltyLengths);
			this.tabGameSetup.Controls.Add(this.ctlCommonPenaltyLengths);
			this.tabGameSetup.Controls.Add(this.lblTimeout2WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.tsTimeout2WarningSoundTimeRemaining);
			this.tabGameSetup.Controls.Add(this.chkTimeout2WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.chkTimeout2StartSoundEnabled);
			this.tabGameSetup.Controls.Add(this.lblTimeout2);
			this.tabGameSetup.Controls.Add(this.lblTimeout1WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.tsTimeout1WarningSoundTimeRemaining);
			this.tabGameSetup.Controls.Add(this.chkTimeout1WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.chkTimeout1StartSoundEnabled);
			this.tabGameSetup.Controls.Add(this.lblTimeout1);
			this.tabGameSetup.Controls.Add(this.chkSyncPenaltiesToPeriodTime);
			this.tabGameSetup.Controls.Add(this.chkTurnOnGoalIndicatorWhenScoreIncreases);
			this.tabGameSetup.Controls.Add(this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime);
			this.tabGameSetup.Controls.Add(this.chkTurnOffGoalIndicatorAfterScoreIncrease);
			this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderShotClockExpires);
			this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderPeriodTimeExpires);
			this.tabGameSetup.Controls.Add(this.lblShotClockScreenExpirationBorder);
			this.tabGameSetup.Controls.Add(this.nsNumberOfRegularPeriodsInGame);
			this.tabGameSetup.Controls.Add(this.tsShotClockLength2);
			this.tabGameSetup.Controls.Add(this.tsShotClockLength1);
			this.tabGameSetup.Controls.Add(this.tsTimeout2);
			this.tabGameSetup.Controls.Add(this.tsTimeout1);
			this.tabGameSetup.Controls.Add(this.tsPeriodLength);
			this.tabGameSetup.Controls.Add(this.cdsPeriodClockDirection);
			this.tabGameSetup.Controls.Add(this.cboOvertimePeriodIndicator);
			this.tabGameSetup.Controls.Add(this.lblOvertimePeriodIndicator);
			this.tabGameSetup.Controls.Add(this.lblNumberOfRegularPeriodsInGame);
			this.tabGameSetup.Controls.Add(this.Label3);
			this.tabGameSetup.Controls.Add(this.Label4);
			this.tabGameSetup.Location = new Point(4, 22);
			this.tabGameSetup.Name = "tabGameSetup";
			this.tabGameSetup.Padding = new Padding(3);
			this.tabGameSetup.Size = new Size(952, 567);
			this.tabGameSetup.TabIndex = 8;
			this.tabGameSetup.Text = "Game Setup";
			this.tabGameSetup.UseVisualStyleBackColor = true;
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.Label1.Location = new Point(219, 411);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(44, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Minutes";
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.Label2.Location = new Point(291, 411);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(49, 13);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "Seconds";
			//pnlScoreboardLayout
			//
			this.pnlScoreboardLayout.AutoSize = true;
			this.pnlScoreboardLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.pnlScoreboardLayout.Controls.Add(this.chkScoreboardLayoutLacrosseShowShotsOnGoal);
			this.pnlScoreboardLayout.Controls.Add(this.btnShotClockOptions);
			this.pnlScoreboardLayout.Controls.Add(this.pnlScoreboardLayoutHandball);
			this.pnlScoreboardLayout.Controls.Add(this.chkScoreboardLayoutHandballShowFouls);
			this.pnlScoreboardLayout.Controls.Add(this.pnlScoreboardLayoutHockey);
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutHandball);
			this.pnlScoreboardLayout.Controls.Add(this.nsShowAndRunPenaltyCount);
			this.pnlScoreboardLayout.Controls.Add(this.lblShowAndRunPenaltyCount);
			this.pnlScoreboardLayout.Controls.Add(this.lblScoreboardLayout);
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutHockey);
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutLacrosse);
			this.pnlScoreboardLayout.Location = new Point(26, 19);
			this.pnlScoreboardLayout.Name = "pnlScoreboardLayout";
			this.pnlScoreboardLayout.Size = new Size(412, 292);
			this.pnlScoreboardLayout.TabIndex = 0;
			//chkScoreboardLayoutLacrosseShowShotsOnGoal
			//
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.AutoSize = true;
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.Location = new Point(57, 246);
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.Name = "chkScoreboardLayoutLacrosseShowShotsOnGoal";
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.Size = new Size(119, 17);
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.TabIndex = 9;
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.Text = "Show shots on goal";
			this.chkScoreboardLayoutLacrosseShowShotsOnGoal.UseVisualStyleBackColor = true;
			//btnShotClockOptions
			//
			this.btnShotClockOptions.Location = new Point(54, 269);
			this.btnShotClockOptions.Margin = new Padding(0);
			this.btnShotClockOptions.Name = "btnShotClockOptions";
			this.btnShotClockOptions.Size = new Size(122, 23);
			this.btnShotClockOptions.TabIndex = 10;
			this.btnShotClockOptions.Text = "Shot Clock Options";
			this.btnShotClockOptions.UseVisualStyleBackColor = true;
			//pnlScoreboardLayoutHandball
			//
			this.pnlScoreboardLayoutHandball.AutoSize = true;
			this.pnlScoreboardLayoutHandball.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.pnlScoreboardLayoutHandball.Controls.Add(this.rbScoreboardLayoutHandball2PenaltiesMinimal);
			this.pnlScoreboardLayoutHandball.Controls.Add(this.rbScoreboardLayoutHandball3Penalties);
			this.pnlScoreboardLayoutHandball.Controls.Add(this.rbScoreboardLayoutHandball2Penalties);
			this.pnlScoreboardLayoutHandball.Location = new Point(54, 131);
			this.pnlScoreboardLayoutHandball.Name = "pnlScoreboardLayoutHandball";
			this.pnlScoreboardLayoutHandball.Size = new Size(355, 63);
			this.pnlScoreboardLayoutHandball.TabIndex = 5;
			//rbScoreboardLayoutHandball2PenaltiesMinimal
			//
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.AutoSize = true;
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.Location = new Point(0, 46);
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.Margin = new Padding(0);
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.Name = "rbScoreboardLayoutHandball2PenaltiesMinimal";
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.Size = new Size(353, 17);
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.TabIndex = 2;
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.Text = "minimal - 2 penalties per team without player numbers, with team logos";
			this.rbScoreboardLayoutHandball2PenaltiesMinimal.UseVisualStyleBackColor = true;
			//rbScoreboardLayoutHandball3Penalties
			//
			this.rbScoreboardLayoutHandball3Penalties.AutoSize = true;
			this.rbScoreboardLayoutHandball3Penalties.Location = new Point(0, 0);
			this.rbScoreboardLayoutHandball3Penalties.Margin = new Padding(0);
			this.rbScoreboardLayoutHandball3Penalties.Name = "rbScoreboardLayoutHandball3Penalties";
			this.rbScoreboardLayoutHandball3Penalties.Size = new Size(355, 17);
			this.rbScoreboardLayoutHandball3Penalties.TabIndex = 0;
			this.rbScoreboardLayoutHandball3Penalties.Text = "3 penalties per team with player numbers, top title/pictures, team logos";
			this.rbScoreboardLayoutHandball3Penalties.UseVisualStyleBackColor = true;
			//rbScoreboardLayoutHandball2Penalties
			//
			this.rbScoreboardLayoutHandball2Penalties.AutoSize = true;
			this.rbScoreboardLayoutHandball2Penalties.Location = new Point(0, 23);
			this.rbScoreboardLayoutHandball2Penalties.Margin = new Padding(0);
			this.rbScoreboardLayoutHandball2Penalties.Name = "rbScoreboardLayoutHandball2Penalties";
			this.rbScoreboardLayoutHandball2Penalties.Size = new Size(355, 17);
			this.rbScoreboardLayoutHandball2Penalties.TabIndex = 1;
			this.rbScoreboardLayoutHandball2Penalties.Text = "2 penalties per team with player numbers, top title/pictures, team logos";
			this.rbScoreboardLayoutHandball2Penalties.UseVisualStyleBackColor = true;
			//chkScoreboardLayoutHandballShowFouls
			//
			this.chkScoreboardLayoutHandballShowFouls.AutoSize = true;
			this.chkScoreboardLayoutHandballShowFouls.Location = new Point(54, 108);
			this.chkScoreboardLayoutHandballShowFouls.Name = "chkScoreboardLayoutHandballShowFouls";
			this.chkScoreboardLayoutHandballShowFouls.Size = new Size(78, 17);
			this.chkScoreboardLayoutHandballShowFouls.TabIndex = 4;
			this.chkScoreboardLayoutHandballShowFouls.Text = "Show fouls";
			this.chkScoreboardLayoutHandballShowFouls.UseVisualStyleBackColor = true;
			//pnlScoreboardLayoutHockey
			//
			this.pnlScoreboardLayoutHockey.AutoSize = true;
			this.pnlScoreboardLayoutHockey.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.pnlScoreboardLayoutHockey.Controls.Add(this.rbScoreboardLayoutHockeyNormal);
			this.pnlScoreboardLayoutHockey.Controls.Add(this.rbScoreboardLayoutHockeyMinimal);
			this.pnlScoreboardLayoutHockey.Location = new Point(54, 39);
			this.pnlScoreboardLayoutHockey.Name = "pnlScoreboardLayoutHockey";
			this.pnlScoreboardLayoutHockey.Size = new Size(274, 40);
			this.pnlScoreboardLayoutHockey.TabIndex = 2;
			//rbScoreboardLayoutHockeyNormal
			//
			this.rbScoreboardLayoutHockeyNormal.AutoSize = true;
			this.rbScoreboardLayoutHockeyNormal.Location = new Point(0, 0);
			this.rbScoreboardLayoutHockeyNormal.Margin = new Padding(0);
			this.rbScoreboardLayoutHockeyNormal.Name = "rbScoreboardLayoutHockeyNormal";
			this.rbScoreboardLayoutHockeyNormal.Size = new Size(227, 17);
			this.rbScoreboardLayoutHockeyNormal.TabIndex = 0;
			this.rbScoreboardLayoutHockeyNormal.Text = "shots on goal, top title/pictures, team logos";
			this.rbScoreboardLayoutHockeyNormal.UseVisualStyleBackColor = true;
			//rbScoreboardLayoutHockeyMinimal
			//
			this.rbScoreboardLayoutHockeyMinimal.AutoSize = true;
			this.rbScoreboardLayoutHockeyMinimal.Location = new Point(0, 23);
			this.rbScoreboardLayoutHockeyMinimal.Margin = new Padding(0);
			this.rbScoreboardLayoutHockeyMinimal.Name = "rbScoreboardLayoutHockeyMinimal";
			this.rbScoreboardLayoutHockeyMinimal.Size = new Size(274, 17);
			this.rbScoreboardLayoutHockeyMinimal.TabIndex = 1;
			this.rbScoreboardLayoutHockeyMinimal.Text = "minimal (without the above items, everything is larger)";
			this.rbScoreboardLayoutHockeyMinimal.UseVisualStyleBackColor = true;
			//rbScoreboardLayoutHandball
			//
			this.rbScoreboardLayoutHandball.AutoSize = true;
			this.rbScoreboardLayoutHandball.Location = new Point(24, 85);
			this.rbScoreboardLayoutHandball.Name = "rbScoreboardLayoutHandball";
			this.rbScoreboardLayoutHandball.Size = new Size(70, 17);
			this.rbScoreboardLayoutHandball.TabIndex = 3;
			this.rbScoreboardLayoutHandball.Text = "Handball:";
			this.rbScoreboardLayoutHandball.UseVisualStyleBackColor = true;
			//nsShowAndRunPenaltyCount
			//
			this.nsShowAndRunPenaltyCount.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsShowAndRunPenaltyCount.BoxFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.nsShowAndRunPenaltyCount.BoxWidth = 25;
			this.nsShowAndRunPenaltyCount.ButtonWidth = 20;
			this.nsShowAndRunPenaltyCount.ButtonWidthAutoSize = true;
			this.nsShowAndRunPenaltyCount.CanClear = false;
			this.nsShowAndRunPenaltyCount.DecimalPlaces = 0;
			this.nsShowAndRunPenaltyCount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsShowAndRunPenaltyCount.InterceptArrowKeys = true;
			this.nsShowAndRunPenaltyCount.IsEmpty = false;
			this.nsShowAndRunPenaltyCount.Location = new Point(240, 220);
			this.nsShowAndRunPenaltyCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.nsShowAndRunPenaltyCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.nsShowAndRunPenaltyCount.Name = "nsShowAndRunPenaltyCount";
			this.nsShowAndRunPenaltyCount.ReadOnly = false;
			this.nsShowAndRunPenaltyCount.ShowClearButton = false;
			this.nsShowAndRunPenaltyCount.Size = new Size(65, 20);
			this.nsShowAndRunPenaltyCount.TabIndex = 8;
			this.nsShowAndRunPenaltyCount.TextAlign = HorizontalAlignment.Left;
			this.nsShowAndRunPenaltyCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.nsShowAndRunPenaltyCount.ValueString = "2";
			//lblShowAndRunPenaltyCount
			//
			this.lblShowAndRunPenaltyCount.AutoSize = true;
			this.lblShowAndRunPenaltyCount.Location = new Point(54, 223);
			this.lblShowAndRunPenaltyCount.Name = "lblShowAndRunPenaltyCount";
			this.lblShowAndRunPenaltyCount.Size = new Size(183, 13);
			this.lblShowAndRunPenaltyCount.TabIndex = 7;
			this.lblShowAndRunPenaltyCount.Text = "Number of penalties to show and run:";
			//lblScoreboardLayout
			//
			this.lblScoreboardLayout.AutoSize = true;
			this.lblScoreboardLayout.Location = new Point(0, 0);
			this.lblScoreboardLayout.Name = "lblScoreboardLayout";
			this.lblScoreboardLayout.Size = new Size(96, 13);
			this.lblScoreboardLayout.TabIndex = 0;
			this.lblScoreboardLayout.Text = "Scoreboard layout:";
			//rbScoreboardLayoutHockey
			//
			this.rbScoreboardLayoutHockey.AutoSize = true;
			this.rbScoreboardLayoutHockey.Location = new Point(24, 16);
			this.rbScoreboardLayoutHockey.Name = "rbScoreboardLayoutHockey";
			this.rbScoreboardLayoutHockey.Size = new Size(237, 17);
			this.rbScoreboardLayoutHockey.TabIndex = 1;
			this.rbScoreboardLayoutHockey.Text = "Hockey: goal indicators, 2 penalties per team";
			this.rbScoreboardLayoutHockey.UseVisualStyleBackColor = true;
			//rbScoreboardLayoutLacrosse
			//
			this.rbScoreboardLayoutLacrosse.AutoSize = true;
			this.rbScoreboardLayoutLacrosse.Location = new Point(24, 200);
			this.rbScoreboardLayoutLacrosse.Name = "rbScoreboardLayoutLacrosse";
			this.rbScoreboardLayoutLacrosse.Size = new Size(233, 17);
			this.rbScoreboardLayoutLacrosse.TabIndex = 6;
			this.rbScoreboardLayoutLacrosse.Text = "Lacrosse: shot clock, 2-3 penalties per team";
			this.rbScoreboardLayoutLacrosse.UseVisualStyleBackColor = true;
			//lblCommonPenaltyLengths
			//
			this.lblCommonPenaltyLengths.AutoSize = true;
			this.lblCommonPenaltyLengths.Location = new Point(483, 428);
			this.lblCommonPenaltyLengths.Name = "lblCommonPenaltyLengths";
			this.lblCommonPenaltyLengths.Size = new Size(125, 13);
			this.lblCommonPenaltyLengths.TabIndex = 31;
			this.lblCommonPenaltyLengths.Text = "Common penalty lengths:";
			//ctlCommonPenaltyLengths
			//
			this.ctlCommonPenaltyLengths.Location = new Point(486, 444);
			this.ctlCommonPenaltyLengths.Name = "ctlCommonPenaltyLengths";
			this.ctlCommonPenaltyLengths.Options = new MD.PenaltyComponents.CommonPenaltyLengthOption();
			this.ctlCommonPenaltyLengths.PenaltyLengthMaxMinutes = 19L;
			this.ctlCommonPenaltyLengths.PenaltyLengthMaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
			this.ctlCommonPenaltyLengths.PenaltyLengthSecondsDecimals = 0;
			this.ctlCommonPenaltyLengths.Size = new Size(222, 100);
			this.ctlCommonPenaltyLengths.TabIndex = 32;
			//lblTimeout2WarningSoundEnabled
			//
			this.lblTimeout2WarningSoundEnabled.AutoSize = true;
			this.lblTimeout2WarningSoundEnabled.Location = new Point(830, 221);
			this.lblTimeout2WarningSoundEnabled.Name = "lblTimeout2WarningSoundEnabled";
			this.lblTimeout2WarningSoundEnabled.Size = new Size(100, 13);
			this.lblTimeout2WarningSoundEnabled.TabIndex = 24;
			this.lblTimeout2WarningSoundEnabled.Text = "remaining in timeout";
			//tsTimeout2WarningSoundTimeRemaining
			//
			this.tsTimeout2WarningSoundTimeRemaining.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.tsTimeout2WarningSoundTimeRemaining.BackColor = Color.Transparent;
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthHours = 30L;
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthMinutes = 25L;
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthSeconds = 25L;
			this.tsTimeout2WarningSoundTimeRemaining.ButtonWidth = 20;
			this.tsTimeout2WarningSoundTimeRemaining.ButtonWidthAutoSize = false;
			this.tsTimeout2WarningSoundTimeRemaining.CanClear = false;
			this.tsTimeout2WarningSoundTimeRemaining.IsEmpty = false;
			this.tsTimeout2WarningSoundTimeRemaining.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTimeout2WarningSoundTimeRemaining.LabelWidth = 0L;
			this.tsTimeout2WarningSoundTimeRemaining.Location = new Point(687, 219);
			this.tsTimeout2WarningSoundTimeRemaining.MaxHours = 0L;
			this.tsTimeout2WarningSoundTimeRemaining.MaxMinutes = 99L;
			this.tsTimeout2WarningSoundTimeRemaining.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
			this.tsTimeout2WarningSoundTimeRemaining.MinHours = 0L;
			this.tsTimeout2WarningSoundTimeRemaining.MinMinutes = 0L;
			this.tsTimeout2WarningSoundTimeRemaining.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.tsTimeout2WarningSoundTimeRemaining.Name = "tsTimeout2WarningSoundTimeRemaining";
			this.tsTimeout2WarningSoundTimeRemaining.SecondsDecimals = 0;
			this.tsTimeout2WarningSoundTimeRemaining.ShowClearButton = false;
			this.tsTimeout2WarningSoundTimeRemaining.Size = new Size(140, 20);
			this.tsTimeout2WarningSoundTimeRemaining.TabIndex = 23;
			this.tsTimeout2WarningSoundTimeRemaining.Time = TimeSpan.Parse("00:00:00");
			this.tsTimeout2WarningSoundTimeRemaining.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTimeout2WarningSoundTimeRemaining.TimeLabel = "";
			//chkTimeout2WarningSoundEnabled
			//
			this.chkTimeout2WarningSoundEnabled.AutoSize = true;
			this.chkTimeout2WarningSoundEnabled.Location = new Point(513, 221);
			this.chkTimeout2WarningSoundEnabled.Name = "chkTimeout2WarningSoundEnabled";
			this.chkTimeout2WarningSoundEnabled.Size = new Size(174, 17);
			this.chkTimeout2WarningSoundEnabled.TabIndex = 22;
			this.chkTimeout2WarningSoundEnabled.Text = "Play Timeout Warning sound at";
			this.chkTimeout2WarningSoundEnabled.UseVisualStyleBackColor = true;
			//chkTimeout2StartSoundEnabled
			//
			this.chkTimeout2StartSoundEnabled.AutoSize = true;
			this.chkTimeout2StartSoundEnabled.Location = new Point(513, 198);
			this.chkTimeout2StartSoundEnabled.Name = "chkTimeout2StartSoundEnabled";
			this.chkTimeout2StartSoundEnabled.Size = new Size(255, 17);
			this.chkTimeout2StartSoundEnabled.TabIndex = 21;
			this.chkTimeout2StartSoundEnabled.Text = "When timeout starts, play Start of Timeout sound";
			this.chkTimeout2StartSoundEnabled.UseVisualStyleBackColor = true;
			//lblTimeout2
			//
			this.lblTimeout2.AutoSize = true;
			this.lblTimeout2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lblTimeout2.Location = new Point(483, 153);
			this.lblTimeout2.Name = "lblTimeout2";
			this.lblTimeout2.Size = new Size(67, 13);
			this.lblTimeout2.TabIndex = 19;
			this.lblTimeout2.Text = "Timeout 2:";
			//lblTimeout1WarningSoundEnabled
			//
			this.lblTimeout1WarningSoundEnabled.AutoSize = true;
			this.lblTimeout1WarningSoundEnabled.Location = new Point(830, 129);
			this.lblTimeout1WarningSoundEnabled.Name = "lblTimeout1WarningSoundEnabled";
			this.lblTimeout1WarningSoundEnabled.Size = new Size(100, 13);
			this.lblTimeout1WarningSoundEnabled.TabIndex = 18;
			this.lblTimeout1WarningSoundEnabled.Text = "remaining in timeout";
			//tsTimeout1WarningSoundTimeRemaining
			//
			this.tsTimeout1WarningSoundTimeRemaining.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.tsTimeout1WarningSoundTimeRemaining.BackColor = Color.Transparent;
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthHours = 30L;
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthMinutes = 25L;
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthSeconds = 25L;
			this.tsTimeout1WarningSoundTimeRemaining.ButtonWidth = 20;
			this.tsTimeout1WarningSoundTimeRemaining.ButtonWidthAutoSize = false;
			this.tsTimeout1WarningSoundTimeRemaining.CanClear = false;
			this.tsTimeout1WarningSoundTimeRemaining.IsEmpty = false;
			this.tsTimeout1WarningSoundTimeRemaining.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTimeout1WarningSoundTimeRemaining.LabelWidth = 0L;
			this.tsTimeout1WarningSoundTimeRemaining.Location = new Point(687, 127);
			this.tsTimeout1WarningSoundTimeRemaining.MaxHours = 0L;
			this.tsTimeout1WarningSoundTimeRemaining.MaxMinutes = 99L;
			this.tsTimeout1WarningSoundTimeRemaining.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
			this.tsTimeout1WarningSoundTimeRemaining.MinHours = 0L;
			this.tsTimeout1WarningSoundTimeRemaining.MinMinutes = 0L;
			this.tsTimeout1WarningSoundTimeRemaining.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.tsTimeout1WarningSoundTimeRemaining.Name = "tsTimeout1WarningSoundTimeRemaining";
			this.tsTimeout1WarningSoundTimeRemaining.SecondsDecimals = 0;
			this.tsTimeout1WarningSoundTimeRemaining.ShowClearButton = false;
			this.tsTimeout1WarningSoundTimeRemaining.Size = new Size(140, 20);
			this.tsTimeout1WarningSoundTimeRemaining.TabIndex = 17;
			this.tsTimeout1WarningSoundTimeRemaining.Time = TimeSpan.Parse("00:00:00");
			this.tsTimeout1WarningSoundTimeRemaining.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTimeout1WarningSoundTimeRemaining.TimeLabel = "";
			//chkTimeout1WarningSoundEnabled
			//
			this.chkTimeout1WarningSoundEnabled.AutoSize = true;
			this.chkTimeout1WarningSoundEnabled.Location = new Point(513, 129);
			this.chkTimeout1WarningSoundEnabled.Name = "chkTimeout1WarningSoundEnabled";
			this.chkTimeout1WarningSoundEnabled.Size = new Size(174, 17);
			this.chkTimeout1WarningSoundEnabled.TabIndex = 16;
			this.chkTimeout1WarningSoundEnabled.Text = "Play Timeout Warning sound at";
			this.chkTimeout1WarningSoundEnabled.UseVisualStyleBackColor = true;
			//chkTimeout1StartSoundEnabled
			//
			this.chkTimeout1StartSoundEnabled.AutoSize = true;
			this.chkTimeout1StartSoundEnabled.Location = new Point(513, 106);
			this.chkTimeout1StartSoundEnabled.Name = "chkTimeout1StartSoundEnabled";
			this.chkTimeout1StartSoundEnabled.Size = new Size(255, 17);
			this.chkTimeout1StartSoundEnabled.TabIndex = 15;
			this.chkTimeout1StartSoundEnabled.Text = "When timeout starts, play Start of Timeout sound";
			this.chkTimeout1StartSoundEnabled.UseVisualStyleBackColor = true;
			//lblTimeout1
			//
			this.lblTimeout1.AutoSize = true;
			this.lblTimeout1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lblTimeout1.Location = new Point(483, 61);
			this.lblTimeout1.Name = "lblTimeout1";
			this.lblTimeout1.Size = new Size(67, 13);
			this.lblTimeout1.TabIndex = 13;
			this.lblTimeout1.Text = "Timeout 1:";
			//chkSyncPenaltiesToPeriodTime
			//
			this.chkSyncPenaltiesToPeriodTime.AutoSize = true;
			this.chkSyncPenaltiesToPeriodTime.Location = new Point(26, 343);
			this.chkSyncPenaltiesToPeriodTime.Name = "chkSyncPenaltiesToPeriodTime";
			this.chkSyncPenaltiesToPeriodTime.Size = new Size(161, 17);
			this.chkSyncPenaltiesToPeriodTime.TabIndex = 1;
			this.chkSyncPenaltiesToPeriodTime.Text = "Sync penalties to period time";
			this.chkSyncPenaltiesToPeriodTime.UseVisualStyleBackColor = true;
			//chkTurnOnGoalIndicatorWhenScoreIncreases
			//
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.AutoSize = true;
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.Location = new Point(26, 366);
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.Name = "chkTurnOnGoalIndicatorWhenScoreIncreases";
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.Size = new Size(246, 17);
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.TabIndex = 2;
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.Text = "When a score increases, turn on goal indicator";
			this.chkTurnOnGoalIndicatorWhenScoreIncreases.UseVisualStyleBackColor = true;
			//tsTurnOffGoalIndicatorAfterScoreIncreaseTime
			//
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.BackColor = Color.Transparent;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.BoxWidthHours = 30L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.BoxWidthMinutes = 25L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.BoxWidthSeconds = 25L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.ButtonWidth = 20;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.ButtonWidthAutoSize = false;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.CanClear = false;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.IsEmpty = false;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.LabelWidth = 0L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.Location = new Point(209, 388);
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MaxHours = 0L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MaxMinutes = 9L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MaxSeconds = new decimal(new int[] { 59, 0, 0, 0 });
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MinHours = 0L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MinMinutes = 0L;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.Name = "tsTurnOffGoalIndicatorAfterScoreIncreaseTime";
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.SecondsDecimals = 0;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.ShowClearButton = false;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.Size = new Size(140, 20);
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.TabIndex = 4;
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.Time = TimeSpan.Parse("00:00:00");
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.TimeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.tsTurnOffGoalIndicatorAfterScoreIncreaseTime.TimeLabel = "";
			//chkTurnOffGoalIndicatorAfterScoreIncrease
			//
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.AutoSize = true;
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.Location = new Point(56, 390);
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.Name = "chkTurnOffGoalIndicatorAfterScoreIncrease";
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.Size = new Size(153, 17);
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.TabIndex = 3;
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.Text = "Turn off goal indicator after";
			this.chkTurnOffGoalIndicatorAfterScoreIncrease.UseVisualStyleBackColor = true;
			//chkShotClockScreenExpirationBorderShotClockExpires
			//
			this.chkShotClockScreenExpirationBorderShotClockExpires.AutoSize = true;
			this.chkShotClockScreenExpirationBorderShotClockExpires.Location = new Point(47, 500);
			this.chkShotClockScreenExpirationBorderShotClockExpires.Name = "chkShotClockScreenExpirationBorderShotClockExpires";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
