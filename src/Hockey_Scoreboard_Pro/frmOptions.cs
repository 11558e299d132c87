/*
 * Exposes the child controls of an options window, a partial Form, as properties over private
 * backing fields. Every getter returns its field directly, while every setter is marked
 * Synchronized, so assignments take a lock on the form instance. The five button properties (reset
 * keys, print keys, registration, upgrade options, apply) also move their Click handler whenever
 * the button is replaced. Because of that, the form's click methods only run after these
 * properties have been assigned non-null buttons. The form's control set-up must therefore go
 * through the properties rather than writing the fields directly.
 */
namespace Hockey_Scoreboard_Pro
{
    using Microsoft.VisualBasic.CompilerServices;
    using GALRARIX.Generic;
    using GALRARIX.Options;
    using GALRARIX.OptionsModularUI;
    using System;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal partial class frmOptions : Form
    {
        /// <summary>
        /// Pattern shared by every one-line property here: the getter reads the field without
        /// locking, and the Synchronized setter locks the form instance for the single assignment.
        /// A reference read or write is atomic in .NET, so a reader sees either the old or the new
        /// control, never a torn value. These setters attach no event handlers, so swapping the
        /// control changes only which object the property returns. Any event wiring on the new
        /// control must be done by the caller.
        /// </summary>
        internal virtual KeySelect ksResetShotClock1 { get { return this._ksResetShotClock1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksResetShotClock1 = value; } }
        /// <summary>
        /// Timeout key selectors are numbered 1 and 2 the same way as tsTimeout1 and tsTimeout2
        /// further down. This property only stores the reference, so nothing here links a key to
        /// its time value.
        /// </summary>
        internal virtual KeySelect ksTimeout2 { get { return this._ksTimeout2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTimeout2 = value; } }
        internal virtual KeySelect ksTimeout1 { get { return this._ksTimeout1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTimeout1 = value; } }
        internal virtual KeySelect ksShowScoreboard { get { return this._ksShowScoreboard; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksShowScoreboard = value; } }
        internal virtual KeySelect ksBuzzerSound { get { return this._ksBuzzerSound; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksBuzzerSound = value; } }
        internal virtual KeySelect ksNewGame { get { return this._ksNewGame; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksNewGame = value; } }
        /// <summary>
        /// Like its neighbours, a null value is accepted and simply stored. Code that reads this
        /// property later must allow for null if the control was never assigned.
        /// </summary>
        internal virtual KeySelect ksClearValue { get { return this._ksClearValue; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksClearValue = value; } }
        internal virtual KeySelect ksGoalNone { get { return this._ksGoalNone; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksGoalNone = value; } }
        /// <summary>
        /// The team key selectors come in plus and minus pairs for score and shots on goal per
        /// team. Each pair is held in two separate fields with no shared state, so adding another
        /// step means adding another property and field in the same form.
        /// </summary>
        internal virtual KeySelect ksTeam1ScorePlus1 { get { return this._ksTeam1ScorePlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam1ScorePlus1 = value; } }
        internal virtual KeySelect ksTeam1ShotsOnGoalMinus1 { get { return this._ksTeam1ShotsOnGoalMinus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam1ShotsOnGoalMinus1 = value; } }
        internal virtual KeySelect ksTeam1ShotsOnGoalPlus1 { get { return this._ksTeam1ShotsOnGoalPlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam1ShotsOnGoalPlus1 = value; } }
        internal virtual KeySelect ksTeam1ScoreMinus1 { get { return this._ksTeam1ScoreMinus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam1ScoreMinus1 = value; } }
        internal virtual KeySelect ksTeam1ScorePlus2 { get { return this._ksTeam1ScorePlus2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam1ScorePlus2 = value; } }
        internal virtual KeySelect ksTeam2ShotsOnGoalMinus1 { get { return this._ksTeam2ShotsOnGoalMinus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam2ShotsOnGoalMinus1 = value; } }
        internal virtual KeySelect ksTeam2ShotsOnGoalPlus1 { get { return this._ksTeam2ShotsOnGoalPlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam2ShotsOnGoalPlus1 = value; } }
        internal virtual KeySelect ksTeam2ScoreMinus1 { get { return this._ksTeam2ScoreMinus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam2ScoreMinus1 = value; } }
        internal virtual KeySelect ksTeam2ScorePlus2 { get { return this._ksTeam2ScorePlus2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam2ScorePlus2 = value; } }
        internal virtual KeySelect ksTeam2ScorePlus1 { get { return this._ksTeam2ScorePlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksTeam2ScorePlus1 = value; } }
        /// <summary>
        /// The lblKeys* labels are plain references with no event wiring. Replacing one does not
        /// move text, position or parent from the old label.
        /// </summary>
        internal virtual Label lblKeysTeam2 { get { return this._lblKeysTeam2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysTeam2 = value; } }
        internal virtual Label lblKeysClick { get { return this._lblKeysClick; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysClick = value; } }
        internal virtual Label lblKeysClock { get { return this._lblKeysClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysClock = value; } }
        internal virtual Label lblKeysTeam1 { get { return this._lblKeysTeam1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysTeam1 = value; } }
        internal virtual Label lblKeysPeriod { get { return this._lblKeysPeriod; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysPeriod = value; } }
        internal virtual Label lblKeysGoal { get { return this._lblKeysGoal; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysGoal = value; } }
        internal virtual Label lblKeysOther { get { return this._lblKeysOther; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysOther = value; } }
        /// <summary>
        /// Unlike the plain properties, this setter keeps btnKeysReset_Click subscribed to
        /// whichever button is current. It unsubscribes from the old button, stores the new one,
        /// then subscribes to it.
        /// </summary>
        internal virtual Button btnKeysReset
        {
            get
            {
                return this._btnKeysReset;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on each set, yet the removal below still works:
                // delegates compare equal when they share the same target object and method. This
                // instance therefore matches the one added by the previous assignment.
                EventHandler handler = new EventHandler(this.btnKeysReset_Click);
                // The field is null before the first assignment, so the first set skips removal
                // and only subscribes. Removing from a null field would throw.
                if (this._btnKeysReset != null)
                {
                    this._btnKeysReset.Click -= handler;
                }
                // Detaching must happen before this overwrite. Once the field points to the new
                // button, the old one can no longer be reached here, and it would keep calling the
                // handler if it is still shown.
                this._btnKeysReset = value;
                // Assigning null leaves no subscription at all. Assigning the same button again
                // detaches, then reattaches, so the handler stays subscribed exactly once instead
                // of firing twice per click.
                if (this._btnKeysReset != null)
                {
                    this._btnKeysReset.Click += handler;
                }
            }
        }
        /// <summary>
        /// Same detach, store, attach sequence as btnKeysReset, here bound to btnKeysPrint_Click.
        /// The two buttons keep separate subscriptions, so replacing one never touches the other's
        /// handler.
        /// </summary>
        internal virtual Button btnKeysPrint
        {
            get
            {
                return this._btnKeysPrint;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate for btnKeysPrint_Click on this form equals the one added
                // earlier, which is what lets the removal two lines below find it.
                EventHandler handler = new EventHandler(this.btnKeysPrint_Click);
                if (this._btnKeysPrint != null)
                {
                    this._btnKeysPrint.Click -= handler;
                }
                this._btnKeysPrint = value;
                if (this._btnKeysPrint != null)
                {
                    this._btnKeysPrint.Click += handler;
                }
            }
        }
        /// <summary>
        /// The debounce selector uses its own KeyDebounceSelect type rather than KeySelect. It
        /// still follows the plain pattern, with no event hooked on assignment.
        /// </summary>
        internal virtual KeyDebounceSelect kdsKeyDebounce { get { return this._kdsKeyDebounce; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._kdsKeyDebounce = value; } }
        internal virtual TextSelect tsTextPeriodTime { get { return this._tsTextPeriodTime; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsTextPeriodTime = value; } }
        internal virtual KeySelect ksPeriodClockStop { get { return this._ksPeriodClockStop; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksPeriodClockStop = value; } }
        internal virtual KeySelect ksPeriodClockStart { get { return this._ksPeriodClockStart; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksPeriodClockStart = value; } }
        internal virtual KeySelect ksStopShotClock { get { return this._ksStopShotClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksStopShotClock = value; } }
        internal virtual KeySelect ksStartShotClock { get { return this._ksStartShotClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksStartShotClock = value; } }
        internal virtual Label lblKeysShotClock { get { return this._lblKeysShotClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblKeysShotClock = value; } }
        /// <summary>
        /// Several TableLayoutPanel properties (tlpScreenConfiguration, tlpScoreBannerColors,
        /// tlpScreenConfigurationItems, tlpScreenConfigurationMain) only hold references.
        /// Reassigning one does not move the controls laid out inside the old panel.
        /// </summary>
        internal virtual TableLayoutPanel tlpScreenConfiguration { get { return this._tlpScreenConfiguration; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tlpScreenConfiguration = value; } }
        internal virtual CheckBox chkConfirmCloseScoreboard { get { return this._chkConfirmCloseScoreboard; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkConfirmCloseScoreboard = value; } }
        internal virtual CheckBox chkConfirmPeriodTimeReset { get { return this._chkConfirmPeriodTimeReset; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkConfirmPeriodTimeReset = value; } }
        internal virtual CheckBox chkConfirmNewGame { get { return this._chkConfirmNewGame; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkConfirmNewGame = value; } }
        internal virtual Label lblOtherConfirm { get { return this._lblOtherConfirm; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblOtherConfirm = value; } }
        internal virtual KeySelect ksShowCorrectionScreen { get { return this._ksShowCorrectionScreen; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksShowCorrectionScreen = value; } }
        internal virtual TabPage tabScoreBannerDisplay { get { return this._tabScoreBannerDisplay; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tabScoreBannerDisplay = value; } }
        internal virtual TabPage tabScoreBannerColors { get { return this._tabScoreBannerColors; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tabScoreBannerColors = value; } }
        /// <summary>
        /// The score banner settings controls are typed through the qualified MD.ScoreBanner name
        /// rather than a using directive. Otherwise they are stored like any other control here.
        /// </summary>
        internal virtual MD.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings { get { return this._ctlScoreBannerDisplaySettings; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ctlScoreBannerDisplaySettings = value; } }
        internal virtual MD.ScoreBanner.ColorSettings ctlScoreBannerColorSettings { get { return this._ctlScoreBannerColorSettings; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ctlScoreBannerColorSettings = value; } }
        internal virtual TableLayoutPanel tlpScoreBannerColors { get { return this._tlpScoreBannerColors; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tlpScoreBannerColors = value; } }
        internal virtual TableLayoutPanel tlpScreenConfigurationItems { get { return this._tlpScreenConfigurationItems; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tlpScreenConfigurationItems = value; } }
        internal virtual CheckBox chkShowScoreBanner { get { return this._chkShowScoreBanner; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkShowScoreBanner = value; } }
        /// <summary>
        /// The colour selector, the thickness label and number selector, and the enable checkbox
        /// are separate properties with no link in this code. Enabling or disabling the thickness
        /// or colour controls from the checkbox is not done by these setters.
        /// </summary>
        internal virtual ColorSelect csSelectedElementDisplayScreenColor { get { return this._csSelectedElementDisplayScreenColor; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._csSelectedElementDisplayScreenColor = value; } }
        internal virtual Label lblSelectedElementDisplayScreenThickness { get { return this._lblSelectedElementDisplayScreenThickness; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblSelectedElementDisplayScreenThickness = value; } }
        internal virtual CheckBox chkSelectedElementDisplayScreenEnabled { get { return this._chkSelectedElementDisplayScreenEnabled; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkSelectedElementDisplayScreenEnabled = value; } }
        /// <summary>
        /// The TimeSelect2 properties cover period length, the two timeouts, the two shot clock
        /// lengths and, further down, the goal indicator and timeout warning times. Each is an
        /// independent reference, so values are not checked against one another here.
        /// </summary>
        internal virtual TimeSelect2 tsPeriodLength { get { return this._tsPeriodLength; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsPeriodLength = value; } }
        internal virtual TimeSelect2 tsTimeout2 { get { return this._tsTimeout2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsTimeout2 = value; } }
        internal virtual TimeSelect2 tsTimeout1 { get { return this._tsTimeout1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsTimeout1 = value; } }
        internal virtual TimeSelect2 tsShotClockLength2 { get { return this._tsShotClockLength2; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsShotClockLength2 = value; } }
        internal virtual TimeSelect2 tsShotClockLength1 { get { return this._tsShotClockLength1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsShotClockLength1 = value; } }
        /// <summary>
        /// The number selectors keep no range or default in this code. Any limits come from the
        /// NumberSelect control itself.
        /// </summary>
        internal virtual NumberSelect nsNumberOfRegularPeriodsInGame { get { return this._nsNumberOfRegularPeriodsInGame; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._nsNumberOfRegularPeriodsInGame = value; } }
        internal virtual NumberSelect nsSelectedElementDisplayScreenThickness { get { return this._nsSelectedElementDisplayScreenThickness; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._nsSelectedElementDisplayScreenThickness = value; } }
        internal virtual ColorSelect csColorShotClockExpirationBorder { get { return this._csColorShotClockExpirationBorder; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._csColorShotClockExpirationBorder = value; } }
        internal virtual Label lblShotClockScreenExpirationBorder { get { return this._lblShotClockScreenExpirationBorder; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblShotClockScreenExpirationBorder = value; } }
        /// <summary>
        /// The two expiration border checkboxes are separate controls, so both can be checked at
        /// once. Nothing in these setters makes them mutually exclusive.
        /// </summary>
        internal virtual CheckBox chkShotClockScreenExpirationBorderPeriodTimeExpires { get { return this._chkShotClockScreenExpirationBorderPeriodTimeExpires; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkShotClockScreenExpirationBorderPeriodTimeExpires = value; } }
        internal virtual CheckBox chkShotClockScreenExpirationBorderShotClockExpires { get { return this._chkShotClockScreenExpirationBorderShotClockExpires; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkShotClockScreenExpirationBorderShotClockExpires = value; } }
        internal virtual TableLayoutPanel tlpScreenConfigurationMain { get { return this._tlpScreenConfigurationMain; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tlpScreenConfigurationMain = value; } }
        internal virtual GroupBox gbBackgroundPictures { get { return this._gbBackgroundPictures; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._gbBackgroundPictures = value; } }
        /// <summary>
        /// The picture selector sits in the gbBackgroundPictures group box in name only. Assigning
        /// either property does not add one control to the other.
        /// </summary>
        internal virtual PictureSelect psPictureBackgroundPictureShotClockScreen { get { return this._psPictureBackgroundPictureShotClockScreen; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._psPictureBackgroundPictureShotClockScreen = value; } }
        internal virtual CheckBox chkVideosEnabled { get { return this._chkVideosEnabled; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkVideosEnabled = value; } }
        /// <summary>
        /// Keeps btnRegistration_Click attached to the current registration button using the same
        /// detach, store, attach order as the other buttons. A null assignment removes the
        /// subscription without adding one.
        /// </summary>
        internal virtual Button btnRegistration
        {
            get
            {
                return this._btnRegistration;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Equality of delegates with the same target and method lets this fresh instance
                // remove the subscription made by an earlier set.
                EventHandler handler = new EventHandler(this.btnRegistration_Click);
                if (this._btnRegistration != null)
                {
                    this._btnRegistration.Click -= handler;
                }
                this._btnRegistration = value;
                if (this._btnRegistration != null)
                {
                    this._btnRegistration.Click += handler;
                }
            }
        }
        /// <summary>
        /// Same rewiring pattern, for btnUpgradeOptions_Click. Replacing the button while the form
        /// is open moves the click behaviour to the new button and stops it on the old one.
        /// </summary>
        internal virtual Button btnUpgradeOptions
        {
            get
            {
                return this._btnUpgradeOptions;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Built per call, like the other button handlers. Removal relies on delegate
                // equality rather than a stored delegate, so no extra field is needed.
                EventHandler handler = new EventHandler(this.btnUpgradeOptions_Click);
                if (this._btnUpgradeOptions != null)
                {
                    this._btnUpgradeOptions.Click -= handler;
                }
                this._btnUpgradeOptions = value;
                if (this._btnUpgradeOptions != null)
                {
                    this._btnUpgradeOptions.Click += handler;
                }
            }
        }
        /// <summary>
        /// Keeps btnApply_Click subscribed to the current apply button. If this property is never
        /// assigned a non-null button, no click on any button reaches btnApply_Click through this
        /// code.
        /// </summary>
        internal virtual Button btnApply
        {
            get
            {
                return this._btnApply;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // As with the other buttons, building the delegate before the null checks keeps
                // the removed and added handlers identical, so the subscription count stays at
                // one.
                EventHandler handler = new EventHandler(this.btnApply_Click);
                if (this._btnApply != null)
                {
                    this._btnApply.Click -= handler;
                }
                // The field is swapped inside the Synchronized setter, so two threads assigning at
                // once cannot interleave the detach and attach steps on this form's buttons.
                this._btnApply = value;
                if (this._btnApply != null)
                {
                    this._btnApply.Click += handler;
                }
            }
        }
        /// <summary>
        /// The goal indicator checkboxes and the turn-off time selector are plain references.
        /// Nothing here disables the time selector when its checkbox is cleared.
        /// </summary>
        internal virtual CheckBox chkTurnOnGoalIndicatorWhenScoreIncreases { get { return this._chkTurnOnGoalIndicatorWhenScoreIncreases; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkTurnOnGoalIndicatorWhenScoreIncreases = value; } }
        internal virtual TimeSelect2 tsTurnOffGoalIndicatorAfterScoreIncreaseTime { get { return this._tsTurnOffGoalIndicatorAfterScoreIncreaseTime; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsTurnOffGoalIndicatorAfterScoreIncreaseTime = value; } }
        internal virtual CheckBox chkTurnOffGoalIndicatorAfterScoreIncrease { get { return this._chkTurnOffGoalIndicatorAfterScoreIncrease; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkTurnOffGoalIndicatorAfterScoreIncrease = value; } }
        /// <summary>
        /// The clock and penalty start and stop key selectors come in pairs of separate properties.
        /// No setter here checks that two selectors hold different keys; any duplicate check must
        /// be done by the caller.
        /// </summary>
        internal virtual KeySelect ksAllClocksStop { get { return this._ksAllClocksStop; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksAllClocksStop = value; } }
        internal virtual KeySelect ksAllClocksStart { get { return this._ksAllClocksStart; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksAllClocksStart = value; } }
        internal virtual KeySelect ksAllPenaltiesStop { get { return this._ksAllPenaltiesStop; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksAllPenaltiesStop = value; } }
        internal virtual KeySelect ksAllPenaltiesStart { get { return this._ksAllPenaltiesStart; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksAllPenaltiesStart = value; } }
        internal virtual KeySelect ksSinglePenaltyStop { get { return this._ksSinglePenaltyStop; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksSinglePenaltyStop = value; } }
        internal virtual KeySelect ksSinglePenaltyStart { get { return this._ksSinglePenaltyStart; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksSinglePenaltyStart = value; } }
        internal virtual KeySelect ksRemovePenalty { get { return this._ksRemovePenalty; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksRemovePenalty = value; } }
        internal virtual KeySelect ksHornSound { get { return this._ksHornSound; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ksHornSound = value; } }
        /// <summary>
        /// The SoundSelect properties (horn, timeout warning, start of timeout) hold controls only.
        /// No sound is loaded or played when they are assigned.
        /// </summary>
        internal virtual SoundSelect ssHorn { get { return this._ssHorn; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ssHorn = value; } }
        internal virtual CheckBox chkSyncPenaltiesToPeriodTime { get { return this._chkSyncPenaltiesToPeriodTime; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._chkSyncPenaltiesToPeriodTime = value; } }
        internal virtual SoundSelect ssTimeoutWarning { get { return this._ssTimeoutWarning; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ssTimeoutWarning = value; } }
        internal virtual SoundSelect ssStartOfTimeout { get { return this._ssStartOfTimeout; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._ssStartOfTimeout = value; } }
        /// <summary>
        /// The layout panel, its label and the two layout radio buttons are stored independently.
        /// Assigning them does not place the radio buttons inside the panel.
        /// </summary>
        internal virtual Panel pnlScoreboardLayout { get { return this._pnlScoreboardLayout; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._pnlScoreboardLayout = value; } }
        internal virtual Label lblScoreboardLayout { get { return this._lblScoreboardLayout; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblScoreboardLayout = value; } }
        /// <summary>
        /// The radio button setters hook no CheckedChanged handler, so no code here reacts when the
        /// hockey or lacrosse layout is chosen. Reading the choice means checking Checked on these
        /// controls.
        /// </summary>
        internal virtual RadioButton rbScoreboardLayoutHockey { get { return this._rbScoreboardLayoutHockey; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._rbScoreboardLayoutHockey = value; } }
        internal virtual RadioButton rbScoreboardLayoutLacrosse { get { return this._rbScoreboardLayoutLacrosse; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._rbScoreboardLayoutLacrosse = value; } }
        internal virtual Label lblTimeout1 { get { return this._lblTimeout1; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblTimeout1 = value; } }
        internal virtual Label lblTimeout1WarningSoundEnabled { get { return this._lblTimeout1WarningSoundEnabled; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._lblTimeout1WarningSoundEnabled = value; } }
        /// <summary>
        /// The last property follows the same plain pattern: a lock-free getter and a Synchronized
        /// setter, with no link to lblTimeout1WarningSoundEnabled or ssTimeoutWarning.
        /// </summary>
        internal virtual TimeSelect2 tsTimeout1WarningSoundTimeRemaining { get { return this._tsTimeout1WarningSoundTimeRemaining; } [MethodImpl(MethodImplOptions.Synchronized)] set { this._tsTimeout1WarningSoundTimeRemaining = value; } }
    }
}
