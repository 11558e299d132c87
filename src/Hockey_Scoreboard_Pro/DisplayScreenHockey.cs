/*
 * Drives the hockey scoreboard's display screen. The constructor binds each LED control to a
 * handler whose source and controller come from the HockeyScoreboardPro instance, so scoreboard
 * data flows out to the digits and key entry on a focused digit flows back through the controller.
 * Penalty slots are pairs of player-number and penalty-time handlers, registered by index in a
 * per-team PenaltyListHandler, while watchers on penalty count, goal state and created-by text
 * redraw indicators and labels when their data changes. ApplyOptions pushes texts, colors, fonts,
 * digit type and clear keys from the options onto the controls under a redraw cover. Resizing runs
 * through StretchContents, which replays the layout recorded right after InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.PenaltyComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.ScoreboardComponentsGeneric;

namespace Hockey_Scoreboard_Pro
{
    internal partial class DisplayScreenHockey : ScoreboardScreenControlBase
    {

        /// <summary>
        /// Scoreboard whose sources, controllers and options this screen shows; assigned in the
        /// constructor and set to null when the control is disposed, which is why the key handlers
        /// test it before use.
        /// </summary>
        private HockeyScoreboardPro m_oScoreboard;
        /// <summary>
        /// Records the layout once in the constructor and rescales the children from that record
        /// each time StretchContents runs.
        /// </summary>
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Brackets multi-step updates: Cover is called before ApplyOptions or StretchContents
        /// changes many controls, and Uncover is called when they finish.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        /// <summary>
        /// Maps each main clock source (game clock, timeout, time of day) to an option and calls
        /// MainClockSourceSelector_SetSource to rebind m_oMainClockHandler to the chosen one.
        /// </summary>
        private SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        /// <summary>
        /// Per-team list handler that holds the penalty slot handlers by index; the List below it
        /// keeps the same pairs so ApplyOptions can reach them.
        /// </summary>
        private PenaltyListHandler m_oLeftPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;
        private PenaltyListHandler m_oRightPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;
        /// <summary>
        /// Image options for the scoreboard logo, both team logos and both top pictures; each
        /// applier writes a file path into its PictureBox, and the list is disposed with the
        /// screen.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Groups of labels refreshed together by RefreshTextAutoSizes after font options change
        /// and after every stretch.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizeGoalPeriodShotsOnGoal;
        private TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;
        /// <summary>
        /// ClientSize captured when code resizing starts; it is compared when resizing ends so a
        /// batch of code resizes stretches the contents at most once.
        /// </summary>
        private Size m_CodeResizingSize;

        public DisplayScreenHockey(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            // These subscriptions come before InitializeComponent, so SizeChanged can fire while
            // it sets the control size, before m_oStretch exists; StretchContents tests for that
            // null.
            Disposed += DisplayScreenHockey_Disposed;
            SizeChanged += DisplayScreenHockey_SizeChanged;
            CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;

            // Only the callback is stored here; the sources are created and the current one chosen
            // after InitializeComponent.
            m_oMainClockSourceSelector = new SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(MainClockSourceSelector_SetSource);

            // The main clock shows minutes and seconds and takes multi-digit entry in minutes; its
            // source and controller come only from MainClockSourceSelector_SetSource, not from
            // this constructor.
            m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds,
                                                                    GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes,
                                                                    GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            // The score, shots and period handlers all use the same constructor flags; each gets
            // its source, controller and LED after InitializeComponent.
            m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftShotsOnGoalHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new GALRARIX.PenaltyComponents.PenaltyListHandler();
            m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
            // Assigning through the property also subscribes
            // m_oLeftPenaltyCountWatcher_DataChanged, so the left indicator list redraws whenever
            // the watched count changes.
            m_oLeftPenaltyCountWatcher = new SourceGenericWatcher<int>();
            m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightShotsOnGoalHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightPenaltiesHandler = new GALRARIX.PenaltyComponents.PenaltyListHandler();
            m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oRightPenaltyCountWatcher = new SourceGenericWatcher<int>();
            m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            // Assigning through the property subscribes both UpdateDisplay and ValueChanged of the
            // goal handler.
            m_oGoalHandler = new PossessionHandler();
            // Assigning through the property wires DataChanged, so new text from the source goes
            // straight into lblCreatedBy.
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oFileOptionAppliers = new FileOptionApplierList();

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call

            m_oScoreboard = TheScoreboard;
            // Every binding below reads sources and controllers from m_oScoreboard, so it has to
            // be assigned before them.
            m_oScoreboard.RegisterWeakReference(this);

            {
                // Created after InitializeComponent so RecordProps captures the 960 by 540
                // positions and sizes as the baseline for later stretching.
                Control StretchControl = this;
                Microsoft.VisualBasic.Collection StretchControlList = null;
                m_oStretch = new GALRARIX.Stretch.Stretch(ref StretchControl, ref StretchControlList);
                m_oStretch.RecordProps();
            }

            Control CoverControl = this;
            m_oCover = new GALRARIX.Common.RedrawCover(ref CoverControl);

            var with_1 = m_oMainClockSourceSelector;
            // Only the game clock option carries a controller; the timeout and time-of-day options
            // pass null, and time of day also passes no time value.
            with_1.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            with_1.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            with_1.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // The scoreboard's current main clock source is chosen here; the handler's binding
            // happens in the callback given to the selector.
            with_1.CurrentSourceSource = m_oScoreboard.MainClockSource;

            {
                var with_2 = m_oMainClockHandler;
                // AddLEDTime takes its argument by ref, so the control goes through a local and
                // back through the property; reassigning the same instance removes and re-adds its
                // Enter and Leave handlers, leaving one subscription of each.
                var arg = ledtMainClock;
                with_2.AddLEDTime(ref arg);
                ledtMainClock = arg;
            }

            {
                var with_3 = m_oLeftScoreHandler;
                // Source feeds the displayed digits and Controller receives edits; the left LEDs
                // are bound to Team1 data and the right ones to Team2.
                with_3.Source = m_oScoreboard.Team1ScoreFormatted;
                with_3.Controller = m_oScoreboard.Team1ScoreController;
                var arg1 = lednLeftScore;
                with_3.AddLEDNumber(ref arg1);
                lednLeftScore = arg1;
            }

            {
                var with_4 = m_oLeftShotsOnGoalHandler;
                with_4.Source = m_oScoreboard.Team1ShotsOnGoalFormatted;
                with_4.Controller = m_oScoreboard.Team1ShotsOnGoalController;
                var arg2 = lednLeftShotsOnGoal;
                with_4.AddLEDNumber(ref arg2);
                lednLeftShotsOnGoal = arg2;
            }

            // Slots 0 and 1 are the upper and lower left penalty rows, whose LEDs sit at y 388 and
            // 464 in the initial layout.
            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);
            // The count watcher's Source has to be set before UpdateLeftIndicator runs below,
            // because that method reads Source.Data.
            m_oLeftPenaltyCountWatcher.Source = m_oScoreboard.Team1PenaltiesController.PenaltyCountSource;

            {
                var with_5 = m_oRightScoreHandler;
                with_5.Source = m_oScoreboard.Team2ScoreFormatted;
                with_5.Controller = m_oScoreboard.Team2ScoreController;
                var arg3 = lednRightScore;
                with_5.AddLEDNumber(ref arg3);
                lednRightScore = arg3;
            }

            {
                var with_6 = m_oRightShotsOnGoalHandler;
                with_6.Source = m_oScoreboard.Team2ShotsOnGoalFormatted;
                with_6.Controller = m_oScoreboard.Team2ShotsOnGoalController;
                var arg4 = lednRightShotsOnGoal;
                with_6.AddLEDNumber(ref arg4);
                lednRightShotsOnGoal = arg4;
            }

            // Same slot setup as the left side, but bound to Team2's penalties controller and the
            // right-hand LEDs.
            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);
            m_oRightPenaltyCountWatcher.Source = m_oScoreboard.Team2PenaltiesController.PenaltyCountSource;

            {
                var with_7 = m_oPeriodHandler;
                with_7.Source = m_oScoreboard.PeriodFormatted;
                with_7.Controller = m_oScoreboard.PeriodController;
                var arg5 = lednPeriod;
                with_7.AddLEDNumber(ref arg5);
                lednPeriod = arg5;
            }

            {
                var with_8 = m_oGoalHandler;
                // Goal handler follows the scoreboard's goal state; changes come back through
                // UpdateDisplay and ValueChanged.
                with_8.Source = m_oScoreboard.Goal;
            }

            // Initial draw of both indicator lists from the current penalty counts; after this,
            // the watchers' DataChanged events trigger each redraw.
            UpdateLeftIndicator();
            UpdateRightIndicator();

            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // The logo appliers write the option's file path straight into ImageLocation; the two
            // top pictures use a wrapped callback that also updates their visibility.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            // Each group is built from the labels that sit side by side on screen: both team
            // names; the goal, period and shots headers; and the four penalty column headers.
            m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeGoalPeriodShotsOnGoal = new TextAutoSize(false, lblGoal, lblPeriod, lblShotsOnGoal);
            m_oAutoSizePlayerNumberPenaltyTime = new TextAutoSize(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);

            // ApplyOptions runs after the auto-size groups exist, so its RefreshTextAutoSizes call
            // reaches them; UpdateMainClockBorder then fits the border around the clock.
            ApplyOptions();
            UpdateMainClockBorder();
            PreviewKeyDownEventHandler arrowKeyHandler = UIHelper.ArrowKeys_PreviewKeyDown;
            // Arrow-key preview handling is added to this control and its children, passing form
            // and shape types in a type list; the two ShapeLists are then given the handler for
            // their own children separately.
            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(arrowKeyHandler, this, new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(TriangleShape), typeof(ShapeList) }, null);
            shpLeftIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
            shpRightIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
        }

        /// <summary>
        /// Holds one penalty slot's pair of handlers: the string handler for the player number and
        /// the time handler for the penalty time.
        /// </summary>
        private class PenaltyHandlerInfo
        {
            private GALRARIX.StringComponents.StringHandler _PlayerNumberHandler;
            private GALRARIX.TimeComponents.TimeHandler _PenaltyTimeHandler;

            public GALRARIX.StringComponents.StringHandler PlayerNumberHandler
            {
                get
                {
                    return _PlayerNumberHandler;
                }

                set
                {
                    _PlayerNumberHandler = value;
                }
            }

            public GALRARIX.TimeComponents.TimeHandler PenaltyTimeHandler
            {
                get
                {
                    return _PenaltyTimeHandler;
                }

                set
                {
                    _PenaltyTimeHandler = value;
                }
            }
        }

        /// <summary>
        /// Builds the handler pair for one penalty slot, binds each handler to its LED, keeps the
        /// pair in PenaltyHandlers for ApplyOptions and registers both at PenaltyIndex in the list
        /// handler. For example, index 1 on the left binds lednLeftPlayerNumber2 and
        /// ledtLeftPenaltyTime2 to the second Team1 penalty.
        /// </summary>
        private void SetupPenaltyHandler(PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, GALRARIX.LED.LEDNumber PlayerNumberLed, GALRARIX.LED.LEDTime PenaltyTimeLed)
        {
            var PenaltyHandler = new PenaltyHandlerInfo();
            var with_1 = PenaltyHandler;
            with_1.PlayerNumberHandler = new GALRARIX.StringComponents.StringHandler();
            // Penalty time uses the same minutes-seconds, multi-digit entry settings as the main
            // clock.
            with_1.PenaltyTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds,
                                                                          GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes,
                                                                          GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            {
                var with_2 = with_1.PlayerNumberHandler;
                with_2.AddLEDNumber(ref PlayerNumberLed);
            }

            {
                var with_3 = with_1.PenaltyTimeHandler;
                with_3.AddLEDTime(ref PenaltyTimeLed);
            }

            // Since the constructor calls this for index 0 and then 1, the list order matches the
            // slot indexes.
            PenaltyHandlers.Add(PenaltyHandler);
            {
                var with_4 = PenaltyListHandler;
                // The indexer stores the player-number handler for the slot; the time handler is
                // stored through the separate set_PenaltyTimeHandler accessor.
                with_4[PenaltyIndex] = PenaltyHandler.PlayerNumberHandler;
                with_4.set_PenaltyTimeHandler(PenaltyIndex, PenaltyHandler.PenaltyTimeHandler);
            }
        }

        /// <summary>
        /// Returns a callback that first applies the file path to ImageLocation through the
        /// library's PictureBox callback, then recomputes top picture visibility, so setting or
        /// clearing either picture can show or hide both.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            var ApplyPictureFile = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return delegate (FileOptionApplier sender, string TheUseFilePath)
                {
                    ApplyPictureFile(sender, TheUseFilePath);
                    UpdateTopContentVisible();
                };
        }

        /// <summary>
        /// Shows both top pictures when either one has an image path and hides both when neither
        /// does. CompareString treats null as an empty string, so an unset ImageLocation counts as
        /// no image; for example, left empty and right set makes both visible.
        /// </summary>
        private void UpdateTopContentVisible()
        {
            bool TopContentVisible;
            if (Operators.CompareString(picPictureTopLeftPicture.ImageLocation, "", false) == 0 && Operators.CompareString(picPictureTopRightPicture.ImageLocation, "", false) == 0)
            {
                TopContentVisible = false;
            }
            else
            {
                TopContentVisible = true;
            }

            picPictureTopLeftPicture.Visible = TopContentVisible;
            picPictureTopRightPicture.Visible = TopContentVisible;
        }

        /// <summary>
        /// Re-applies every option-driven text, color, font, digit type and key to the existing
        /// controls; the whole pass runs under the redraw cover, so intermediate states are not
        /// painted.
        /// </summary>
        protected override void ApplyOptions()
        {
            var TempControlList = new Microsoft.VisualBasic.Collection();
            m_oCover.Cover();

            ScoreboardOptions Options = m_oScoreboard.Options;
            // The header texts are shared by both sides; only the team names differ between left
            // and right.
            lblTeamNameLeft.Text = Options.Team1.Name.Value;
            lblTeamNameRight.Text = Options.Team2.Name.Value;
            lblGoal.Text = Options.TextGoal.Value;
            lblPeriod.Text = Options.TextPeriod.Value;
            lblShotsOnGoal.Text = Options.TextShotsOnGoal.Value;
            lblLeftPlayerNumber.Text = Options.TextPlayerNumber.Value;
            lblLeftPenaltyTime.Text = Options.TextPenaltyTime.Value;
            lblRightPlayerNumber.Text = Options.TextPlayerNumber.Value;
            lblRightPenaltyTime.Text = Options.TextPenaltyTime.Value;
            {
                // SetProperty receives this control, the type LEDNumber, the property name and the
                // background color by ref; the same call is repeated for LEDTime in the next
                // block.
                Control setTempVar = this;
                Type setTempVar1 = typeof(GALRARIX.LED.LEDNumber);
                string setTempVar2 = "BackColor";
                ColorOption colorOption = Options.ColorNumberBackground;
                object argvalue = colorOption.Value;
                Microsoft.VisualBasic.Collection setTempVar4 = null;
                CommonFunctions.SetProperty(ref setTempVar, ref setTempVar1, ref setTempVar2, ref argvalue, ref setTempVar4);
                colorOption.Value = argvalue == null ? default(Color) : (Color)argvalue;
            }

            {
                Control setTempVar5 = this;
                Type setTempVar6 = typeof(GALRARIX.LED.LEDTime);
                string setTempVar7 = "BackColor";
                ColorOption colorOption = Options.ColorNumberBackground;
                object argvalue1 = colorOption.Value;
                Microsoft.VisualBasic.Collection setTempVar9 = null;
                CommonFunctions.SetProperty(ref setTempVar5, ref setTempVar6, ref setTempVar7, ref argvalue1, ref setTempVar9);
                colorOption.Value = argvalue1 == null ? default(Color) : (Color)argvalue1;
            }

            // The goal triangle panels take the number background color, so the triangles sit on
            // the same color as the digits.
            pnlLeftIndicators.BackColor = Options.ColorNumberBackground.Value;
            pnlRightIndicators.BackColor = Options.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
            // The content display and both team names are put in the list given to the Label
            // ForeColor call; the team names get their own colors just above and the content
            // display just below.
            TempControlList.Clear();
            TempControlList.Add(cdTopDisplayContent);
            TempControlList.Add(lblTeamNameLeft);
            TempControlList.Add(lblTeamNameRight);
            {
                Control setTempVar10 = this;
                Type setTempVar11 = typeof(Label);
                string setTempVar12 = "ForeColor";
                ColorOption colorOption = Options.ColorTextAndBorders;
                object argvalue2 = colorOption.Value;
                CommonFunctions.SetProperty(ref setTempVar10, ref setTempVar11, ref setTempVar12, ref argvalue2, ref TempControlList);
                colorOption.Value = argvalue2 == null ? default(Color) : (Color)argvalue2;
            }

            cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
            // The clock border follows the text color, not the clock color.
            shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
            ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
            lednLeftScore.ForeColor = Options.ColorScores.Value;
            lednRightScore.ForeColor = Options.ColorScores.Value;
            lednPeriod.ForeColor = Options.ColorPeriod.Value;
            lednLeftShotsOnGoal.ForeColor = Options.ColorShotsOnGoal.Value;
            lednRightShotsOnGoal.ForeColor = Options.ColorShotsOnGoal.Value;
            lednLeftPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednLeftPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednRightPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
            ledtRightPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
            ledtRightPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
            lednRightPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
            ledtRightPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
            ledtRightPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
            // The goal triangles are recolored here because their on and off colors are options as
            // well.
            UpdateGoalIndicators();
            // AdjustFont takes the current font by ref and applies the font option to it; the
            // result is assigned back so each control receives the new Font.
            Font TempFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontTeam1.Value);
            lblTeamNameLeft.Font = TempFont;
            TempFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontTeam2.Value);
            lblTeamNameRight.Font = TempFont;
            TempFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref TempFont, Options.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = TempFont;
            TempFont = lblGoal.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblGoal.Font = TempFont;
            TempFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblPeriod.Font = TempFont;
            TempFont = lblShotsOnGoal.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblShotsOnGoal.Font = TempFont;
            TempFont = lblLeftPlayerNumber.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblLeftPlayerNumber.Font = TempFont;
            TempFont = lblLeftPenaltyTime.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblLeftPenaltyTime.Font = TempFont;
            TempFont = lblRightPlayerNumber.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblRightPlayerNumber.Font = TempFont;
            TempFont = lblRightPenaltyTime.Font;
            UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
            lblRightPenaltyTime.Font = TempFont;
            // Refits the grouped labels after their fonts have been replaced above.
            RefreshTextAutoSizes();
            cdTopDisplayContent.Options = Options.TopDisplayContent;
            Microsoft.VisualBasic.Collection DigitTypeControlList = null;
            // Switches the digit rendering of the LED controls under this screen to the option's
            // digit type.
            CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref DigitTypeControlList);
            // The clear key goes to every number handler and, through ApplyOptionsPenaltyHandlers,
            // to both handlers of each penalty slot; the main clock handler is not given one here.
            m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oLeftShotsOnGoalHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
            m_oRightShotsOnGoalHandler.ClearKey = Options.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
            ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
            ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);
            ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
            // Depends on the highlight options just applied and on whether the form is active.
            UpdateHighlightVisible();
            Options = null;

            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (var PenaltyHandler in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(PenaltyHandler);
        }

        /// <summary>
        /// Gives both handlers of one penalty slot the current clear key from the options.
        /// </summary>
        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            {
                PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            }

            {
                PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            }
        }

        private void UpdateActiveControl()
        {
            // Make sure that the active control can have the focus. If not, move the focus somewhere else.
            if (ActiveControl != null && !ActiveControl.CanFocus)
            {
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        /// <summary>
        /// Hides the highlight when the option is off or the form is inactive, and clears the
        /// selected element; the next Enter on an LED selects one again.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            {
                ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value || !IsFormActive;
                ctlHighlight.SelectedElement(null, false);
            }
        }

        /// <summary>
        /// Disposes the top-level handlers, watchers, selector and file appliers, then drops the
        /// scoreboard reference; from then on the key handlers test m_oScoreboard and do nothing.
        /// </summary>
        private void DisplayScreenHockey_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftShotsOnGoalHandler.Dispose();
            m_oLeftPenaltiesHandler.Dispose();
            m_oLeftPenaltyCountWatcher.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightShotsOnGoalHandler.Dispose();
            m_oRightPenaltiesHandler.Dispose();
            m_oRightPenaltyCountWatcher.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGoalHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
        {
            // While code resizing is in progress, stretching waits;
            // DisplayScreenHockey_CodeResizingChanged stretches once at the end if the size
            // changed.
            if (CodeResizing)
                return;
            StretchContents();
        }

        /// <summary>
        /// Example: code resizing starts at 960 by 540 and ends at 1280 by 720, so the sizes differ
        /// and one stretch runs; if it ends back at 960 by 540, no stretch runs.
        /// </summary>
        private void DisplayScreenHockey_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
                m_CodeResizingSize = ClientSize;
            // If the size has changed at all since we started resizing, then we should stretch the contents.
            else if (m_CodeResizingSize != ClientSize)
                StretchContents();
        }

        /// <summary>
        /// Replays the recorded layout at the new size, then recomputes the clock border from the
        /// stretched clock, refits the auto-sized fonts and clears the highlight.
        /// </summary>
        private void StretchContents()
        {
            // Null until the constructor creates it, for example if SizeChanged fires during
            // InitializeComponent.
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                BackColor = Color.Gray;   // Change this to something more visible so that if the 'resize' handlers have problems, we can easily see that the scoreboard needs redrawing.
                Microsoft.VisualBasic.Collection StretchControlList = null;
                m_oStretch.StretchProps(ref StretchControlList);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);  // Clear the last selected element, because of the way the resizing applies updates, it's easier just to clear it.
                BackColor = Color.Transparent;  // Undo what was done above to show redraw issues.
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            // Each group is tested for null, so a call before the constructor creates the groups
            // does nothing.
            if (m_oAutoSizeTeamNames != null) m_oAutoSizeTeamNames.RefreshFont();
            if (m_oAutoSizeGoalPeriodShotsOnGoal != null) m_oAutoSizeGoalPeriodShotsOnGoal.RefreshFont();
            if (m_oAutoSizePlayerNumberPenaltyTime != null) m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
        }

        private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;

        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            // As with the other control and handler properties, the Synchronized setter locks the
            // instance while assigning.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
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

        private GALRARIX.NumberComponents.NumberHandler _m_oLeftShotsOnGoalHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oLeftShotsOnGoalHandler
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

        private SourceGenericWatcher<int> _m_oLeftPenaltyCountWatcher;

        private SourceGenericWatcher<int> m_oLeftPenaltyCountWatcher
        {
            get
            {
                return _m_oLeftPenaltyCountWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter unsubscribes from the old watcher before storing the new one and then
                // subscribes to the new one, so replacing it or setting it to null never leaves
                // two subscriptions.
                var eventHandler = new SourceGenericWatcher<int>.DataChangedEventHandler(m_oLeftPenaltyCountWatcher_DataChanged);
                if (_m_oLeftPenaltyCountWatcher != null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged -= eventHandler;
                }

                _m_oLeftPenaltyCountWatcher = value;
                if (_m_oLeftPenaltyCountWatcher != null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged += eventHandler;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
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

        private GALRARIX.NumberComponents.NumberHandler _m_oRightShotsOnGoalHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oRightShotsOnGoalHandler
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

        private SourceGenericWatcher<int> _m_oRightPenaltyCountWatcher;

        private SourceGenericWatcher<int> m_oRightPenaltyCountWatcher
        {
            get
            {
                return _m_oRightPenaltyCountWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new SourceGenericWatcher<int>.DataChangedEventHandler(m_oRightPenaltyCountWatcher_DataChanged);
                if (_m_oRightPenaltyCountWatcher != null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged -= eventHandler;
                }

                _m_oRightPenaltyCountWatcher = value;
                if (_m_oRightPenaltyCountWatcher != null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged += eventHandler;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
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

        private PossessionHandler _m_oGoalHandler;

        private PossessionHandler m_oGoalHandler
        {
            get
            {
                return _m_oGoalHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Both goal events are moved from the old handler to the new one in the same
                // remove-then-add order as the watcher properties.
                var eventHandler = new PossessionHandler.UpdateDisplayEventHandler(m_oGoalHandler_UpdateDisplay);
                var eventHandler1 = new PossessionHandler.ValueChangedEventHandler(m_oGoalHandler_ValueChanged);
                if (_m_oGoalHandler != null)
                {
                    _m_oGoalHandler.UpdateDisplay -= eventHandler;
                    _m_oGoalHandler.ValueChanged -= eventHandler1;
                }

                _m_oGoalHandler = value;
                if (_m_oGoalHandler != null)
                {
                    _m_oGoalHandler.UpdateDisplay += eventHandler;
                    _m_oGoalHandler.ValueChanged += eventHandler1;
                }
            }
        }

        private void m_oGoalHandler_ValueChanged(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            // Goal changes made on this screen are forwarded to the scoreboard; the triangles are
            // recolored separately, through UpdateDisplay.
            m_oScoreboard.GoalSet(NewValue);
        }

        private void m_oGoalHandler_UpdateDisplay(PossessionHandler sender, Possession.PossessionEnum NewValue)
        {
            UpdateGoalIndicators();
        }

        private void UpdateGoalIndicators()
        {
            // The left triangle shows the on color only for Team1 and the right one only for
            // Team2; any other value gives both triangles the off color.
            UpdateGoalIndicator(tsGoalLeft, m_oGoalHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdateGoalIndicator(tsGoalRight, m_oGoalHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void UpdateGoalIndicator(GALRARIX.Common.TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorGoalOn.Value;
            }
            else
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorGoalOff.Value;
            }
        }

        private void tsGoalLeft_Click(object sender, EventArgs e)
        {
            // Clicking a triangle toggles that team's goal through the handler, which reports
            // changes through ValueChanged.
            m_oGoalHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void tsGoalRight_Click(object sender, EventArgs e)
        {
            m_oGoalHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // Shared by the LED controls: gaining focus moves the highlight to the control, and
            // losing focus tells the highlight the control is no longer selected.
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Shapes in ShapeContainer1 are PowerPacks shapes, not controls, so they are scaled
            // explicitly before the base class scales the child controls; the null test covers
            // calls made before the container is assigned.
            if (ShapeContainer1 != null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer TheShapeContainer = ShapeContainer1;
                CommonFunctions.ScaleShapes(ref TheShapeContainer, factor, BoundsSpecified.All);
                ShapeContainer1 = TheShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged);
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= eventHandler;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += eventHandler;
                }
            }
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            // The created-by label shows whatever text the scoreboard's CreatedBy source supplies.
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // Keeps the border's offset on all four sides equal to the clock's offset from the
            // border's top-left corner. With the initial layout: the width is 269 + 2 × (346 −
            // 338) = 285 and the height is 103 + 2 × (91 − 83) = 119. The checked arithmetic
            // throws OverflowException instead of wrapping.
            shpMainClockBorder.Size = new Size(checked(ledtMainClock.Width + (2 * (ledtMainClock.Left - shpMainClockBorder.Left))), checked(ledtMainClock.Height + (2 * (ledtMainClock.Top - shpMainClockBorder.Top))));
        }

        private void m_oLeftPenaltyCountWatcher_DataChanged(SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateLeftIndicator();
        }

        private void m_oRightPenaltyCountWatcher_DataChanged(SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateRightIndicator();
        }

        private void UpdateLeftIndicator()
        {
            // The left list is filled with LeftToRight false and the right list with true, so in
            // the initial layout both light from the end nearest the centre of the screen.
            UpdateIndicator(shpLeftIndicators, m_oLeftPenaltyCountWatcher.Source.Data, false);
        }

        private void UpdateRightIndicator()
        {
            UpdateIndicator(shpRightIndicators, m_oRightPenaltyCountWatcher.Source.Data, true);
        }

        /// <summary>
        /// Lights shape positions by penalty number: with LeftToRight, penalty n maps to shape n;
        /// otherwise it maps to shape ShapeCount + 1 − n. Example with ShapeCount 2, count 1 and
        /// LeftToRight false: shape 1 gets penalty 2, which is unlit, and shape 2 gets penalty 1,
        /// which is lit. A count of 0 leaves every shape unlit.
        /// </summary>
        private void UpdateIndicator(ShapeList TheShapeList, int PenaltyCount, bool LeftToRight)
        {
            int ShapeNumber;
            // Shapes are numbered from 1; the checked cast throws if ShapeCount does not fit in an
            // int.
            int loopTo = checked((int)TheShapeList.ShapeCount);
            for (ShapeNumber = 1; ShapeNumber <= loopTo; ShapeNumber++)
            {
                int PenaltyNumber;
                if (LeftToRight)
                {
                    PenaltyNumber = ShapeNumber;
                }
                else
                {
                    PenaltyNumber = checked((int)(TheShapeList.ShapeCount + 1L - ShapeNumber));
                }

                TheShapeList[ShapeNumber] = PenaltyNumber <= PenaltyCount;
            }
        }

        /// <summary>
        /// Handles the start, stop and remove keys for one penalty slot; it returns without action
        /// when the controller or scoreboard is null or the slot index is not valid.
        /// </summary>
        private void PenaltyKeyDown(GALRARIX.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController is null)
                return;

            if (m_oScoreboard is null)
                return;

            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;

            Penalty.ExternalController PenaltyController = PenaltyListController[PenaltyIndex];
            // The cases are tested in order, so if the same key is set for both start and stop,
            // start wins.
            switch (e.KeyCode)
            {
                case var @case when @case == m_oScoreboard.Options.KeySinglePenaltyStart.Value:
                    {
                        PenaltyController.PenaltyTimeController.StartRunning();
                        break;
                    }

                case var case1 when case1 == m_oScoreboard.Options.KeySinglePenaltyStop.Value:
                    {
                        PenaltyController.PenaltyTimeController.StopRunning();
                        break;
                    }

                case var case2 when case2 == m_oScoreboard.Options.KeyRemovePenalty.Value:
                    {
                        // Removal goes ahead only if the confirmation helper returns true.
                        if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                            PenaltyListController.RemovePenalty(PenaltyController);
                        break;
                    }
            }
        }

        /// <summary>
        /// Both LEDs of a slot route to the same PenaltyKeyDown call: left LEDs use Team1 and right
        /// LEDs Team2, with index 0 for the upper row and 1 for the lower.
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

        private void lednRightPlayerNumber2_Load(object sender, EventArgs e)
        {
        }

        private void ledtRightPenaltyTime1_Load(object sender, EventArgs e)
        {
        }

        private void lednRightPlayerNumber1_Load(object sender, EventArgs e)
        {
        }

        private void lblRightPenaltyTime_Click(object sender, EventArgs e)
        {
        }

        private void lblRightPlayerNumber_Click(object sender, EventArgs e)
        {
        }

        private void MainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
        {
            // Rebinds the main clock handler to the chosen option's source and controller; for
            // timeout and time of day, the controller is null.
            var with_1 = m_oMainClockHandler;
            with_1.Source = SourceOption.Source;
            with_1.Controller = SourceOption.Controller;
        }
    }
}
