/*
 * Event handlers and helpers for a non-modal options form that edits a scoreboard options object
 * in place and reports back through Apply and Close callbacks. Option-value change events lead to
 * Update methods that enable or disable dependent controls, and several of these cascade into one
 * another. Toggles for licensed features ask the scoreboard object whether the feature may be
 * turned on, and either revert the value or cancel the change when the answer is Disable. The
 * shared m_Loading flag suppresses those prompts and any focus changes while values are set by
 * code, such as during a state restore or an upgrade import. Closing with any result other than OK
 * restores the screen selector's saved state. Apply validates the options, runs the callback, and
 * then makes the current selector state the new restore point.
 */
namespace Hockey_Scoreboard_Pro
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using GALRARIX.Common;
    using GALRARIX.NetworkScoreboard;
    using GALRARIX.Options;
    using GALRARIX.OptionsModular;
    using GALRARIX.OptionsModularUI;
    using GALRARIX.Registration;
    using GALRARIX.ScoreBanner;
    using System;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class frmOptions : Form
    {
        /// <summary>
        /// The callbacks are stored before Show because Show returns at once, and both Apply clicks
        /// and OnFormClosed can happen at any later time. Results reach the caller only through
        /// these delegates; the method returns nothing.
        /// </summary>
        public void ShowAndExecute(FormWrapper owner, ExecuteDelegate ApplyCallback, ExecuteDelegate CloseCallback)
        {
            m_oApplyCallback = ApplyCallback;
            m_oCloseCallback = CloseCallback;
            // Positioning runs before Show so the form first appears at its centered location.
            CenterInOwner(owner);
            Show();
        }

        /// <summary>
        /// Shows startup messages described by the given info; DoUpgradeOptions reuses ShowMessages
        /// in the same way after an import.
        /// </summary>
        public void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
        {
            ShowMessages(TheShowOptionsInfo);
        }

        /// <summary>
        /// With no owner, the form is centered in the primary screen's working area, which leaves
        /// out the taskbar. If Screen.PrimaryScreen is null, nothing moves and the form keeps its
        /// current location.
        /// </summary>
        public void CenterInOwner(FormWrapper owner)
        {
            if (owner is null)
            {
                if (Screen.PrimaryScreen is object)
                {
                    CommonFunctions.CenterFormInParentBounds(this, Screen.PrimaryScreen.WorkingArea);
                }
            }
            else
            {
                CommonFunctions.CenterFormInParentBounds(this, owner.Bounds);
            }
        }

        /// <summary>
        /// Only Teams and Videos are mapped to a tab. Any other enum value leaves the current
        /// selection unchanged.
        /// </summary>
        public void SwitchToTab(OptionsTabEnum TheTab)
        {
            switch (TheTab)
            {
                case OptionsTabEnum.Teams:
                    {
                        tcTabs.SelectTab(tabTeams);
                        break;
                    }

                case OptionsTabEnum.Videos:
                    {
                        tcTabs.SelectTab(tabVideos);
                        break;
                    }
            }
        }

        /// <summary>
        /// The setter stores the reference without copying it, so edits made here, for example by
        /// the shot clock dialog or an upgrade import, go straight into the caller's object.
        /// </summary>
        public ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
            }
        }

        public NonSavedOptions NonSavedOptions
        {
            get
            {
                return m_oNonSavedOptions;
            }
            set
            {
                m_oNonSavedOptions = value;
            }
        }

        /// <summary>
        /// Every licensing check, the purchase info and the upgrade prompt use this object without
        /// a null check, so it must be set before the user can interact with the form. Disposed
        /// clears it.
        /// </summary>
        public HockeyScoreboardPro Scoreboard
        {
            get
            {
                return m_oScoreboard;
            }
            set
            {
                m_oScoreboard = value;
            }
        }

        public ScoreBannerConfig ScoreBannerConfig
        {
            get
            {
                return m_oScoreBannerConfig;
            }
            set
            {
                m_oScoreBannerConfig = value;
            }
        }

        /// <summary>
        /// Validation is not done here: FormClosing sees the OK result and can still cancel the
        /// close.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The Cancel result makes OnFormClosed restore the screen selector to its last saved
        /// state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Invalid options stop here, before the callback runs, so the caller never receives them.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!CheckOptionsValid())
            {
                return;
            }
            if (m_oApplyCallback is object)
            {
                m_oApplyCallback();
            }
            // Once applied, the current selector state becomes the restore point. A later Cancel
            // then reverts only the changes made after this Apply.
            pssScreens.UseCurrentStateForRestore();
        }

        /// <summary>
        /// Drops the scoreboard and options references and disposes the syncing object. On a form
        /// shown with Show, disposal follows OnFormClosed, so the close callback still sees these
        /// fields set.
        /// </summary>
        private void frmOptions_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard = null;
            m_oOptions = null;
            m_oOptionsSyncingFromMainScoreboard.Dispose();
        }

        /// <summary>
        /// Only OK closes are validated. Resetting DialogResult to None keeps the form open and
        /// removes the stale OK, so a later title-bar close counts as a non-OK close instead of
        /// validating again.
        /// </summary>
        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !CheckOptionsValid())
            {
                e.Cancel = true;
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Any result other than OK, including None from a title-bar close, restores the selector.
        /// m_Loading is raised around the restore so the selector events it fires skip license
        /// prompts and Activate calls. The close callback runs before base.OnFormClosed, so it runs
        /// before FormClosed subscribers.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                m_Loading = true;
                pssScreens.RestoreState();
                m_Loading = false;
            }
            if (m_oCloseCallback is object)
            {
                m_oCloseCallback();
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Choosing coordinate-based positioning is cancelled when the license check returns
        /// Disable. Changes made while loading pass without a check.
        /// </summary>
        private void pssScreens_PositionUsingCoordinatesSelecting(ProfileScreenSelector sender, ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {
            if (m_Loading)
            {
                return;
            }
            if (m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, this) == RegMain.FeatureStateReturn.Disable)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Add and Edit both bring the form forward again; the other change types are ignored.
        /// </summary>
        private void pssScreens_ProfileScreenChanged(ProfileScreenSelector sender, ProfileScreenSelector.ProfileScreenChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add:
                    {
                        BringToFrontIfVisible();
                        break;
                    }

                case ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit:
                    {
                        BringToFrontIfVisible();
                        break;
                    }
            }
        }

        /// <summary>
        /// The form is hidden while the size/position wizard is shown (see the wizard handler
        /// below), so the Visible check stops it from activating then.
        /// </summary>
        private void BringToFrontIfVisible()
        {
            if (m_Loading)
            {
                return;
            }
            if (!Visible)
            {
                return;
            }
            Activate();
        }

        /// <summary>
        /// Only enabling a group that the scoreboard reports as a control screen is checked.
        /// Disabling is never blocked, and neither is enabling any other group.
        /// </summary>
        private void pssScreens_ProfileScreenTypeGroupEnabledChanging(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
        {
            if (m_Loading)
            {
                return;
            }
            if (NewEnabled && m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup) && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, this) == RegMain.FeatureStateReturn.Disable)
            {
                Cancel = true;
            }
        }

        /// <summary>
        /// The form hides while the wizard is visible and shows itself again when the wizard
        /// closes.
        /// </summary>
        private void pssScreens_SizePositionWizardVisibleChanged(ProfileScreenSelector sender, bool IsVisible)
        {
            Visible = !IsVisible;
        }

        /// <summary>
        /// The export and import handlers pass the team objects held by the live options, not
        /// copies, so an import changes m_oOptions directly.
        /// </summary>
        private void btnTeam1Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team1);
        }

        private void btnTeam1Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team1, null);
        }

        private void btnTeam2Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team2);
        }

        private void btnTeam2Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team2, null);
        }

        /// <summary>
        /// Returns the remembered path when it is not empty. Otherwise it returns the user's
        /// Personal (Documents) folder, or "" if that lookup throws. CompareString with false uses
        /// binary comparison and treats a null string as "", so a null remembered path also falls
        /// through to the folder lookup.
        /// </summary>
        private string GetTeamExportImportPath()
        {
            if (!Operators.CompareString(m_sTeamExportImportPath, "", false).Equals(0))
            {
                return m_sTeamExportImportPath;
            }
            string ReturnValue;
            try
            {
                ReturnValue = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            catch (Exception ex)
            {
                // The ProjectData calls set and then clear the VB error state around the catch.
                // The net effect is only the "" fallback.
                ProjectData.SetProjectError(ex);
                ReturnValue = "";
                ProjectData.ClearProjectError();
            }
            return ReturnValue;
        }

        /// <summary>
        /// Binds the layout enum option to a set of radio buttons and supplies Hockey as the
        /// binding's default component value.
        /// </summary>
        private class ScoreboardLayoutBinding : RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutEnum, EnumOption<ScoreboardOptions.ScoreboardLayoutEnum>>
        {
            public ScoreboardLayoutBinding(EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
            {
            }

            protected override ScoreboardOptions.ScoreboardLayoutEnum DefaultComponentValue
            {
                get
                {
                    return ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
                }
            }
        }

        /// <summary>
        /// Binds the hockey sub-layout option to radio buttons in the same way, with Normal as the
        /// default component value.
        /// </summary>
        private class ScoreboardLayoutHockeyBinding : RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutHockeyEnum, EnumOption<ScoreboardOptions.ScoreboardLayoutHockeyEnum>>
        {
            public ScoreboardLayoutHockeyBinding(EnumOption<ScoreboardOptions.ScoreboardLayoutHockeyEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
            {
            }

            protected override ScoreboardOptions.ScoreboardLayoutHockeyEnum DefaultComponentValue
            {
                get
                {
                    return ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal;
                }
            }
        }

        /// <summary>
        /// The timeout warning handlers ignore NewValue and re-read the option's Value in their
        /// Update method.
        /// </summary>
        private void m_oTimeout1WarningSoundEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTimeout1WarningSoundEnabled();
        }

        /// <summary>
        /// Does nothing until the option field has been assigned. After that, the time-remaining
        /// selector is enabled only while the warning sound is on.
        /// </summary>
        private void UpdateForTimeout1WarningSoundEnabled()
        {
            if (m_oTimeout1WarningSoundEnabled is null)
            {
                return;
            }
            tsTimeout1WarningSoundTimeRemaining.Enabled = m_oTimeout1WarningSoundEnabled.Value;
        }

        private void m_oTimeout2WarningSoundEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTimeout2WarningSoundEnabled();
        }

        private void UpdateForTimeout2WarningSoundEnabled()
        {
            if (m_oTimeout2WarningSoundEnabled is null)
            {
                return;
            }
            tsTimeout2WarningSoundTimeRemaining.Enabled = m_oTimeout2WarningSoundEnabled.Value;
        }

        private void m_oUseShotClock_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUseShotClock();
        }

        /// <summary>
        /// All three fields must be assigned before anything changes. The controls then follow
        /// UIHelper.ShotClockAvailable, which is computed from the whole options object.
        /// UpdateForScoreboardLayout also calls this method, so layout changes re-evaluate the shot
        /// clock controls.
        /// </summary>
        private void UpdateForUseShotClock()
        {
            if (m_oOptions is null)
            {
                return;
            }
            if (m_oUseShotClock is null)
            {
                return;
            }
            if (m_oScoreboardLayout is null)
            {
                return;
            }
            tsShotClockLength1.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            chkShotClockScreenExpirationBorderShotClockExpires.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            ksResetShotClock1.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            ksStartShotClock.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            ksStopShotClock.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            csColorShotClock.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            ssShotClockExpiration.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
            tsTextShotClock.Enabled = UIHelper.ShotClockAvailable(m_oOptions);
        }

        /// <summary>
        /// Each reset button passes its settings group and a confirmation prompt to
        /// ResetBindingSettings.
        /// </summary>
        private void btnTextReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabTextSettings, "Are you sure you want to reset all text?");
        }

        private void btnColorsReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oColorTabColorSettings, "Are you sure you want to reset all colors?");
        }

        private void btnFontReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabFontSettings, "Are you sure you want to reset all fonts?");
        }

        /// <summary>
        /// Prints the keys tab's contents.
        /// </summary>
        private void btnKeysPrint_Click(object sender, EventArgs e)
        {
            CommonFunctions.PrintControl(this, tabKeys, true);
        }

        /// <summary>
        /// Repaints the entire form on every resize.
        /// </summary>
        private void frmOptions_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForSelectedElementDisplayScreenEnabled();
        }

        /// <summary>
        /// The color selector, the thickness label and the thickness value all follow the single
        /// enabled option, and do nothing until it is assigned.
        /// </summary>
        private void UpdateForSelectedElementDisplayScreenEnabled()
        {
            if (m_oSelectedElementDisplayScreenEnabled is null)
            {
                return;
            }
            csSelectedElementDisplayScreenColor.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            lblSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            nsSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
        }

        /// <summary>
        /// Only the change from false to true is checked, so reverting the value to false cannot
        /// start a second check. Values set during loading are accepted unchecked.
        /// </summary>
        private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (m_Loading)
            {
                return;
            }
            if (NewValue && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.DataOutput, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oDataOutputEnabled.Value = false;
            }
        }

        /// <summary>
        /// The score banner uses the same revert-on-Disable rule as data output.
        /// </summary>
        private void m_oShowScoreBanner_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (m_Loading)
            {
                return;
            }
            if (NewValue && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.ScoreBanner, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oShowScoreBanner.Value = false;
            }
        }

        /// <summary>
        /// Only starting the web remote server is checked; a Disable result cancels the change
        /// through the ref parameter.
        /// </summary>
        private void m_oWebRemoteSelectManager_RunningChanging(GALRARIX.HttpRemote2.HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel)
        {
            if (m_Loading)
            {
                return;
            }
            if (NewRunning && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.WebRemote, this) == RegMain.FeatureStateReturn.Disable)
            {
                Cancel = true;
            }
        }

        /// <summary>
        /// Here m_Loading is part of the condition, so during loading the else branch still runs
        /// and syncs the video player's enabled state. When the license refuses, the value is set
        /// back to false and the player is not updated in this call.
        /// </summary>
        private void m_oVideosEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (NewValue && !m_Loading && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.Videos, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oVideosEnabled.Value = false;
            }
            else
            {
                UpdateForVideosEnabled();
            }
        }

        /// <summary>
        /// The video player settings panel is enabled exactly when the videos option is on.
        /// </summary>
        private void UpdateForVideosEnabled()
        {
            vpsVideoPlayer.Enabled = m_oVideosEnabled.Value;
        }

        private void m_oPictureTopLeftPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        private void m_oPictureTopRightPicture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        /// <summary>
        /// Current is true when either picture path is not empty. The check runs only when this
        /// combined state flips. For example, with both paths empty (previous state false), setting
        /// the left path makes Current true and triggers one license check; setting the right path
        /// afterwards finds Current equal to the previous state and returns without a second
        /// prompt. The previous state is updated even while loading, so the loaded values become
        /// the baseline.
        /// </summary>
        private void TopLeftRightPicturesChanged()
        {
            bool Current = false;
            if (!Operators.CompareString(m_oPictureTopLeftPicture.Value, "", false).Equals(0))
            {
                Current = true;
            }
            if (!Operators.CompareString(m_oPictureTopRightPicture.Value, "", false).Equals(0))
            {
                Current = true;
            }
            if (Current == m_TopLeftRightPicturesPrevEnabled)
            {
                return;
            }
            m_TopLeftRightPicturesPrevEnabled = Current;

            // A Disable result clears both pictures, because either one alone is enough to use the
            // feature.
            if (!m_Loading && Current && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oPictureTopLeftPicture.Value = "";
                m_oPictureTopRightPicture.Value = "";
            }
        }

        /// <summary>
        /// Opens the scoreboard's purchase information with this form as the owner.
        /// </summary>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShowPurchaseInfo(this);
        }

        private void btnUpgradeOptions_Click(object sender, EventArgs e)
        {
            DoUpgradeOptions();
        }

        /// <summary>
        /// A null upgrader ends the method with no changes. Otherwise the previous-version options
        /// are inserted into m_oOptions in place, with m_Loading raised so the license checks and
        /// activations triggered by the new values are skipped. The dependent controls are then
        /// refreshed, the form is re-activated, and messages name the previous program and ask the
        /// user to review the result.
        /// </summary>
        private void DoUpgradeOptions()
        {
            ShowOptionsInfo TheShowOptionsInfo = new ShowOptionsInfo();
            IOptionsUpgrader Upgrader = m_oScoreboard.PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);
            if (Upgrader is null)
            {
                return;
            }
            m_Loading = true;
            Upgrader.InsertPreviousVersionOptions(m_oOptions, m_oScoreboard, this);
            RefreshAfterImport();
            m_Loading = false;

            Activate();

            TheShowOptionsInfo.ShowImportCompletedMessageProgramName = Upgrader.PreviousVersionProgramName;
            TheShowOptionsInfo.ShowImportReviewMessage = true;
            ShowMessages(TheShowOptionsInfo);
        }

        /// <summary>
        /// Assigning each Options property to itself makes those controls reload from the options
        /// object that the import changed in place. The web remote manager, when present, reloads
        /// its selection list.
        /// </summary>
        private void RefreshAfterImport()
        {
            ctlCommonPenaltyLengths.Options = ctlCommonPenaltyLengths.Options;
            ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;
            vpsVideoPlayer.Options = vpsVideoPlayer.Options;
            if (m_oWebRemoteSelectManager is object)
            {
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
            }
        }

        private void m_oTurnOnGoalIndicatorWhenScoreIncreases_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTurnOnGoalIndicatorWhenScoreIncreases();
        }

        /// <summary>
        /// The turn-off checkbox is enabled only when turn-on is set and the layout is Hockey. For
        /// example, with the Lacrosse layout and turn-on set, Enable is false. The time selector is
        /// then recomputed because it depends on the same inputs.
        /// </summary>
        private void UpdateForTurnOnGoalIndicatorWhenScoreIncreases()
        {
            if (m_oTurnOnGoalIndicatorWhenScoreIncreases is object)
            {
                if (m_oScoreboardLayout is null)
                {
                    return;
                }
                bool Enable;
                if (m_oTurnOnGoalIndicatorWhenScoreIncreases.Value && m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
                {
                    Enable = true;
                }
                else
                {
                    Enable = false;
                }
                chkTurnOffGoalIndicatorAfterScoreIncrease.Enabled = Enable;
                UpdateForTurnOffGoalIndicatorAfterScoreIncrease();
            }
        }

        private void m_oTurnOffGoalIndicatorAfterScoreIncrease_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForTurnOffGoalIndicatorAfterScoreIncrease();
        }

        /// <summary>
        /// The time selector needs all three conditions: turn-on set, turn-off set and the Hockey
        /// layout. Clearing any one of them disables it.
        /// </summary>
        private void UpdateForTurnOffGoalIndicatorAfterScoreIncrease()
        {
            if (m_oTurnOnGoalIndicatorWhenScoreIncreases is object)
            {
                if (m_oTurnOffGoalIndicatorAfterScoreIncrease is null)
                {
                    return;
                }
                if (m_oScoreboardLayout is null)
                {
                    return;
                }
                bool Enable;
                if (m_oTurnOnGoalIndicatorWhenScoreIncreases.Value && m_oTurnOffGoalIndicatorAfterScoreIncrease.Value && m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
                {
                    Enable = true;
                }
                else
                {
                    Enable = false;
                }
                tsTurnOffGoalIndicatorAfterScoreIncreaseTime.Enabled = Enable;
            }
        }

        /// <summary>
        /// The five layout-related handlers all run the same full recompute rather than updating
        /// single controls.
        /// </summary>
        private void m_oScoreboardLayout_ValueChanged(BaseOptionValue<ScoreboardOptions.ScoreboardLayoutEnum> sender, ScoreboardOptions.ScoreboardLayoutEnum NewValue)
        {
            UpdateForScoreboardLayout();
        }

        private void m_oScoreboardLayoutHockey_ValueChanged(BaseOptionValue<ScoreboardOptions.ScoreboardLayoutHockeyEnum> sender, ScoreboardOptions.ScoreboardLayoutHockeyEnum NewValue)
        {
            UpdateForScoreboardLayout();
        }

        private void m_oScoreboardLayoutHandball_ValueChanged(BaseOptionValue<ScoreboardOptions.ScoreboardLayoutHandballEnum> sender, ScoreboardOptions.ScoreboardLayoutHandballEnum NewValue)
        {
            UpdateForScoreboardLayout();
        }

        private void m_oScoreboardLayoutHandballShowFouls_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForScoreboardLayout();
        }

        private void m_oScoreboardLayoutLacrosseShowShotsOnGoal_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForScoreboardLayout();
        }

        /// <summary>
        /// Returns until the options object and the four layout option fields it reads are
        /// assigned. The handball show-fouls option is not read here and affects the result only
        /// through the UIHelper calls.
        /// </summary>
        private void UpdateForScoreboardLayout()
        {
            if (m_oOptions is null)
            {
                return;
            }
            if (m_oScoreboardLayout is null)
            {
                return;
            }
            if (m_oScoreboardLayoutHockey is null)
            {
                return;
            }
            if (m_oScoreboardLayoutHandball is null)
            {
                return;
            }
            if (m_oScoreboardLayoutLacrosseShowShotsOnGoal is null)
            {
                return;
            }

            pnlScoreboardLayoutHockey.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            chkScoreboardLayoutHandballShowFouls.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Handball;
            pnlScoreboardLayoutHandball.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Handball;
            lblShowAndRunPenaltyCount.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            nsShowAndRunPenaltyCount.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            chkScoreboardLayoutLacrosseShowShotsOnGoal.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            btnShotClockOptions.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            // The shot clock and goal indicator dependents are recomputed here because their
            // enabled state includes the layout.
            UpdateForUseShotClock();
            chkTurnOnGoalIndicatorWhenScoreIncreases.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            UpdateForTurnOnGoalIndicatorWhenScoreIncreases();
            ksTeam1ScorePlus2.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            ksTeam2ScorePlus2.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            // These four keys, and the fouls and shots-on-goal colors and texts below, follow
            // UIHelper results computed from the whole options object rather than from a single
            // layout value.
            ksTeam1ShotsOnGoalPlus1.Enabled = UIHelper.ShotsOnGoalOrFoulsAvailable(m_oOptions);
            ksTeam1ShotsOnGoalMinus1.Enabled = UIHelper.ShotsOnGoalOrFoulsAvailable(m_oOptions);
            ksTeam2ShotsOnGoalPlus1.Enabled = UIHelper.ShotsOnGoalOrFoulsAvailable(m_oOptions);
            ksTeam2ShotsOnGoalMinus1.Enabled = UIHelper.ShotsOnGoalOrFoulsAvailable(m_oOptions);
            ksGoalNone.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            ksGoalTeam1.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            ksGoalTeam2.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            csColorGoalOn.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            csColorGoalOff.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            csColorPenaltyOn.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            csColorPenaltyOff.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            csColorShotsOnGoal.Enabled = UIHelper.ShotsOnGoalAvailable(m_oOptions);
            csColorFouls.Enabled = UIHelper.FoulsAvailable(m_oOptions);
            // The player number color is disabled only for the Handball layout with the
            // TwoPenaltiesMinimal variant.
            csColorPlayerNumber.Enabled = !(m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Handball && m_oScoreboardLayoutHandball.Value == ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenaltiesMinimal);
            tsTextGoal.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            tsTextShotsOnGoal.Enabled = (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey) && (m_oScoreboardLayoutHockey.Value == ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal);
            tsTextShots.Enabled = (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse) && (m_oScoreboardLayoutLacrosseShowShotsOnGoal.Value == true);
            tsTextFouls.Enabled = UIHelper.FoulsAvailable(m_oOptions);
            // && binds tighter than ||, so this is true for Hockey with Normal, for Handball with
            // ThreePenalties or TwoPenalties, and for any Lacrosse layout. Handball with
            // TwoPenaltiesMinimal, for example, gives false, which disables the title font and
            // both top pictures.
            bool ShowScoreboardTitleMessages = (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey) && (m_oScoreboardLayoutHockey.Value == ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal) || (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Handball) && (((m_oScoreboardLayoutHandball.Value == ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties) || (m_oScoreboardLayoutHandball.Value == ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenalties))) || (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse);
            fsFontScoreboardTitle.Enabled = ShowScoreboardTitleMessages;
            psPictureTopLeftPicture.Enabled = ShowScoreboardTitleMessages;
            psPictureTopRightPicture.Enabled = ShowScoreboardTitleMessages;
        }

        /// <summary>
        /// The dialog edits a copy, and the result is copied back only on OK, so Cancel leaves
        /// m_oOptions untouched. The form is disposed explicitly because ShowDialog does not
        /// dispose it.
        /// </summary>
        private void btnShotClockOptions_Click(object sender, EventArgs e)
        {
            ScoreboardOptions EditOptions = new ScoreboardOptions();
            EditOptions.Copy(m_oOptions);
            frmShotClockOptions OptionsForm = new frmShotClockOptions();
            OptionsForm.Options = EditOptions;
            OptionsForm.Scoreboard = m_oScoreboard;
            if (OptionsForm.ShowDialog(this) == DialogResult.OK)
            {
                m_oOptions.Copy(EditOptions);
            }
            OptionsForm.Dispose();
        }

        private void m_oOptions_TeamShotsOnGoalKeyTypeChanged(object sender, EventArgs e)
        {
            UpdateForTeamShotsOnGoalKeyType();
        }

        /// <summary>
        /// Relabels the four shot keys according to the key type. Any other key type leaves
        /// KeyString empty, which produces labels such as " +1:".
        /// </summary>
        private void UpdateForTeamShotsOnGoalKeyType()
        {
            string KeyString = "";
            switch (m_oOptions.TeamShotsOnGoalKeyType)
            {
                case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal:
                    {
                        KeyString = "Shots on goal";
                        break;
                    }

                case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls:
                    {
                        KeyString = "Fouls";
                        break;
                    }
            }
            ksTeam1ShotsOnGoalPlus1.KeyLabel = KeyString + " +1:";
            ksTeam1ShotsOnGoalMinus1.KeyLabel = KeyString + " -1:";
            ksTeam2ShotsOnGoalPlus1.KeyLabel = KeyString + " +1:";
            ksTeam2ShotsOnGoalMinus1.KeyLabel = KeyString + " -1:";
        }

        /// <summary>
        /// Relay control follows the same pattern as videos: the panel stays in sync during
        /// loading, and a refused enable is reverted.
        /// </summary>
        private void m_oRelayControlEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            if (NewValue && !m_Loading && m_oScoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.RelayControl, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oRelayControlEnabled.Value = false;
            }
            else
            {
                UpdateForRelayControlEnabled();
            }
        }

        private void UpdateForRelayControlEnabled()
        {
            pnlRelayControl.Enabled = m_oRelayControlEnabled.Value;
        }

        /// <summary>
        /// Reloads the web remote selection only when a manager exists.
        /// </summary>
        private void ReloadWebRemoteOptionsToSelect()
        {
            if (m_oWebRemoteSelectManager is object)
            {
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
            }
        }

        /// <summary>
        /// The setter detaches the handler from the old option and attaches it to the new one, so
        /// replacing the option keeps a single subscription, and assigning null leaves none.
        /// Synchronized locks on the form instance during the swap.
        /// </summary>
        private PictureOption m_oPictureTopLeftPicture
        {
            get
            {
                return _m_oPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                BaseOptionValue<string>.ValueChangedEventHandler eph = m_oPictureTopLeftPicture_ValueChanged;
                if (_m_oPictureTopLeftPicture is object)
                {
                    _m_oPictureTopLeftPicture.ValueChanged -= eph;
                }

                _m_oPictureTopLeftPicture = value;
                if (_m_oPictureTopLeftPicture is object)
                {
                    _m_oPictureTopLeftPicture.ValueChanged += eph;
                }
            }
        }

        /// <summary>
        /// Uses the same detach-and-attach wiring as the top-left picture, with its own handler.
        /// </summary>
        private PictureOption m_oPictureTopRightPicture
        {
            get
            {
                return _m_oPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                BaseOptionValue<string>.ValueChangedEventHandler eph = m_oPictureTopRightPicture_ValueChanged;
                if (_m_oPictureTopRightPicture is object)
                {
                    _m_oPictureTopRightPicture.ValueChanged -= eph;
                }

                _m_oPictureTopRightPicture = value;
                if (_m_oPictureTopRightPicture is object)
                {
                    _m_oPictureTopRightPicture.ValueChanged += eph;
                }
            }
        }
    }
}
