using System;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmControlScreen : MD.Scoreboard.BaseScoreboardForm
    {
        internal virtual System.Windows.Forms.Button btnAllClocksStart
        {
            get
            {
                return _btnAllClocksStart;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnAllClocksStart_Click;
                if (_btnAllClocksStart != null)
                {
                    _btnAllClocksStart.Click -= obj;
                }
                _btnAllClocksStart = value;
                if (_btnAllClocksStart != null)
                {
                    _btnAllClocksStart.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnAllPenaltiesStop
        {
            get
            {
                return _btnAllPenaltiesStop;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnAllPenaltiesStop_Click;
                if (_btnAllPenaltiesStop != null)
                {
                    _btnAllPenaltiesStop.Click -= obj;
                }
                _btnAllPenaltiesStop = value;
                if (_btnAllPenaltiesStop != null)
                {
                    _btnAllPenaltiesStop.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnAllPenaltiesStart
        {
            get
            {
                return _btnAllPenaltiesStart;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnAllPenaltiesStart_Click;
                if (_btnAllPenaltiesStart != null)
                {
                    _btnAllPenaltiesStart.Click -= obj;
                }
                _btnAllPenaltiesStart = value;
                if (_btnAllPenaltiesStart != null)
                {
                    _btnAllPenaltiesStart.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnSoundHorn
        {
            get
            {
                return _btnSoundHorn;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler obj1 = btnSoundHorn_MouseUp;
                MouseEventHandler obj2 = btnSoundHorn_MouseDown;
                if (_btnSoundHorn != null)
                {
                    _btnSoundHorn.MouseUp -= obj1;
                    _btnSoundHorn.MouseDown -= obj2;
                }
                _btnSoundHorn = value;
                if (_btnSoundHorn != null)
                {
                    _btnSoundHorn.MouseUp += obj1;
                    _btnSoundHorn.MouseDown += obj2;
                }
            }
        }

        internal virtual MD.PenaltyComponents.PenaltyListControl ctlLeftPenaltyList
        {
            get
            {
                return _ctlLeftPenaltyList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.PenaltyComponents.PenaltyListControl.LedLeaveEventHandler obj1 = HighlightElement_Leave;
                MD.PenaltyComponents.PenaltyListControl.LedEnterEventHandler obj2 = HighlightElement_Enter;
                MD.PenaltyComponents.PenaltyListControl.UserRemovingPenaltyEventHandler obj3 = ctlLeftPenaltyList_UserRemovingPenalty;
                if (_ctlLeftPenaltyList != null)
                {
                    _ctlLeftPenaltyList.LedLeave -= obj1;
                    _ctlLeftPenaltyList.LedEnter -= obj2;
                    _ctlLeftPenaltyList.UserRemovingPenalty -= obj3;
                }
                _ctlLeftPenaltyList = value;
                if (_ctlLeftPenaltyList != null)
                {
                    _ctlLeftPenaltyList.LedLeave += obj1;
                    _ctlLeftPenaltyList.LedEnter += obj2;
                    _ctlLeftPenaltyList.UserRemovingPenalty += obj3;
                }
            }
        }

        internal virtual MD.PenaltyComponents.PenaltyListControl ctlRightPenaltyList
        {
            get
            {
                return _ctlRightPenaltyList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.PenaltyComponents.PenaltyListControl.LedLeaveEventHandler obj1 = HighlightElement_Leave;
                MD.PenaltyComponents.PenaltyListControl.LedEnterEventHandler obj2 = HighlightElement_Enter;
                MD.PenaltyComponents.PenaltyListControl.UserRemovingPenaltyEventHandler obj3 = ctlRightPenaltyList_UserRemovingPenalty;
                if (_ctlRightPenaltyList != null)
                {
                    _ctlRightPenaltyList.LedLeave -= obj1;
                    _ctlRightPenaltyList.LedEnter -= obj2;
                    _ctlRightPenaltyList.UserRemovingPenalty -= obj3;
                }
                _ctlRightPenaltyList = value;
                if (_ctlRightPenaltyList != null)
                {
                    _ctlRightPenaltyList.LedLeave += obj1;
                    _ctlRightPenaltyList.LedEnter += obj2;
                    _ctlRightPenaltyList.UserRemovingPenalty += obj3;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlRightScore
        {
            get
            {
                return _pnlRightScore;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightScore = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpRightScore
        {
            get
            {
                return _tlpRightScore;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tlpRightScore = value;
            }
        }

        internal virtual MD.Common.PanelStack psLeftShotsOnGoalFouls
        {
            get
            {
                return _psLeftShotsOnGoalFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _psLeftShotsOnGoalFouls = value;
            }
        }

        internal virtual MD.Common.PanelStack psRightShotsOnGoalFouls
        {
            get
            {
                return _psRightShotsOnGoalFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _psRightShotsOnGoalFouls = value;
            }
        }

        internal virtual MD.Common.PanelStackPanel pspLeftShotsOnGoal
        {
            get
            {
                return _pspLeftShotsOnGoal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspLeftShotsOnGoal = value;
            }
        }

        internal virtual MD.Common.PanelStackPanel pspLeftFouls
        {
            get
            {
                return _pspLeftFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspLeftFouls = value;
            }
        }

        internal virtual MD.Common.PanelStackPanel pspRightShotsOnGoal
        {
            get
            {
                return _pspRightShotsOnGoal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspRightShotsOnGoal = value;
            }
        }

        internal virtual MD.Common.PanelStackPanel pspRightFouls
        {
            get
            {
                return _pspRightFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspRightFouls = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblLeftFouls
        {
            get
            {
                return _lblLeftFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftFouls = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnLeftFoulsMinus1
        {
            get
            {
                return _btnLeftFoulsMinus1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnLeftFoulsMinus1_Click;
                if (_btnLeftFoulsMinus1 != null)
                {
                    _btnLeftFoulsMinus1.Click -= obj;
                }
                _btnLeftFoulsMinus1 = value;
                if (_btnLeftFoulsMinus1 != null)
                {
                    _btnLeftFoulsMinus1.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnLeftFoulsPlus1
        {
            get
            {
                return _btnLeftFoulsPlus1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnLeftFoulsPlus1_Click;
                if (_btnLeftFoulsPlus1 != null)
                {
                    _btnLeftFoulsPlus1.Click -= obj;
                }
                _btnLeftFoulsPlus1 = value;
                if (_btnLeftFoulsPlus1 != null)
                {
                    _btnLeftFoulsPlus1.Click += obj;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj1 = HighlightElement_Leave;
                EventHandler obj2 = HighlightElement_Enter;
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave -= obj1;
                    _lednLeftFouls.Enter -= obj2;
                }
                _lednLeftFouls = value;
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave += obj1;
                    _lednLeftFouls.Enter += obj2;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblRightFouls
        {
            get
            {
                return _lblRightFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightFouls = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnRightFoulsMinus1
        {
            get
            {
                return _btnRightFoulsMinus1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnRightFoulsMinus1_Click;
                if (_btnRightFoulsMinus1 != null)
                {
                    _btnRightFoulsMinus1.Click -= obj;
                }
                _btnRightFoulsMinus1 = value;
                if (_btnRightFoulsMinus1 != null)
                {
                    _btnRightFoulsMinus1.Click += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnRightFoulsPlus1
        {
            get
            {
                return _btnRightFoulsPlus1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnRightFoulsPlus1_Click;
                if (_btnRightFoulsPlus1 != null)
                {
                    _btnRightFoulsPlus1.Click -= obj;
                }
                _btnRightFoulsPlus1 = value;
                if (_btnRightFoulsPlus1 != null)
                {
                    _btnRightFoulsPlus1.Click += obj;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj1 = HighlightElement_Leave;
                EventHandler obj2 = HighlightElement_Enter;
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave -= obj1;
                    _lednRightFouls.Enter -= obj2;
                }
                _lednRightFouls = value;
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave += obj1;
                    _lednRightFouls.Enter += obj2;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel pnlLeftShotsOnGoalFoulsSpacer
        {
            get
            {
                return _pnlLeftShotsOnGoalFoulsSpacer;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftShotsOnGoalFoulsSpacer = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpLeftShotsOnGoalFouls
        {
            get
            {
                return _tlpLeftShotsOnGoalFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tlpLeftShotsOnGoalFouls = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tlpRightShotsOnGoalFouls
        {
            get
            {
                return _tlpRightShotsOnGoalFouls;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tlpRightShotsOnGoalFouls = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlRightShotsOnGoalFoulsSpacer
        {
            get
            {
                return _pnlRightShotsOnGoalFoulsSpacer;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightShotsOnGoalFoulsSpacer = value;
            }
        }

        protected virtual HockeyScoreboardPro m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                HockeyScoreboardPro.OptionsChangedEventHandler obj = m_oScoreboard_OptionsChanged;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged -= obj;
                }
                _m_oScoreboard = value;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged += obj;
                }
            }
        }

        private MD.TimeComponents.IClockSource m_oMainClockRunningStateClock
        {
            get
            {
                return _m_oMainClockRunningStateClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.TimeComponents.IClockSource.RunningChangedEventHandler obj = m_oMainClockRunningStateClock_RunningChanged;
                if (_m_oMainClockRunningStateClock != null)
                {
                    _m_oMainClockRunningStateClock.RunningChanged -= obj;
                }
                _m_oMainClockRunningStateClock = value;
                if (_m_oMainClockRunningStateClock != null)
                {
                    _m_oMainClockRunningStateClock.RunningChanged += obj;
                }
            }
        }

        private MD.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private MD.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            get
            {
                return _m_oShotClockTimeHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }

        private MD.TimeComponents.ClockReadOnly m_oShotClockTime
        {
            get
            {
                return _m_oShotClockTime;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.TimeComponents.IClockSource.RunningChangedEventHandler obj = m_oShotClockTime_RunningChanged;
                if (_m_oShotClockTime != null)
                {
                    _m_oShotClockTime.RunningChanged -= obj;
                }
                _m_oShotClockTime = value;
                if (_m_oShotClockTime != null)
                {
                    _m_oShotClockTime.RunningChanged += obj;
                }
            }
        }

        private MD.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftScoreHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oLeftShotsOnGoalHandler
        {
            get
            {
                return _m_oLeftShotsOnGoalHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftShotsOnGoalHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oLeftFoulslHandler
        {
            get
            {
                return _m_oLeftFoulslHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftFoulslHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightScoreHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oRightShotsOnGoalHandler
        {
            get
            {
                return _m_oRightShotsOnGoalHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightShotsOnGoalHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oRightFoulsHandler
        {
            get
            {
                return _m_oRightFoulsHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightFoulsHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }

        private MD.PossessionComponents.PossessionHandler m_oGoalHandler
        {
            get
            {
                return _m_oGoalHandler;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler obj1 = m_oGoalHandler_UpdateDisplay;
                MD.PossessionComponents.PossessionHandler.ValueChangedEventHandler obj2 = m_oGoalHandler_ValueChanged;
                if (_m_oGoalHandler != null)
                {
                    _m_oGoalHandler.UpdateDisplay -= obj1;
                    _m_oGoalHandler.ValueChanged -= obj2;
                }
                _m_oGoalHandler = value;
                if (_m_oGoalHandler != null)
                {
                    _m_oGoalHandler.UpdateDisplay += obj1;
                    _m_oGoalHandler.ValueChanged += obj2;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler obj = m_oCreatedByWatcher_DataChanged;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= obj;
                }
                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += obj;
                }
            }
        }

        private MD.Common.KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.Common.KeyDebounce.DebouncedKeyDownEventHandler obj = m_oKeyDebounce_DebouncedKeyDown;
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= obj;
                }
                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher
        {
            get
            {
                return _m_oCanStartMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStartMainClockWatcher_DataChanged;
                if (_m_oCanStartMainClockWatcher != null)
                {
                    _m_oCanStartMainClockWatcher.DataChanged -= obj;
                }
                _m_oCanStartMainClockWatcher = value;
                if (_m_oCanStartMainClockWatcher != null)
                {
                    _m_oCanStartMainClockWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher
        {
            get
            {
                return _m_oCanStopMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStopMainClockWatcher_DataChanged;
                if (_m_oCanStopMainClockWatcher != null)
                {
                    _m_oCanStopMainClockWatcher.DataChanged -= obj;
                }
                _m_oCanStopMainClockWatcher = value;
                if (_m_oCanStopMainClockWatcher != null)
                {
                    _m_oCanStopMainClockWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher
        {
            get
            {
                return _m_oCanResetMainClockWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanResetMainClockWatcher_DataChanged;
                if (_m_oCanResetMainClockWatcher != null)
                {
                    _m_oCanResetMainClockWatcher.DataChanged -= obj;
                }
                _m_oCanResetMainClockWatcher = value;
                if (_m_oCanResetMainClockWatcher != null)
                {
                    _m_oCanResetMainClockWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartAllPenaltiesWatcher
        {
            get
            {
                return _m_oCanStartAllPenaltiesWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStartAllPenaltiesWatcher_DataChanged;
                if (_m_oCanStartAllPenaltiesWatcher != null)
                {
                    _m_oCanStartAllPenaltiesWatcher.DataChanged -= obj;
                }
                _m_oCanStartAllPenaltiesWatcher = value;
                if (_m_oCanStartAllPenaltiesWatcher != null)
                {
                    _m_oCanStartAllPenaltiesWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopAllPenaltiesWatcher
        {
            get
            {
                return _m_oCanStopAllPenaltiesWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStopAllPenaltiesWatcher_DataChanged;
                if (_m_oCanStopAllPenaltiesWatcher != null)
                {
                    _m_oCanStopAllPenaltiesWatcher.DataChanged -= obj;
                }
                _m_oCanStopAllPenaltiesWatcher = value;
                if (_m_oCanStopAllPenaltiesWatcher != null)
                {
                    _m_oCanStopAllPenaltiesWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartAllClocksWatcher
        {
            get
            {
                return _m_oCanStartAllClocksWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStartAllClocksWatcher_DataChanged;
                if (_m_oCanStartAllClocksWatcher != null)
                {
                    _m_oCanStartAllClocksWatcher.DataChanged -= obj;
                }
                _m_oCanStartAllClocksWatcher = value;
                if (_m_oCanStartAllClocksWatcher != null)
                {
                    _m_oCanStartAllClocksWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopAllClocksWatcher
        {
            get
            {
                return _m_oCanStopAllClocksWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = m_oCanStopAllClocksWatcher_DataChanged;
                if (_m_oCanStopAllClocksWatcher != null)
                {
                    _m_oCanStopAllClocksWatcher.DataChanged -= obj;
                }
                _m_oCanStopAllClocksWatcher = value;
                if (_m_oCanStopAllClocksWatcher != null)
                {
                    _m_oCanStopAllClocksWatcher.DataChanged += obj;
                }
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<HockeyScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher
        {
            get
            {
                return _m_oTimeoutTypeWatcher;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<HockeyScoreboardPro.TimeoutTypeEnum>.DataChangedEventHandler obj = m_oTimeoutTypeWatcher_DataChanged;
                if (_m_oTimeoutTypeWatcher != null)
                {
                    _m_oTimeoutTypeWatcher.DataChanged -= obj;
                }
                _m_oTimeoutTypeWatcher = value;
                if (_m_oTimeoutTypeWatcher != null)
                {
                    _m_oTimeoutTypeWatcher.DataChanged += obj;
                }
            }
        }
    }
}
