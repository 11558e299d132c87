/*
 * Fills in the shot clock options dialog when it loads. Three radio button groups, a time control
 * and three check boxes are bound to the dialog's own copy of the options, and that copy is tied
 * to the main scoreboard's options. The layout-dependent enabling is applied last, and the load
 * flag stays raised around the whole sequence.
 */
using System;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    partial class frmShotClockOptions
    {
        /// <summary>
        /// Binds the shot clock controls to the copy of the options the dialog edits, then sets
        /// which controls are enabled for the layout and the shot clock settings.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Raised before any binding is added, so code that checks m_Loading treats the
            // bindings' starting values and the layout update as part of loading, not as edits.
            m_Loading = true;
            // Each pair ties one option value to the radio button that stands for it: true maps to
            // the enabled button and false to the disabled one.
            m_oOtherBindings.Add(new UseShotClockBinding(m_oOptions.UseShotClock, new[] { new UseShotClockBinding.ValueRadioButtonPair(true, rbUseShotClockEnabled), new UseShotClockBinding.ValueRadioButtonPair(false, rbUseShotClockDisabled) }));
            m_oOtherBindings.Add(new ShotClockDisplayScreenShowsBinding(m_oOptions.ShotClockDisplayScreenShows, new[] { new ShotClockDisplayScreenShowsBinding.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock, rbShotClockDisplayScreenShowsShotClock), new ShotClockDisplayScreenShowsBinding.ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ScoreboardLogo, rbShotClockDisplayScreenShowsScoreboardLogo) }));
            m_oOtherBindings.Add(new TimesToStopWhenShotClockExpiresBinding(m_oOptions.TimesToStopWhenShotClockExpires, new[] { new TimesToStopWhenShotClockExpiresBinding.ValueRadioButtonPair(ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes, rbTimesToStopWhenShotClockExpiresAllTimes), new TimesToStopWhenShotClockExpiresBinding.ValueRadioButtonPair(ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.PeriodTime, rbTimesToStopWhenShotClockExpiresPeriodTime) }));
            m_oOtherBindings.Add(tsShowTenthsOfSecondOnShotClockBelowTime, m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime);
            m_oCheckboxBindings.Add(chkStartShotClockWhenPeriodClockStarts, m_oOptions.StartShotClockWhenPeriodClockStarts);
            m_oCheckboxBindings.Add(chkStopTimesWhenShotClockExpires, m_oOptions.StopTimesWhenShotClockExpires);
            m_oCheckboxBindings.Add(chkShowTenthsOfSecondOnShotClock, m_oOptions.ShowTenthsOfSecondOnShotClock);
            // Ties m_oOptions to m_oScoreboard.Options through
            // m_oOptionsSyncingFromMainScoreboard, only after every control has been bound to
            // m_oOptions.
            UIHelper.BindOneWaySyncingOptions(m_oOptionsSyncingFromMainScoreboard, m_oScoreboard.Options, m_oOptions);

            // Read after all bindings and the sync are in place, so these hold the values the
            // dialog starts with before UpdateForScoreboardLayout uses them.
            m_oUseShotClock = m_oOptions.UseShotClock;
            m_oStopTimesWhenShotClockExpires = m_oOptions.StopTimesWhenShotClockExpires;
            m_oShowTenthsOfSecondOnShotClock = m_oOptions.ShowTenthsOfSecondOnShotClock;
            UpdateForScoreboardLayout();
            m_Loading = false;
        }
    }
}
