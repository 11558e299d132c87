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
