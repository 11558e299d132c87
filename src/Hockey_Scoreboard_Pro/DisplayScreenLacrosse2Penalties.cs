/*
 * Binds one scoreboard's live data to a 960x540 lacrosse display with a main clock, shot clock,
 * period, scores, shots and two penalty slots per team. The constructor creates the handler
 * objects first. InitializeComponent then builds the controls, and the designer property setters
 * hook the KeyDown, Enter and Leave events. Each handler is then given a Source and Controller
 * from the scoreboard and attached to its LED control, and ApplyOptions pushes option values such
 * as text, colors, fonts, visibility and clear keys. Size changes rescale everything through
 * StretchContents. Keys pressed on a penalty LED go through PenaltyKeyDown to that team's penalty
 * list controller. Disposed releases the handlers and clears the scoreboard reference, after which
 * the key handlers do nothing.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace Hockey_Scoreboard_Pro
{
    [DesignerGenerated()]
    internal partial class DisplayScreenLacrosse2Penalties : ScoreboardScreenControlBase
    {
        /// <summary>
        /// Assigned only after InitializeComponent and set to null in the Disposed handler; the key
        /// handlers test it so events arriving after disposal are ignored.
        /// </summary>
        private HockeyScoreboardPro m_oScoreboard;
        /// <summary>
        /// Records the designer layout once, then rescales every control from that record on each
        /// resize; it is still null while InitializeComponent runs, which StretchContents guards
        /// against.
        /// </summary>
        private MD.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover bracket the multi-step updates in ApplyOptions and StretchContents.
        /// </summary>
        private MD.Common.RedrawCover m_oCover;
        /// <summary>
        /// Built with MainClockSourceSelector_SetSource as its callback, so choosing a source swaps
        /// the Source and Controller of m_oMainClockHandler instead of rebinding the LED.
        /// </summary>
        private readonly MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        private MD.TimeComponents.TimeHandler _m_oMainClockHandler;

        private MD.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }
            // Synchronized takes a lock on this instance for each assignment; the getter takes no
            // lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        /// <summary>
        /// Drives the shot clock LED in SecondsDecimals mode, with changes entered in seconds.
        /// </summary>
        private MD.TimeComponents.TimeHandler _m_oShotClockTimeHandler;

        private MD.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            get
            {
                return _m_oShotClockTimeHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler _m_oLeftScoreHandler;

        private MD.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftScoreHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler _m_oLeftShotsOnGoalHandler;

        private MD.NumberComponents.NumberHandler m_oLeftShotsOnGoalHandler
        {
            get
            {
                return _m_oLeftShotsOnGoalHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftShotsOnGoalHandler = value;
            }
        }
        /// <summary>
        /// Tied to the team 1 penalty list controller; its slots 0 and 1 are filled by
        /// SetupPenaltyHandler in the constructor.
        /// </summary>
        private readonly MD.PenaltyComponents.PenaltyListHandler m_oLeftPenaltiesHandler;

        /// <summary>
        /// Pairs the two handlers behind one penalty slot, so that ApplyOptions can later reach
        /// them to set their clear key.
        /// </summary>
        private class PenaltyHandlerInfo
        {

            public MD.StringComponents.StringHandler PlayerNumberHandler { get; set; }
            public MD.TimeComponents.TimeHandler PenaltyTimeHandler { get; set; }

        }

        /// <summary>
        /// Holds the left slots in the order SetupPenaltyHandler was called, so index 0 is the
        /// upper LED row and index 1 the lower.
        /// </summary>
        private readonly List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;

        private MD.NumberComponents.NumberHandler _m_oRightScoreHandler;

        private MD.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightScoreHandler = value;
            }
        }

        private MD.NumberComponents.NumberHandler _m_oRightShotsOnGoalHandler;

        private MD.NumberComponents.NumberHandler m_oRightShotsOnGoalHandler
        {
            get
            {
                return _m_oRightShotsOnGoalHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightShotsOnGoalHandler = value;
            }
        }
        /// <summary>
        /// Same role as the left list handler, bound to the team 2 penalty list controller.
        /// </summary>
        private readonly MD.PenaltyComponents.PenaltyListHandler m_oRightPenaltiesHandler;

        private readonly List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;

        private MD.NumberComponents.NumberHandler _m_oPeriodHandler;

        private MD.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;

        /// <summary>
        /// The setter moves the DataChanged subscription from the old watcher to the new one, so
        /// replacing the watcher never leaves two subscriptions in place.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCreatedByWatcher != null)
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
                _m_oCreatedByWatcher = value;
                _m_oCreatedByWatcher = _m_oCreatedByWatcher;
                if (_m_oCreatedByWatcher != null)
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
            }
        }

        /// <summary>
        /// Applies file-path options to picture boxes and is disposed as a group in the Disposed
        /// handler.
        /// </summary>
        private readonly MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Each TextAutoSize object groups labels whose fonts RefreshTextAutoSizes refreshes
        /// together after a font or size change.
        /// </summary>
        private MD.Common.TextAutoSize m_oAutoSizeTeamNames;
        private MD.Common.TextAutoSize m_oAutoSizeShotClockPeriodShotsOnGoal;
        private MD.Common.TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;
        /// <summary>
        /// Client size captured when code resizing begins, so the end of the resize can tell
        /// whether a stretch is needed.
        /// </summary>
        private Size m_CodeResizingSize;

        public DisplayScreenLacrosse2Penalties(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            // These handlers are attached before InitializeComponent, so setting Size inside it
            // can already raise SizeChanged; StretchContents and RefreshTextAutoSizes test for
            // null because of this.
            IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;
            Disposed += DisplayScreenHockey_Disposed;
            SizeChanged += DisplayScreenHockey_SizeChanged;
            CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
            // Handler objects exist before InitializeComponent. The designer property setters only
            // hook the key and focus events, and the handlers are bound to LEDs below.
            m_oMainClockSourceSelector = new MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(MainClockSourceSelector_SetSource);
            m_oMainClockHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oLeftShotsOnGoalHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
            m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oRightScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oRightShotsOnGoalHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oRightPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
            m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oPeriodHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oCreatedByWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oFileOptionAppliers = new MD.OptionsModularUI.FileOptionApplierList();

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Control oThis = this;
            Collection oNoControls = null;
            // Stretch takes its arguments by ref, and this cannot be passed by ref, so a local
            // copy is used.
            m_oStretch = new MD.Stretch.Stretch(ref oThis, ref oNoControls);
            // Must run right after InitializeComponent so that later stretching scales from the
            // designer positions and sizes.
            m_oStretch.RecordProps();
            oThis = this;
            m_oCover = new MD.Common.RedrawCover(ref oThis);

            // Only the game clock option carries a controller; the timeout and time-of-day options
            // pass null, and time of day also has no time value.
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // Starts with the scoreboard's current main clock source. The selector applies the
            // chosen option through its callback.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // AddLEDTime takes a ref, which a property cannot supply. Writing the local back runs
            // the property setter, which removes and re-adds the same event handlers, so no
            // handler ends up attached twice.
            MD.LED.LEDTime oLedTime = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref oLedTime);
            ledtMainClock = oLedTime;

            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            oLedTime = ledtShotClock;
            m_oShotClockTimeHandler.AddLEDTime(ref oLedTime);
            ledtShotClock = oLedTime;

            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            MD.LED.LEDNumber oLedNumber = lednLeftScore;
            m_oLeftScoreHandler.AddLEDNumber(ref oLedNumber);
            lednLeftScore = oLedNumber;

            m_oLeftShotsOnGoalHandler.Source = m_oScoreboard.Team1ShotsOnGoalFormatted;
            m_oLeftShotsOnGoalHandler.Controller = m_oScoreboard.Team1ShotsOnGoalController;
            oLedNumber = lednLeftShotsOnGoal;
            m_oLeftShotsOnGoalHandler.AddLEDNumber(ref oLedNumber);
            lednLeftShotsOnGoal = oLedNumber;

            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            // Slot 0 drives the upper LED pair (y 390) and slot 1 the lower pair (y 465) for the
            // left team.
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);

            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            oLedNumber = lednRightScore;
            m_oRightScoreHandler.AddLEDNumber(ref oLedNumber);
            lednRightScore = oLedNumber;

            m_oRightShotsOnGoalHandler.Source = m_oScoreboard.Team2ShotsOnGoalFormatted;
            m_oRightShotsOnGoalHandler.Controller = m_oScoreboard.Team2ShotsOnGoalController;
            oLedNumber = lednRightShotsOnGoal;
            m_oRightShotsOnGoalHandler.AddLEDNumber(ref oLedNumber);
            lednRightShotsOnGoal = oLedNumber;

            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            // The right team mirrors the left: slots 0 and 1, upper and lower rows, bound to the
            // team 2 penalties.
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);

            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            oLedNumber = lednPeriod;
            m_oPeriodHandler.AddLEDNumber(ref oLedNumber);
            lednPeriod = oLedNumber;

            // From here on, changes to the scoreboard's CreatedBy value reach lblCreatedBy through
            // m_oCreatedByWatcher_DataChanged.
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // The first three appliers write ImageLocation directly. The two top pictures use a
            // wrapped callback that also recomputes their visibility.
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            m_oAutoSizeTeamNames = new MD.Common.TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeShotClockPeriodShotsOnGoal = new MD.Common.TextAutoSize(false, lblShotClock, lblPeriod, lblLeftShotsOnGoal, lblRightShotsOnGoal);
            m_oAutoSizePlayerNumberPenaltyTime = new MD.Common.TextAutoSize(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);

            // Runs last because it sets clear keys on every handler and refreshes the auto-size
            // groups, all of which must exist by now.
            ApplyOptions();
            UpdateMainClockBorder();
            // Every child control gets the arrow-key preview handler, except forms and the shape
            // types listed here.
            MD.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form), typeof(Shape), typeof(MD.Common.TriangleShape), typeof(MD.Common.ShapeList) }, null);
        }

        /// <summary>
        /// Builds one penalty slot: a string handler for the player number and a minutes-seconds
        /// time handler for the time, each attached to its LED. The pair is stored in the team's
        /// list and both handlers are registered into the list handler at PenaltyIndex.
        /// </summary>
        private void SetupPenaltyHandler(MD.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, MD.LED.LEDNumber PlayerNumberLed, MD.LED.LEDTime PenaltyTimeLed)
        {
            var PenaltyHandlerInfo = new PenaltyHandlerInfo();
            PenaltyHandlerInfo.PlayerNumberHandler = new MD.StringComponents.StringHandler();
            PenaltyHandlerInfo.PenaltyTimeHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            PenaltyHandlerInfo.PlayerNumberHandler.AddLEDNumber(ref PlayerNumberLed);
            PenaltyHandlerInfo.PenaltyTimeHandler.AddLEDTime(ref PenaltyTimeLed);

            // Appended before registration, so the list order matches the order of the calls (slot
            // 0 first, then slot 1).
            PenaltyHandlers.Add(PenaltyHandlerInfo);

            PenaltyListHandler[PenaltyIndex] = PenaltyHandlerInfo.PlayerNumberHandler;
            // Player number and time handlers are registered separately, through the indexer and
            // set_PenaltyTimeHandler, at the same index.
            PenaltyListHandler.set_PenaltyTimeHandler(PenaltyIndex, PenaltyHandlerInfo.PenaltyTimeHandler);
        }

        /// <summary>
        /// Wraps the standard picture box callback so that setting ImageLocation is always followed
        /// by UpdateTopContentVisible.
        /// </summary>
        private MD.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            var UseCallback = MD.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return delegate (MD.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath)
            {
                UseCallback(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        private void UpdateTopContentVisible()
        {
            // Both top pictures share one visibility. If the left has an image and the right is
            // empty, UseVisible is true and both are shown; only when both paths are null or empty
            // are both hidden.
            var UseVisible = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);
            picPictureTopLeftPicture.Visible = UseVisible;
            picPictureTopRightPicture.Visible = UseVisible;
        }

        /// <summary>
        /// Every step runs between Cover and Uncover. The clear keys and auto-size refresh depend
        /// on objects that the constructor creates before calling this.
        /// </summary>
        protected override void ApplyOptions()
        {
            var oSpecificTextControls = new Collection();
            m_oCover.Cover();
            var oOptions = m_oScoreboard.Options;
            lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
            lblTeamNameRight.Text = oOptions.Team2.Name.Value;
            lblPeriod.Text = oOptions.TextPeriod.Value;
            lblShotClock.Text = oOptions.TextShotClock.Value;
            lblLeftShotsOnGoal.Text = oOptions.TextShots.Value;
            lblRightShotsOnGoal.Text = oOptions.TextShots.Value;
            lblLeftPlayerNumber.Text = oOptions.TextPlayerNumber.Value;
            lblLeftPenaltyTime.Text = oOptions.TextPenaltyTime.Value;
            lblRightPlayerNumber.Text = oOptions.TextPlayerNumber.Value;
            lblRightPenaltyTime.Text = oOptions.TextPenaltyTime.Value;
            Control oThis = this;
            Type oPropertyType = typeof(MD.LED.LEDNumber);
            string sPropertyName = "BackColor";
            object oPropertyValue = oOptions.ColorNumberBackground.Value;
            Collection oNoControls = null;
            // SetProperty sets BackColor on every LEDNumber in this control tree. The value comes
            // back through the ref argument and is stored back into the option, with null becoming
            // default(Color).
            MD.Common.CommonFunctions.SetProperty(ref oThis, ref oPropertyType, ref sPropertyName, ref oPropertyValue, ref oNoControls);
            oOptions.ColorNumberBackground.Value = oPropertyValue == null ? default(Color) : (Color)oPropertyValue;
            oThis = this;
            oPropertyType = typeof(MD.LED.LEDTime);
            sPropertyName = "BackColor";
            oPropertyValue = oOptions.ColorNumberBackground.Value;
            oNoControls = null;
            // Same pass for the LEDTime controls, so numbers and times share one background color.
            MD.Common.CommonFunctions.SetProperty(ref oThis, ref oPropertyType, ref sPropertyName, ref oPropertyValue, ref oNoControls);
            oOptions.ColorNumberBackground.Value = oPropertyValue == null ? default(Color) : (Color)oPropertyValue;
            lblTeamNameLeft.ForeColor = oOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = oOptions.ColorTeam2Name.Value;
            // The list is still empty at this point. It receives the top content control and both
            // team-name labels, then goes to SetProperty as the last argument of the label
            // ForeColor pass.
            oSpecificTextControls.Clear();
            oSpecificTextControls.Add(cdTopDisplayContent);
            oSpecificTextControls.Add(lblTeamNameLeft);
            oSpecificTextControls.Add(lblTeamNameRight);
            oThis = this;
            oPropertyType = typeof(Label);
            sPropertyName = "ForeColor";
            oPropertyValue = oOptions.ColorTextAndBorders.Value;
            MD.Common.CommonFunctions.SetProperty(ref oThis, ref oPropertyType, ref sPropertyName, ref oPropertyValue, ref oSpecificTextControls);
            oOptions.ColorTextAndBorders.Value = oPropertyValue == null ? default(Color) : (Color)oPropertyValue;
            // The top content and the clock border take the text color directly.
            cdTopDisplayContent.ForeColor = oOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = oOptions.ColorTextAndBorders.Value;
            // The clock separators follow the digit color, so they match whatever color the option
            // sets.
            ledtMainClock.ForeColor = oOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = oOptions.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = oOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOptions.ColorShotClock.Value;
            lednLeftScore.ForeColor = oOptions.ColorScores.Value;
            lednRightScore.ForeColor = oOptions.ColorScores.Value;
            lednPeriod.ForeColor = oOptions.ColorPeriod.Value;
            lednLeftShotsOnGoal.ForeColor = oOptions.ColorShotsOnGoal.Value;
            lednRightShotsOnGoal.ForeColor = oOptions.ColorShotsOnGoal.Value;
            lednLeftPlayerNumber1.ForeColor = oOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime1.ForeColor = oOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime1.SeparatorColor = oOptions.ColorPenaltyTime.Value;
            lednLeftPlayerNumber2.ForeColor = oOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime2.ForeColor = oOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime2.SeparatorColor = oOptions.ColorPenaltyTime.Value;
            lednRightPlayerNumber1.ForeColor = oOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime1.ForeColor = oOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime1.SeparatorColor = oOptions.ColorPenaltyTime.Value;
            lednRightPlayerNumber2.ForeColor = oOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime2.ForeColor = oOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime2.SeparatorColor = oOptions.ColorPenaltyTime.Value;
            // AdjustFont takes the font by ref, so each label's font is read into a local,
            // adjusted, and assigned back.
            Font oFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = oFont;
            oFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontTeam2.Value);
            lblTeamNameRight.Font = oFont;
            oFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = oFont;
            oFont = lblShotClock.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblShotClock.Font = oFont;
            oFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = oFont;
            oFont = lblLeftShotsOnGoal.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftShotsOnGoal.Font = oFont;
            oFont = lblRightShotsOnGoal.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightShotsOnGoal.Font = oFont;
            oFont = lblLeftPlayerNumber.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftPlayerNumber.Font = oFont;
            oFont = lblLeftPenaltyTime.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftPenaltyTime.Font = oFont;
            oFont = lblRightPlayerNumber.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightPlayerNumber.Font = oFont;
            oFont = lblRightPenaltyTime.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightPenaltyTime.Font = oFont;
            // Called after all header fonts are set, so the auto-size groups start from the
            // adjusted fonts.
            RefreshTextAutoSizes();
            cdTopDisplayContent.Options = oOptions.TopDisplayContent;
            // The shot clock shows only when UseShotClock is on and the display option is
            // ShotClock. Otherwise the logo, which sits in the same spot, is shown instead. For
            // example, UseShotClock off hides the label and LED and shows the logo.
            var UseVisible = oOptions.UseShotClock.Value && oOptions.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            lblShotClock.Visible = UseVisible;
            ledtShotClock.Visible = UseVisible;
            picScoreboardLogo.Visible = !UseVisible;
            UseVisible = oOptions.ScoreboardLayoutLacrosseShowShotsOnGoal.Value;
            lblLeftShotsOnGoal.Visible = UseVisible;
            lednLeftShotsOnGoal.Visible = UseVisible;
            lblRightShotsOnGoal.Visible = UseVisible;
            lednRightShotsOnGoal.Visible = UseVisible;
            oNoControls = null;
            // Applies the chosen digit type to the LED controls in this control tree.
            MD.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref oNoControls);
            // The main clock handler gets no clear key here; the penalty slot handlers get theirs
            // just below.
            m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftShotsOnGoalHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightShotsOnGoalHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oOptions.KeyClearValue.Value;
            ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
            ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);
            ctlHighlight.BackColor = oOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = oOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();
            // Runs after visibility changes, because a control that was just hidden may still hold
            // focus.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (var PenaltyHandler in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(PenaltyHandler);
        }

        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
        }

        private void UpdateActiveControl()
        {
            // If the focused control can no longer take focus, focus moves forward to the next
            // tab-stop control, searching only direct children and wrapping around at the end.
            if (ActiveControl is object && !ActiveControl.CanFocus)
                SelectNextControl(ActiveControl, true, true, false, true);
        }

        private void UpdateHighlightVisible()
        {
            // The highlight shows only when the option is enabled and the form is active.
            // SelectedElement(null) then clears any current selection.
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
            ctlHighlight.SelectedElement(null);
        }

        /// <summary>
        /// Disposes the handlers created in the constructor and drops the scoreboard reference,
        /// which turns the penalty key handlers into no-ops.
        /// </summary>
        private void DisplayScreenHockey_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftShotsOnGoalHandler.Dispose();
            m_oLeftPenaltiesHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightShotsOnGoalHandler.Dispose();
            m_oRightPenaltiesHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
        {
            // During code resizing this stops work at each size step; the CodeResizingChanged
            // handler stretches once at the end.
            if (CodeResizing)
                return;
            StretchContents();
        }

        private void DisplayScreenHockey_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            // At start the size is remembered. At the end the control stretches only if the size
            // changed: starting at 960x540 and ending at 1920x1080 stretches once, while ending at
            // 960x540 does nothing.
            if (IsCodeResizing)
                m_CodeResizingSize = ClientSize;
            else if (m_CodeResizingSize != ClientSize)
                StretchContents();
        }

        private void StretchContents()
        {
            if (m_oStretch is object)
            {
                m_oCover.Cover();
                BackColor = Color.Gray;
                Collection oNoControls = null;
                // Controls are stretched first, because the border size and the auto-size refresh
                // below both read the new control sizes.
                m_oStretch.StretchProps(ref oNoControls);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null);
                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is object)
                m_oAutoSizeTeamNames.RefreshFont();
            if (m_oAutoSizeShotClockPeriodShotsOnGoal is object)
                m_oAutoSizeShotClockPeriodShotsOnGoal.RefreshFont();
            if (m_oAutoSizePlayerNumberPenaltyTime is object)
                m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Shapes in the container are scaled explicitly by the same factor before the base
            // class scales the controls. A local is used because ScaleShapes takes a ref.
            if (ShapeContainer1 is object)
            {
                var oShapeContainer = ShapeContainer1;
                MD.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor);
                ShapeContainer1 = oShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // Keeps the border's left and top position and sizes it to wrap the clock with an
            // equal margin on every side. With the designer values (clock at 346,83, size 269x103;
            // border at 338,75) the margin is 8, giving 269+16 = 285 by 103+16 = 119.
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        private void PenaltyKeyDown(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            // Returns without effect if there is no penalty list, the control is disposed, or the
            // slot index is not valid, for example slot 1 when only one penalty exists.
            if (PenaltyListController is null)
                return;
            if (m_oScoreboard is null)
                return;
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;
            var ThePenaltyController = PenaltyListController[PenaltyIndex];
            // The keys come from options rather than constants, so each case uses a when guard. A
            // key that matches none of them does nothing.
            switch (e.KeyCode)
            {
                case var @case when @case == m_oScoreboard.Options.KeySinglePenaltyStart.Value:
                    {
                        ThePenaltyController.PenaltyTimeController.StartRunning();
                        break;
                    }

                case var case1 when case1 == m_oScoreboard.Options.KeySinglePenaltyStop.Value:
                    {
                        ThePenaltyController.PenaltyTimeController.StopRunning();
                        break;
                    }

                case var case2 when case2 == m_oScoreboard.Options.KeyRemovePenalty.Value:
                    {
                        // Removal happens only if the confirmation step allows it; otherwise the
                        // penalty is left unchanged.
                        if (!UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                            break;
                        PenaltyListController.RemovePenalty(ThePenaltyController);
                        break;
                    }
            }
        }

        /// <summary>
        /// Both LEDs of a slot forward to the same index, so keys act the same on the player number
        /// and on the time. Left means team 1 and right means team 2.
        /// </summary>
        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is object)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void MainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
        {
            // Called by the selector when a main clock source is chosen. The same handler and LED
            // stay in place, and only the data source and controller change.
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
    }
}
#pragma warning restore 1591
