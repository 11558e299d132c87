using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Hockey_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm
	{
		private IContainer components;
		private PictureBox _picTeamLogoLeft;
		private Label _lblLeftScore;
		private MD.LED.LEDNumber _lednLeftShotsOnGoal;
		private Label _lblLeftShotsOnGoal;
		private Button _btnLeftShotsOnGoalPlus1;
		private Button _btnLeftShotsOnGoalMinus1;
		private MD.LED.LEDNumber _lednLeftScore;
		private Button _btnLeftScorePlus2;
		private Button _btnLeftScorePlus1;
		private Button _btnLeftScoreMinus1;
		private Label _lblTeamNameLeft;
		private Label _lblRightScore;
		private MD.LED.LEDNumber _lednRightShotsOnGoal;
		private Label _lblRightShotsOnGoal;
		private Button _btnRightShotsOnGoalPlus1;
		private Button _btnRightShotsOnGoalMinus1;
		private Label _lblPeriod;
		private Label _lblShotClock;
		private Label _lblMainClockSource;
		private MD.LED.LEDNumber _lednRightScore;
		private Label _lblShotClockRunningState;
		private Label _lblMainClockRunningState;
		private Button _btnRightScorePlus2;
		private MD.LED.LEDTime _ledtMainClock;
		private MD.LED.LEDTime _ledtShotClock;
		private Button _btnRightScorePlus1;
		private MD.LED.LEDNumber _lednPeriod;
		private Button _btnRightScoreMinus1;
		private Button _btnPeriodMinus1;
		private Button _btnPeriodPlus1;
		private Button _btnShotClockReset2;
		private Button _btnMainClockReset;
		private Button _btnSoundBuzzer;
		private Button _btnExit;
		private Button _btnNewGame;
		private Label _lblGoal;
		private Button _btnGoalNone;
		private PictureBox _picScoreboardLogo;
		private Label _lblCreatedBy;
		private Button _btnOptions;
		private Button _btnHelp;
		private Button _btnShotClockReset1;
		private Button _btnTimeout2;
		private Button _btnTimeout1;
		private Button _btnCorrection;
		private Button _btnMainClockToggleTimeOfDay;
		private Label _lblTeamNameRight;
		private PictureBox _picTeamLogoRight;
		private MD.Common.ButtonTriangleContent _btnGoalLeft;
		private MD.Common.ButtonTriangleContent _btnGoalRight;
		private MD.Common.VideoPlayerControl _vpcVideoPlayerControl;
		private Button _btnShowScoreboard;
		private MD.Common.ContentDisplay _cdTopDisplayContent;
		private PictureBox _picScoreboardLogoNoShotClock;
		private Button _btnMainClockStart;
		private Button _btnMainClockStop;
		private Button _btnShotClockStop;
		private Button _btnShotClockStart;
		private MD.Common.Highlight _ctlHighlight;
		private Button _btnAllClocksStop;
		private Button _btnAllClocksStart;
		private Button _btnAllPenaltiesStop;
		private Button _btnAllPenaltiesStart;
		private Button _btnSoundHorn;
		private MD.PenaltyComponents.PenaltyListControl _ctlLeftPenaltyList;
		private MD.PenaltyComponents.PenaltyListControl _ctlRightPenaltyList;
		private Label _Label1;
		private Label _Label2;
		private Label _Label3;
		private Panel _pnlRightScore;
		private TableLayoutPanel _tlpRightScore;
		private MD.Common.PanelStack _psLeftShotsOnGoalFouls;
		private MD.Common.PanelStack _psRightShotsOnGoalFouls;
		private MD.Common.PanelStackPanel _pspLeftShotsOnGoal;
		private MD.Common.PanelStackPanel _pspLeftFouls;
		private MD.Common.PanelStackPanel _pspRightShotsOnGoal;
		private MD.Common.PanelStackPanel _pspRightFouls;
		private Label _lblLeftFouls;
		private Button _btnLeftFoulsMinus1;
		private Button _btnLeftFoulsPlus1;
		private MD.LED.LEDNumber _lednLeftFouls;
		private Label _lblRightFouls;
		private Button _btnRightFoulsMinus1;
		private Button _btnRightFoulsPlus1;
		private MD.LED.LEDNumber _lednRightFouls;
		private Panel _pnlLeftShotsOnGoalFoulsSpacer;
		private TableLayoutPanel _tlpLeftShotsOnGoalFouls;
		private TableLayoutPanel _tlpRightShotsOnGoalFouls;
		private Panel _pnlRightShotsOnGoalFoulsSpacer;

		private const string SCREEN_NAME = "Control Screen";
		private HockeyScoreboardPro _m_oScoreboard;
		private bool m_Constructed;
		private MD.Stretch.Stretch m_oStretch;
		private MD.Common.RedrawCover m_oCover;
		private MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		private MD.TimeComponents.IClockSource _m_oMainClockRunningStateClock;
		private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
		private MD.TimeComponents.TimeHandler _m_oMainClockHandler;
		private MD.TimeComponents.TimeHandler _m_oShotClockTimeHandler;
		private MD.TimeComponents.ClockReadOnly _m_oShotClockTime;
		private MD.NumberComponents.NumberHandler _m_oLeftScoreHandler;
		private MD.NumberComponents.NumberHandler _m_oLeftShotsOnGoalHandler;
		private MD.NumberComponents.NumberHandler _m_oLeftFoulslHandler;
		private MD.NumberComponents.NumberHandler _m_oRightScoreHandler;
		private MD.NumberComponents.NumberHandler _m_oRightShotsOnGoalHandler;
		private MD.NumberComponents.NumberHandler _m_oRightFoulsHandler;
		private MD.NumberComponents.NumberHandler _m_oPeriodHandler;
		private MD.PossessionComponents.PossessionHandler _m_oGoalHandler;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
		private MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
		private MD.Common.TextAutoSize m_oAutoSizeTeamNames;
		private MD.Common.TextAutoSize m_oAutoSizeLabels;
		private Size m_CodeResizingSize;
		private bool m_IsFormActive;
		private MD.Common.KeyDebounce _m_oKeyDebounce;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartAllPenaltiesWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopAllPenaltiesWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartAllClocksWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopAllClocksWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<HockeyScoreboardPro.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartShotClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopShotClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetShotClockWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
