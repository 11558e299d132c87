/*
 * Connects the control screen's buttons, keys and watcher events to the shared scoreboard object
 * held in m_oScoreboard. Clicks either call the scoreboard directly or send deltas to per-value
 * handlers' controllers. Watcher DataChanged events flow back to enable and colour the matching
 * buttons. Every options change goes through ApplyOptions, which relabels controls, shows or hides
 * them by layout and shot-clock availability, and pushes key bindings to the handlers, all between
 * m_oCover.Cover and Uncover. Keys pass through m_oKeyDebounce before UIHelper, and resizes made
 * by code are held back until the code resize ends.
 */
using System.Runtime.CompilerServices;

namespace Hockey_Scoreboard_Pro {
    partial class frmControlScreen : global::GALRARIX.Scoreboard.BaseScoreboardForm
    {
        /// <summary>
        /// Assigning a watcher moves the DataChanged subscription: the old watcher is detached
        /// before the new one is attached, so only the current watcher can call
        /// m_oCanToggleTimeOfDayWatcher_DataChanged. Assigning null just detaches the old one.
        /// Reading returns the backing field with no lock.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher
        {
            get
            {
                return _m_oCanToggleTimeOfDayWatcher;
            }
            // Synchronized locks on the form instance for the whole setter, so two assignments
            // cannot interleave their detach and attach steps and leave the handler on a watcher
            // that is no longer stored.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A delegate built from the same method compares equal to the one added by an
                // earlier set, which is what lets the -= below remove that earlier subscription.
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanToggleTimeOfDayWatcher_DataChanged;
                if (_m_oCanToggleTimeOfDayWatcher != null)
                {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged -= handler;
                }

                _m_oCanToggleTimeOfDayWatcher = value;
                if (_m_oCanToggleTimeOfDayWatcher != null)
                {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach pattern as the time-of-day watcher, routing DataChanged to
        /// m_oCanStartShotClockWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartShotClockWatcher
        {
            get
            {
                return _m_oCanStartShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStartShotClockWatcher_DataChanged;
                if (_m_oCanStartShotClockWatcher != null)
                {
                    _m_oCanStartShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanStartShotClockWatcher = value;
                if (_m_oCanStartShotClockWatcher != null)
                {
                    _m_oCanStartShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern again, routing DataChanged to m_oCanStopShotClockWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopShotClockWatcher
        {
            get
            {
                return _m_oCanStopShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStopShotClockWatcher_DataChanged;
                if (_m_oCanStopShotClockWatcher != null)
                {
                    _m_oCanStopShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanStopShotClockWatcher = value;
                if (_m_oCanStopShotClockWatcher != null)
                {
                    _m_oCanStopShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern, routing DataChanged to m_oCanResetShotClockWatcher_DataChanged, which
        /// toggles btnShotClockReset1.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetShotClockWatcher
        {
            get
            {
                return _m_oCanResetShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanResetShotClockWatcher_DataChanged;
                if (_m_oCanResetShotClockWatcher != null)
                {
                    _m_oCanResetShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanResetShotClockWatcher = value;
                if (_m_oCanResetShotClockWatcher != null)
                {
                    _m_oCanResetShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same pattern, routing DataChanged to m_oCanShowScoreboardWatcher_DataChanged, which
        /// toggles btnShowScoreboard.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher
        {
            get
            {
                return _m_oCanShowScoreboardWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanShowScoreboardWatcher_DataChanged;
                if (_m_oCanShowScoreboardWatcher != null)
                {
                    _m_oCanShowScoreboardWatcher.DataChanged -= handler;
                }

                _m_oCanShowScoreboardWatcher = value;
                if (_m_oCanShowScoreboardWatcher != null)
                {
                    _m_oCanShowScoreboardWatcher.DataChanged += handler;
                }
            }
        }
        /// <summary>
        /// Runs once the form is disposed and releases the handlers, watchers, debouncer and video
        /// player the form owns. None of these calls is null-checked, so each field must have been
        /// assigned during setup or this handler throws partway through and leaves the rest
        /// undisposed.
        /// </summary>
        private void frmControlScreen_Disposed(object sender, global::System.EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oMainClockRunningStateClock = null;
            m_oShotClockTimeHandler.Dispose();
            m_oShotClockTime = null;
            m_oLeftScoreHandler.Dispose();
            m_oLeftShotsOnGoalHandler.Dispose();
            m_oLeftFoulslHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightShotsOnGoalHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGoalHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            vpcVideoPlayerControl.Dispose();
            m_oCanStartMainClockWatcher.Dispose();
            m_oCanStopMainClockWatcher.Dispose();
            m_oCanResetMainClockWatcher.Dispose();
            m_oCanStartAllPenaltiesWatcher.Dispose();
            m_oCanStopAllPenaltiesWatcher.Dispose();
            m_oCanStartAllClocksWatcher.Dispose();
            m_oCanStopAllClocksWatcher.Dispose();
            m_oTimeoutTypeWatcher.Dispose();
            m_oCanToggleTimeOfDayWatcher.Dispose();
            m_oCanStartShotClockWatcher.Dispose();
            m_oCanStopShotClockWatcher.Dispose();
            m_oCanResetShotClockWatcher.Dispose();
            m_oCanShowScoreboardWatcher.Dispose();
            m_oKeyDebounce.Dispose();
            // The scoreboard reference is dropped last, after every object built around it has
            // been disposed.
            m_oScoreboard = null;
        }
        /// <summary>
        /// Decides whether a close needs the scoreboard's approval. Application.Exit calls and
        /// closes caused by an owner form closing pass straight through. Every other reason,
        /// including the UserClosing raised by btnExit's Close, is handed to the scoreboard, which
        /// may cancel it.
        /// </summary>
        private void frmControlScreen_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
        {
            // A close already in progress is let through at once, so it is not sent to the
            // scoreboard a second time.
            if (IsClosing)
            {
                return;
            }

            switch (e.CloseReason)
            {
                case global::System.Windows.Forms.CloseReason.ApplicationExitCall:
                    {
                        return;
                    }
                case global::System.Windows.Forms.CloseReason.FormOwnerClosing:
                    {
                        return;
                    }

                default:
                    {
                        break;
                    }
            }

            // FormClosingEventArgs.Cancel is a property and cannot be passed by ref, so it is
            // copied into a local, handed to the scoreboard with the ConfirmCloseScoreboard option
            // value, and then written back.
            bool cancel = e.Cancel;
            this.m_oScoreboard.FormClosing(ref cancel, this.m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
            e.Cancel = cancel;
        }
        /// <summary>
        /// Pushes the current options onto every control of the form and runs on each
        /// OptionsChanged event. Cover and Uncover must stay paired; every path through the method
        /// reaches Uncover, so any early return added here has to uncover first.
        /// </summary>
        private void ApplyOptions()
        {
            m_oCover.Cover();
            ScoreboardOptions TheOptions = this.m_oScoreboard.Options;

            // Computed once and used for every shot-clock control's visibility, then inverted for
            // picScoreboardLogoNoShotClock, so exactly one of the two logos is visible.
            bool ShotClockAvailable = UIHelper.ShotClockAvailable(this.m_oScoreboard.Options);

            // The timeout and reset captions include the configured lengths, so they are rebuilt
            // on every options change as well as when the timeout type changes.
            UpdateTimeoutButtons();
            UpdateShotClockResetButton(this.btnShotClockReset1, TheOptions.TimeShotClockLength1.Value);

            // Team names
            this.lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
            this.lblTeamNameRight.Text = TheOptions.Team2.Name.Value;

            // Display captions
            this.lblPeriod.Text = TheOptions.TextPeriod.Value;
            this.lblGoal.Text = TheOptions.TextGoal.Value;
            this.lblShotClock.Text = TheOptions.TextShotClock.Value;

            this.lblLeftScore.Text = TheOptions.TextScore.Value;
            this.lblRightScore.Text = TheOptions.TextScore.Value;
            // Lacrosse uses the shorter shots caption, and every other layout uses the
            // shots-on-goal caption.
            if (TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
            {
                this.lblLeftShotsOnGoal.Text = TheOptions.TextShots.Value;
                this.lblRightShotsOnGoal.Text = TheOptions.TextShots.Value;
            }
            else
            {
                this.lblLeftShotsOnGoal.Text = TheOptions.TextShotsOnGoal.Value;
                this.lblRightShotsOnGoal.Text = TheOptions.TextShotsOnGoal.Value;
            }

            this.lblLeftFouls.Text = TheOptions.TextFouls.Value;
            this.lblRightFouls.Text = TheOptions.TextFouls.Value;

            this.ctlLeftPenaltyList.PlayerNumberHeaderText = TheOptions.TextPlayerNumber.Value;
            this.ctlRightPenaltyList.PlayerNumberHeaderText = TheOptions.TextPlayerNumber.Value;
            this.ctlLeftPenaltyList.PenaltyTimeHeaderText = TheOptions.TextPenaltyTime.Value;
            this.ctlRightPenaltyList.PenaltyTimeHeaderText = TheOptions.TextPenaltyTime.Value;

            // Video
            this.vpcVideoPlayerControl.UpdateVideoQueues();
            // The video queues are refreshed before Enabled is set, so they follow the new options
            // even when videos are being turned off.
            this.vpcVideoPlayerControl.Enabled = TheOptions.VideosEnabled.Value;

            this.cdTopDisplayContent.Options = TheOptions.TopDisplayContent;

            // Shots on goal / fouls panels.
            if (UIHelper.ShotsOnGoalAvailable(this.m_oScoreboard.Options))
            {
                // Both sides share the same choice for their panel switcher. Shots on goal wins
                // when it is available, fouls are the fallback, and with neither available the
                // switchers show no panel at all.
                this.psLeftShotsOnGoalFouls.CurrentPanel = this.pspLeftShotsOnGoal;
                this.psRightShotsOnGoalFouls.CurrentPanel = this.pspRightShotsOnGoal;
            }
            else if (UIHelper.FoulsAvailable(this.m_oScoreboard.Options))
            {
                this.psLeftShotsOnGoalFouls.CurrentPanel = this.pspLeftFouls;
                this.psRightShotsOnGoalFouls.CurrentPanel = this.pspRightFouls;
            }
            else
            {
                this.psLeftShotsOnGoalFouls.CurrentPanel = null;
                this.psRightShotsOnGoalFouls.CurrentPanel = null;
            }

            // These need to be visible for Lacrosse.
            this.pnlLeftShotsOnGoalFoulsSpacer.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            this.pnlRightShotsOnGoalFoulsSpacer.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;

            // Goal
            this.lblGoal.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            // The goal label and its three buttons are shown only for the Hockey layout, and every
            // other layout hides all four.
            this.btnGoalLeft.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            this.btnGoalNone.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            this.btnGoalRight.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;

            // Shot clock
            this.lblShotClock.Visible = ShotClockAvailable;
            this.lblShotClockRunningState.Visible = ShotClockAvailable;
            this.ledtShotClock.Visible = ShotClockAvailable;
            // picScoreboardLogo belongs to the shot-clock group. Without a shot clock it is hidden
            // and picScoreboardLogoNoShotClock takes its place.
            this.picScoreboardLogo.Visible = ShotClockAvailable;
            this.btnShotClockReset1.Visible = ShotClockAvailable;
            this.btnShotClockStart.Visible = ShotClockAvailable;
            this.btnShotClockStop.Visible = ShotClockAvailable;

            // No shot clock
            this.picScoreboardLogoNoShotClock.Visible = !ShotClockAvailable;

            // Score +2 buttons
            this.btnLeftScorePlus2.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            // The +2 score buttons exist only for Lacrosse; Hockey offers only the -1 and +1
            // buttons.
            this.btnRightScorePlus2.Visible = TheOptions.ScoreboardLayout.Value
                == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;

            // SetDigitType is given the whole form and a collection it fills by ref. The two
            // penalty lists then also receive the digit type through their own LedDigitType
            // property.
            Microsoft.VisualBasic.Collection DigitTypeControls = null;
            GALRARIX.Common.CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref DigitTypeControls);
            this.ctlLeftPenaltyList.LedDigitType = TheOptions.DigitType.Value;
            this.ctlRightPenaltyList.LedDigitType = TheOptions.DigitType.Value;

            // Every value handler and both penalty lists share one clear key from the options, so
            // a changed KeyClearValue reaches all of them on the same call.
            this.m_oKeyDebounce.Options = TheOptions.KeyDebounce;
            this.m_oShotClockTimeHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oLeftShotsOnGoalHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oLeftFoulslHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oRightShotsOnGoalHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oRightFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
            this.m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;

            this.ctlLeftPenaltyList.ClearKey = TheOptions.KeyClearValue.Value;
            // The penalty lists get their single-penalty start, stop and remove keys in addition
            // to the shared clear key, with the same values on both sides.
            this.ctlLeftPenaltyList.StartRunningKey = TheOptions.KeySinglePenaltyStart.Value;
            this.ctlLeftPenaltyList.StopRunningKey = TheOptions.KeySinglePenaltyStop.Value;
            this.ctlLeftPenaltyList.RemovePenaltyKey = TheOptions.KeyRemovePenalty.Value;
            this.ctlRightPenaltyList.ClearKey = TheOptions.KeyClearValue.Value;
            this.ctlRightPenaltyList.StartRunningKey = TheOptions.KeySinglePenaltyStart.Value;
            this.ctlRightPenaltyList.StopRunningKey = TheOptions.KeySinglePenaltyStop.Value;
            this.ctlRightPenaltyList.RemovePenaltyKey = TheOptions.KeyRemovePenalty.Value;

            this.ctlLeftPenaltyList.CommonPenaltyLengthOptions = TheOptions.CommonPenaltyLengths;
            this.ctlRightPenaltyList.CommonPenaltyLengthOptions = TheOptions.CommonPenaltyLengths;

            TheOptions = null;

            // Hiding controls above can leave focus on a control that can no longer take it. Focus
            // is repaired here before the cover is lifted.
            UpdateActiveControl();

            m_oCover.Uncover();
        }

        /// <summary>
        /// Update the active control on the form if the current active control does not have focus, which HAS been
        /// happening (possibly because focus is only set by keyboard shortcuts).
        /// </summary>
        private void UpdateActiveControl()
        {
            // For unknown reason, focus seems to be back on Options button on at least some options changes, doing
            // this seems to help, per the above comment.
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
            {
                // Moves forward in tab order from the current control. Only tab stops among direct
                // children are considered (nested is false), and the search wraps to the start
                // when it reaches the end.
                this.SelectNextControl(this.ActiveControl, true, true, false, true);
            }
        }

        /// <summary>
        /// Set whether or not the highlight is ALWAYS hidden based on whether or not the form is active.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            // The highlight is forced hidden whenever the form is not active, and its selected
            // element is then reset to null.
            this.ctlHighlight.HideHighlight = !this.IsFormActive;
            this.ctlHighlight.SelectedElement(null, false);
        }

        private void UpdateTimeoutButtons()
        {
            // Each timeout button is updated with its own type and configured length; the two
            // calls are independent.
            this.UpdateTimeoutButton(this.btnTimeout1, HockeyScoreboardPro.TimeoutTypeEnum.Timeout1,
                this.m_oScoreboard.Options.TimeTimeout1.Value);
            this.UpdateTimeoutButton(this.btnTimeout2, HockeyScoreboardPro.TimeoutTypeEnum.Timeout2,
                this.m_oScoreboard.Options.TimeTimeout2.Value);
        }

        /// <summary>
        /// Shows "Cancel Timeout" on the button whose type matches the watcher's current timeout
        /// type. Otherwise it shows "Timeout (" with the configured length formatted as minutes and
        /// seconds, then ")".
        /// </summary>
        private void UpdateTimeoutButton(System.Windows.Forms.Button TheButton,
            HockeyScoreboardPro.TimeoutTypeEnum TheTimeoutType, global::System.TimeSpan TheTimespan)
        {
            // Both the watcher and its source must be present. Until then the button text is left
            // unchanged, and a later DataChanged or ApplyOptions call sets it.
            if (m_oTimeoutTypeWatcher == null || m_oTimeoutTypeWatcher.Source == null)
            {
                return;
            }

            HockeyScoreboardPro.TimeoutTypeEnum TheSourceTimeoutType = this.m_oTimeoutTypeWatcher.Source.Data;

            // At most one of the two buttons can match the current type, so at most one reads
            // Cancel Timeout. When neither type is active, both show their lengths.
            if (TheSourceTimeoutType == TheTimeoutType)
            {
                TheButton.Text = "Cancel Timeout";
            }
            else
            {
                TheButton.Text = "Timeout (" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
            }
        }

        private void UpdateShotClockResetButton(System.Windows.Forms.Button TheButton, global::System.TimeSpan TheTimespan)
        {
            // The reset caption shows the configured shot clock length formatted as seconds,
            // wrapped as "Reset (...)".
            TheButton.Text = "Reset (" + UIHelper.FormatTimeAsSeconds(TheTimespan) + ")";
        }

        private void m_oScoreboard_OptionsChanged(HockeyScoreboardPro sender)
        {
            // Any option change reapplies every option, not only the one that changed.
            ApplyOptions();
        }

        private void btnHelp_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ShowHelp(new GALRARIX.Common.FormWrapper(this));
        }

        private void btnOptions_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this));
        }

        private void btnExit_Click(object sender, global::System.EventArgs e)
        {
            // Close raises FormClosing with CloseReason.UserClosing, so the scoreboard's close
            // handling applies to the Exit button too.
            this.Close();
        }

        private void m_oMainClockRunningStateClock_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            // The event's sender and flag are ignored, and the display is recomputed from the
            // form's own state.
            UpdateMainClockRunningDisplay();
        }

        /// <summary>
        /// Updates the "Running" label for the main clock, depending on whether or not it is running.
        /// </summary>
        private void UpdateMainClockRunningDisplay()
        {
            bool IsRunning = false;
            bool IsBlank = false;

            // A constant running state overrides the clock. ConstantRunning always shows Running
            // and ConstantStopped always shows Paused, even when no clock is attached. Only the
            // other states read m_oMainClockRunningStateClock, and a null clock blanks the label.
            switch (this.m_lMainClockConstantRunningState)
            {
                case MainClockSourceOption.ConstantRunningStateEnum.ConstantRunning:
                    {
                        IsRunning = true;
                        break;
                    }
                case MainClockSourceOption.ConstantRunningStateEnum.ConstantStopped:
                    {
                        IsRunning = false;
                        break;
                    }

                default:
                    {
                        if (m_oMainClockRunningStateClock == null)
                        {
                            IsBlank = true;
                        }
                        else
                        {
                            IsRunning = m_oMainClockRunningStateClock.Running;
                        }

                        break;
                    }
            }

            UpdateRunningDisplay(this.lblMainClockRunningState, IsRunning, IsBlank);
        }

        /// <summary>
        /// Blank takes priority over the running flag. It clears only the text, so the fore colour
        /// from the last Running or Paused state stays on the empty label.
        /// </summary>
        private void UpdateRunningDisplay(System.Windows.Forms.Label TheLabel, bool TheIsRunning, bool IsBlank)
        {
            if (IsBlank)
            {
                TheLabel.Text = "";
            }
            else if (TheIsRunning)
            {
                TheLabel.Text = "Running";
                TheLabel.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            }
            else
            {
                TheLabel.Text = "Paused";
                TheLabel.ForeColor = global::System.Drawing.Color.Red;
            }
        }

        private void btnMainClockStart_Click(object sender, global::System.EventArgs e)
        {
            // The controller can be absent, in which case the click does nothing. The stop button
            // below follows the same rule.
            if (m_oMainClockHandler.Controller != null)
            {
                m_oMainClockHandler.Controller.StartRunning();
            }
        }

        private void btnMainClockStop_Click(object sender, global::System.EventArgs e)
        {
            if (m_oMainClockHandler.Controller != null)
            {
                m_oMainClockHandler.Controller.StopRunning();
            }
        }

        private void btnAllClocksStart_Click(object sender, global::System.EventArgs e)
        {
            // The all-clocks and all-penalties buttons leave the work entirely to the scoreboard.
            // The button colours then follow the watcher events, not these handlers.
            m_oScoreboard.AllClocksStart();
        }

        private void btnAllClocksStop_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.AllClocksStop();
        }

        private void btnAllPenaltiesStart_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.AllPenaltiesStart();
        }

        private void btnAllPenaltiesStop_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.AllPenaltiesStop();
        }

        private void btnMainClockToggleTimeOfDay_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ToggleTimeOfDay();
        }

        /// <summary>
        /// Update "Show Time of Day" / "Show Period Time" button text.
        /// </summary>
        private void UpdateMainClockToggleTimeOfDayButton()
        {
            // The caption names the source the button switches to. While time of day is current it
            // offers period time, and for any other source it offers time of day.
            if (m_oMainClockSourceSelector.CurrentSource == HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay)
            {
                btnMainClockToggleTimeOfDay.Text = "Show Period Time";
            }
            else
            {
                btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            }
        }

        private void frmControlScreen_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // Every key goes to the debouncer first, before any action runs. The switch has only a
            // default branch, so every key then goes to UIHelper for its key-down action.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            switch (e.KeyCode)
            {
                default:
                    {
                        // The base version of this method handles updating the ActiveForm when needed.
                        if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
            }
        }

        private void frmControlScreen_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            // The debouncer must see the key-up for every key-down it tracked, so this call comes
            // before any key-up action and is never skipped.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            switch (e.KeyCode)
            {
                default:
                    {
                        // The base version of this method handles updating the ActiveForm when needed.
                        if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
            }
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, global::System.Windows.Forms.Keys TheKey)
        {
            // Debounced key-downs raised by m_oKeyDebounce take the same single-branch route, this
            // time through the debounced variant of the UIHelper action lookup.
            switch (TheKey)
            {
                default:
                    {
                        // The base version of this method handles updating the ActiveForm when needed.
                        if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
            }
        }

        private void frmControlScreen_SizeChanged(object sender, global::System.EventArgs e)
        {
            // We don't respond to code resizing.
            if (CodeResizing)
            {
                return;
            }

            StretchContents();
        }

        private void frmControlScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            // When code resizing starts, the client size is saved. When it ends, contents are
            // stretched only if the size differs from that snapshot. For example, a resize that
            // starts and ends at 800x600 does nothing, while one that ends at 1024x768 stretches
            // once.
            if (IsCodeResizing)
            {
                this.m_CodeResizingSize = this.ClientSize;
            }
            else if (this.m_CodeResizingSize != this.ClientSize)
            {
                StretchContents();
            }
        }

        /// <summary>
        /// Perform all stretch-related operations.  This typically should be called after certain display options are
        /// changed, or when the scoreboard form is resized by the user.
        /// </summary>
        private void StretchContents()
        {
            // Does nothing until m_oStretch exists. The font refreshes run after StretchProps
            // because they depend on the sizes it has just set.
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                Microsoft.VisualBasic.Collection StretchControls = null;
                m_oStretch.StretchProps(ref StretchControls);

                // Each auto-size helper is optional and is refreshed only when present.
                if (this.m_oAutoSizeTeamNames != null)
                {
                    m_oAutoSizeTeamNames.RefreshFont();
                }

                if (this.m_oAutoSizeLabels != null)
                {
                    m_oAutoSizeLabels.RefreshFont();
                }

                // The highlight's selection is reset after every stretch, as the controls it
                // pointed at may have moved or changed size.
                this.ctlHighlight.SelectedElement(null, false);
                m_oCover.Uncover();
            }
        }

        private void btnLeftScoreMinus1_Click(object sender, global::System.EventArgs e)
        {
            // Each score, shots and fouls button sends a signed delta to its handler's controller:
            // -1, +1, or +2 for the Lacrosse-only buttons. Controller must be set by the time
            // these buttons are clicked, since there is no null check.
            m_oLeftScoreHandler.Controller.ChangeValue(-1L);
        }

        private void btnLeftScorePlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(1L);
        }

        private void btnLeftScorePlus2_Click(object sender, global::System.EventArgs e)
        {
            m_oLeftScoreHandler.Controller.ChangeValue(2L);
        }

        private void btnLeftShotsOnGoalMinus1_Click(object sender, global::System.EventArgs e)
        {
            m_oLeftShotsOnGoalHandler.Controller.ChangeValue(-1L);
        }

        private void btnLeftShotsOnGoalPlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oLeftShotsOnGoalHandler.Controller.ChangeValue(1L);
        }

        private void btnLeftFoulsMinus1_Click(object sender, global::System.EventArgs e)
        {
            // The left fouls buttons go through m_oLeftFoulslHandler, the same handler whose
            // ClearKey is set in ApplyOptions.
            m_oLeftFoulslHandler.Controller.ChangeValue(-1L);
        }

        private void btnLeftFoulsPlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oLeftFoulslHandler.Controller.ChangeValue(1L);
        }

        private void btnRightScoreMinus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(-1L);
        }

        private void btnRightScorePlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(1L);
        }

        private void btnRightScorePlus2_Click(object sender, global::System.EventArgs e)
        {
            m_oRightScoreHandler.Controller.ChangeValue(2L);
        }

        private void btnRightShotsOnGoalMinus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightShotsOnGoalHandler.Controller.ChangeValue(-1L);
        }
        private void btnRightShotsOnGoalPlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightShotsOnGoalHandler.Controller.ChangeValue(1L);
        }

        private void btnRightFoulsMinus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightFoulsHandler.Controller.ChangeValue(-1L);
        }

        private void btnRightFoulsPlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oRightFoulsHandler.Controller.ChangeValue(1L);
        }

        private void btnGoalNone_Click(object sender, global::System.EventArgs e)
        {
            // None always sets the value outright through UpdateValue, while the Left and Right
            // buttons call ToggleValue with their team.
            m_oGoalHandler.UpdateValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
        }

        private void btnGoalLeft_Click(object sender, global::System.EventArgs e)
        {
            m_oGoalHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void btnGoalRight_Click(object sender, global::System.EventArgs e)
        {
            m_oGoalHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void m_oGoalHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            // ValueChanged carries the new value to the scoreboard, while UpdateDisplay below only
            // repaints the indicators. Keeping them apart means a display refresh does not write
            // the value back.
            m_oScoreboard.GoalSet(NewValue);
        }

        private void m_oGoalHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            UpdateGoalIndicators();
        }

        private void UpdateGoalIndicators()
        {
            // Both indicators are recomputed from the handler's current value, so exactly one is
            // lit for Team1 or Team2 and none is lit for None.
            UpdateGoalIndicator(this.btnGoalLeft, this.m_oGoalHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdateGoalIndicator(this.btnGoalRight, this.m_oGoalHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void UpdateGoalIndicator(GALRARIX.Common.ButtonTriangleContent TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            // An indicator matching the current goal value turns orange (255, 128, 0); any other
            // indicator is made transparent.
            if (NewValue == IndicatorValue)
            {
                TheIndicator.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.ForeColor = global::System.Drawing.Color.Transparent;
            }
        }

        private void btnMainClockReset_Click(object sender, global::System.EventArgs e)
        {
            // The period-time reset and new-game actions go through UIHelper's confirmation
            // helpers rather than straight to the scoreboard.
            UIHelper.PeriodTimeResetWithConfirmation(this.m_oScoreboard);
        }

        private void btnNewGame_Click(object sender, global::System.EventArgs e)
        {
            UIHelper.NewGameWithConfirmation(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard);
        }

        private void btnTimeout1_Click(object sender, global::System.EventArgs e)
        {
            // The toggle only changes the scoreboard. The button captions follow through
            // m_oTimeoutTypeWatcher_DataChanged.
            m_oScoreboard.Timeout1Toggle();
        }

        private void btnTimeout2_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.Timeout2Toggle();
        }

        private void m_oCanStartMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The main clock, all-penalties and all-clocks handlers read Source.Data rather than
            // the NewData argument, so the source must be set whenever these events fire. The shot
            // clock handlers below use NewData instead.
            UpdateStartButton(btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
        }

        private void m_oCanStopMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnMainClockStop, m_oCanStopMainClockWatcher.Source.Data);
        }

        private void m_oCanResetMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The reset button only changes Enabled and keeps its colour, unlike the start and
            // stop buttons.
            this.btnMainClockReset.Enabled = NewData;
        }

        private void m_oCanStartAllPenaltiesWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStartButton(btnAllPenaltiesStart, m_oCanStartAllPenaltiesWatcher.Source.Data);
        }

        private void m_oCanStopAllPenaltiesWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnAllPenaltiesStop, m_oCanStopAllPenaltiesWatcher.Source.Data);
        }

        private void m_oCanStartAllClocksWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStartButton(btnAllClocksStart, m_oCanStartAllClocksWatcher.Source.Data);
        }

        private void m_oCanStopAllClocksWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnAllClocksStop, m_oCanStopAllClocksWatcher.Source.Data);
        }

        private void m_oCanToggleTimeOfDayWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Enabled follows the watcher directly; the caption is set separately by
            // UpdateMainClockToggleTimeOfDayButton.
            this.btnMainClockToggleTimeOfDay.Enabled = NewData;
        }

        private void btnPeriodMinus1_Click(object sender, global::System.EventArgs e)
        {
            // The period buttons use the same delta pattern as the score buttons, with -1 and +1.
            m_oPeriodHandler.Controller.ChangeValue(-1L);
        }

        private void btnPeriodPlus1_Click(object sender, global::System.EventArgs e)
        {
            m_oPeriodHandler.Controller.ChangeValue(1L);
        }

        private void btnShotClockReset1_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeReset1();
        }

        private void btnShotClockStart_Click(object sender, global::System.EventArgs e)
        {
            // The shot clock buttons call the scoreboard's ShotClockTimeController directly, with
            // no null check.
            m_oScoreboard.ShotClockTimeController.StartRunning();
        }

        private void btnShotClockStop_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ShotClockTimeController.StopRunning();
        }

        private void m_oCanStartShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The shot clock watchers pass NewData straight through to the shared start and stop
            // button styling.
            UpdateStartButton(btnShotClockStart, NewData);
        }
        private void m_oCanStopShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnShotClockStop, NewData);
        }

        private void m_oCanResetShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.btnShotClockReset1.Enabled = NewData;
        }

        private void m_oShotClockTime_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            UpdateShotClockRunningDisplay();
        }

        private void UpdateShotClockRunningDisplay()
        {
            // Reads the running flag from the scoreboard's ShotClockTime rather than from the
            // event sender, and never blanks the label.
            UpdateRunningDisplay(this.lblShotClockRunningState, m_oScoreboard.ShotClockTime.Running, false);
        }

        private void btnSoundBuzzer_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            // The sound starts on MouseDown and stops on MouseUp, so it lasts only while the
            // button is held. The horn below works the same way.
            m_oScoreboard.SoundBuzzerStart();
        }

        private void btnSoundBuzzer_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStop();
        }

        private void btnSoundHorn_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            m_oScoreboard.SoundHornStart();
        }

        private void btnSoundHorn_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            m_oScoreboard.SoundHornStop();
        }

        private void btnShowScoreboard_Click(object sender, global::System.EventArgs e)
        {
            m_oScoreboard.ShowScoreboard();
        }

        private void m_oCanShowScoreboardWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // The Show Scoreboard button is usable only while its watcher reports true.
            btnShowScoreboard.Enabled = NewData;
        }

        private void btnCorrection_Click(object sender, global::System.EventArgs e)
        {
            // The correction screen is opened by UIHelper with the form wrapped in a FormWrapper
            // and the shared scoreboard.
            UIHelper.ShowCorrectionScreen(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }

        /// <summary>
        /// A usable start button is enabled and lime, and an unusable one is disabled and
        /// transparent, so colour appears only on buttons that can be pressed.
        /// </summary>
        private void UpdateStartButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = global::System.Drawing.Color.Lime;
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = global::System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Stop buttons follow the same rule, using a red of (255, 75, 75) when usable.
        /// </summary>
        private void UpdateStopButton(System.Windows.Forms.Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = global::System.Drawing.Color.FromArgb(255, 75, 75);
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = global::System.Drawing.Color.Transparent;
            }
        }

        private void m_oTimeoutTypeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<HockeyScoreboardPro.TimeoutTypeEnum> sender, HockeyScoreboardPro.TimeoutTypeEnum NewData)
        {
            // Any change of timeout type rebuilds both captions, because the button that
            // previously read Cancel Timeout must revert as well.
            UpdateTimeoutButtons();
        }

        private void UpdatePenaltyIndicator(Microsoft.VisualBasic.PowerPacks.OvalShape TheIndicator, bool IsEnabled)
        {
            // Fills the oval orange (255, 128, 0) when enabled and transparent otherwise, matching
            // the goal indicator colour.
            if (IsEnabled)
            {
                TheIndicator.FillColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.FillColor = global::System.Drawing.Color.Transparent;
            }
        }
    }
}
