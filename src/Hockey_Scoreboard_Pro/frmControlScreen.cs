using GALRARIX.Common;
using GALRARIX.PenaltyComponents;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using global::Microsoft.VisualBasic.CompilerServices;
using global::Microsoft.VisualBasic;

namespace Hockey_Scoreboard_Pro
{
    partial class frmControlScreen : BaseScoreboardForm
    {

        public frmControlScreen(HockeyScoreboardPro TheScoreboard) : base()
        {
            Activated += frmControlScreen_Activated;
            Deactivate += frmControlScreen_Deactivate;
            Shown += frmControlScreen_Shown;
            FormClosed += frmControlScreen_FormClosed;
            FormClosing += frmControlScreen_FormClosing;
            KeyDown += frmControlScreen_KeyDown;
            KeyUp += frmControlScreen_KeyUp;
            SizeChanged += frmControlScreen_SizeChanged;
            CodeResizingChanged += frmControlScreen_CodeResizingChanged;
            Disposed += frmControlScreen_Disposed;

            m_oMainClockSourceSelector = new SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(ApplyMainClockSourceOption);
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftShotsOnGoalHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftFoulslHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightShotsOnGoalHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oGoalHandler = new GALRARIX.PossessionComponents.PossessionHandler();
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oKeyDebounce = new KeyDebounce();
            m_oCanStartMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanResetMainClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStartAllPenaltiesWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopAllPenaltiesWatcher = new SourceGenericWatcher<bool>();
            m_oCanStartAllClocksWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopAllClocksWatcher = new SourceGenericWatcher<bool>();
            m_oTimeoutTypeWatcher = new SourceGenericWatcher<HockeyScoreboardPro.TimeoutTypeEnum>();
            m_oCanToggleTimeOfDayWatcher = new SourceGenericWatcher<bool>();
            m_oCanStartShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanStopShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanResetShotClockWatcher = new SourceGenericWatcher<bool>();
            m_oCanShowScoreboardWatcher = new SourceGenericWatcher<bool>();
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;

            {
                Control StretchControl = this;
                Microsoft.VisualBasic.Collection StretchControlList = null;
                m_oStretch = new GALRARIX.Stretch.Stretch(ref StretchControl, ref StretchControlList);
                m_oStretch.RecordProps();
            }

            Control CoverControl = this;
            m_oCover = new RedrawCover(ref CoverControl);

            // Time of day always runs; the period time and the timeout show their own clocks' state.
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.ConstantRunning));
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            var oLedTime = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref oLedTime);
            ledtMainClock = oLedTime;

            m_oShotClockTime = m_oScoreboard.ShotClockTime;
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            oLedTime = ledtShotClock;
            m_oShotClockTimeHandler.AddLEDTime(ref oLedTime);
            ledtShotClock = oLedTime;

            lednLeftScore = SetupNumberHandler(m_oLeftScoreHandler, m_oScoreboard.Team1ScoreFormatted, m_oScoreboard.Team1ScoreController, lednLeftScore);
            lednLeftShotsOnGoal = SetupNumberHandler(m_oLeftShotsOnGoalHandler, m_oScoreboard.Team1ShotsOnGoalFormatted, m_oScoreboard.Team1ShotsOnGoalController, lednLeftShotsOnGoal);
            lednLeftFouls = SetupNumberHandler(m_oLeftFoulslHandler, m_oScoreboard.Team1FoulsFormatted, m_oScoreboard.Team1FoulsController, lednLeftFouls);
            lednRightScore = SetupNumberHandler(m_oRightScoreHandler, m_oScoreboard.Team2ScoreFormatted, m_oScoreboard.Team2ScoreController, lednRightScore);
            lednRightShotsOnGoal = SetupNumberHandler(m_oRightShotsOnGoalHandler, m_oScoreboard.Team2ShotsOnGoalFormatted, m_oScoreboard.Team2ShotsOnGoalController, lednRightShotsOnGoal);
            lednRightFouls = SetupNumberHandler(m_oRightFoulsHandler, m_oScoreboard.Team2FoulsFormatted, m_oScoreboard.Team2FoulsController, lednRightFouls);
            lednPeriod = SetupNumberHandler(m_oPeriodHandler, m_oScoreboard.PeriodFormatted, m_oScoreboard.PeriodController, lednPeriod);

            m_oGoalHandler.Source = m_oScoreboard.Goal;

            ctlLeftPenaltyList.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            ctlRightPenaltyList.PenaltyListController = m_oScoreboard.Team2PenaltiesController;

            vpcVideoPlayerControl.VideoPlayerController = m_oScoreboard.VideoPlayerController;
            vpcVideoPlayerControl.VideoPlayerOptions = m_oScoreboard.Options.VideoPlayer;

            m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
            m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
            m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
            m_oCanStartAllPenaltiesWatcher.Source = m_oScoreboard.CanStartAllPenalties;
            m_oCanStopAllPenaltiesWatcher.Source = m_oScoreboard.CanStopAllPenalties;
            m_oCanStartAllClocksWatcher.Source = m_oScoreboard.CanStartAllClocks;
            m_oCanStopAllClocksWatcher.Source = m_oScoreboard.CanStopAllClocks;
            m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
            m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
            m_oCanStartShotClockWatcher.Source = m_oScoreboard.CanStartShotClock;
            m_oCanStopShotClockWatcher.Source = m_oScoreboard.CanStopShotClock;
            m_oCanResetShotClockWatcher.Source = m_oScoreboard.CanResetShotClock;
            m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoNoShotClock, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));

            m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeLabels = new TextAutoSize(false, lblLeftScore, lblRightScore, lblLeftShotsOnGoal, lblRightShotsOnGoal, lblLeftFouls, lblRightFouls, lblPeriod, lblGoal, lblShotClock);

            UpdateMainClockRunningDisplay();
            UpdateShotClockRunningDisplay();
            UpdateGoalIndicators();
            ApplyOptions();

            m_Constructed = true;
        }

        /// <summary>
        /// Binds a number handler to its formatted source and controller and to the screen's LED.
        /// </summary>
        private GALRARIX.LED.LEDNumber SetupNumberHandler(GALRARIX.NumberComponents.NumberHandler TheHandler, GALRARIX.StringComponents.StringReadOnly TheSource, GALRARIX.NumberComponents.NumberContainer.ExternalController TheController, GALRARIX.LED.LEDNumber TheLed)
        {
            TheHandler.Source = TheSource;
            TheHandler.Controller = TheController;
            TheHandler.AddLEDNumber(ref TheLed);
            return TheLed;
        }

        #region "Highlight"

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // The second argument is always false for focus changes made through this handler.
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        private void frmControlScreen_Activated(object sender, EventArgs e)
        {
            IsFormActive = true;
        }

        private void frmControlScreen_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;

            // Pending key-up requirements are cleared on deactivation, since key-up events for
            // keys released while another window has focus never reach this form.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Setting the same value again returns early, so the highlight visibility is recomputed
        /// only when the active state actually flips between Activated and Deactivate.
        /// </summary>
        private bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }
            set
            {
                if (value == m_IsFormActive)
                    return;

                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        #endregion

        #region "Form State"

        private void frmControlScreen_Shown(object sender, EventArgs e)
        {
            // The form is added when shown and removed in FormClosed, so it takes licensing
            // notices only while it is open.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmControlScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        #endregion

        #region "Created By"

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        #endregion

        #region "Penalty"

        private void vpcVideoPlayerControl_ConfigureClicked(VideoPlayerControl sender, EventArgs e)
        {
            m_oScoreboard.ShowOptions(new FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }

        private void ctlLeftPenaltyList_UserRemovingPenalty(object sender, PenaltyListControl.UserRemovingPenaltyEventArgs e)
        {
            // Setting Cancel keeps the penalty in the list when the operator declines the
            // confirmation; both team lists share this rule.
            if (!UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                e.Cancel = true;
        }

        private void ctlRightPenaltyList_UserRemovingPenalty(object sender, PenaltyListControl.UserRemovingPenaltyEventArgs e)
        {
            if (!UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                e.Cancel = true;
        }

        #endregion

        #region "Source Option"

        private void ApplyMainClockSourceOption(MainClockSourceOption SourceOption)
        {

            // Source and controller are set before the running-state clock, so the display
            // refreshes below read the new source's values.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;

            lblMainClockSource.Text = SourceOption.DisplayText;

            m_oMainClockRunningStateClock = SourceOption.Clock;
            m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;

            UpdateMainClockRunningDisplay();
            UpdateMainClockToggleTimeOfDayButton();
        }

        #endregion
    }
}
