/*
 * Runs a handball scoreboard screen with a main clock, team scores, fouls, period, and two penalty
 * slots per team, each LED display bound to a source and controller on the shared
 * HockeyScoreboardPro object. The constructor creates the value handlers and watchers, builds the
 * controls, and connects each handler to its scoreboard source, controller and LED control. It
 * then registers logo appliers and text auto-sizers and calls ApplyOptions, which pushes texts,
 * colours, fonts, digit type, clear keys and fouls visibility from the options. Resizes go through
 * StretchContents, which is deferred while the base class reports code resizing. Key presses on
 * penalty LEDs reach PenaltyKeyDown with the team's controller and slot index, and penalty-count
 * watchers light the indicator shapes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.PenaltyComponents;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using Microsoft.VisualBasic;

namespace Hockey_Scoreboard_Pro
{
    internal partial class DisplayScreenHandball2Penalties : ScoreboardScreenControlBase
    {
        // Scoreboard

        private HockeyScoreboardPro m_oScoreboard;

        // For resizing

        private Stretch m_oStretch;
        /// <summary>
        /// Paired Cover and Uncover calls wrap ApplyOptions and StretchContents, so the many
        /// property changes in those methods happen under the cover.
        /// </summary>
        private RedrawCover m_oCover;

        // Components

        private MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        /// <summary>
        /// Its Source and Controller are assigned only in SetMainClockSource, the callback handed
        /// to m_oMainClockSourceSelector, so the clock follows whichever source the selector has
        /// current.
        /// </summary>
        [ AccessedThroughProperty("m_oMainClockHandler") ]
        private TimeHandler _m_oMainClockHandler;
        private TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        /// <summary>
        /// Drives lednLeftScore from the scoreboard's team 1 score source and controller, wired in
        /// the constructor.
        /// </summary>
        [ AccessedThroughProperty("m_oLeftScoreHandler") ]
        private NumberHandler _m_oLeftScoreHandler;
        private NumberHandler m_oLeftScoreHandler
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

        /// <summary>
        /// Drives lednLeftFouls from the team 1 fouls source and controller.
        /// </summary>
        [ AccessedThroughProperty("m_oLeftFoulslHandler") ]
        private NumberHandler _m_oLeftFoulslHandler;
        private NumberHandler m_oLeftFoulslHandler
        {
            get
            {
                return _m_oLeftFoulslHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftFoulslHandler = value;
            }
        }

        /// <summary>
        /// Maps penalty slot indexes 0 and 1 to the per-slot handlers built by SetupPenaltyHandler,
        /// under the team 1 penalty list controller.
        /// </summary>
        private PenaltyListHandler m_oLeftPenaltiesHandler;
        /// <summary>
        /// Keeps the per-slot handler pairs so ApplyOptionsPenaltyHandlers can reach them when the
        /// clear key option changes.
        /// </summary>
        private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;

        /// <summary>
        /// Watches the team 1 penalty count; each change re-lights the left indicator shapes.
        /// </summary>
        [ AccessedThroughProperty("m_oLeftPenaltyCountWatcher") ]
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> _m_oLeftPenaltyCountWatcher;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oLeftPenaltyCountWatcher
        {
            get
            {
                return _m_oLeftPenaltyCountWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on every set, but removal still matches the one added
                // earlier, because delegate equality compares target and method.
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler m_oLeftPenaltyCountWatcher_DataChangedEventHandler = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler(m_oLeftPenaltyCountWatcher_DataChanged);
                // Unhooking the old watcher before storing the new one keeps a replaced watcher
                // from still calling UpdateLeftIndicator.
                if (_m_oLeftPenaltyCountWatcher is not null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged -= m_oLeftPenaltyCountWatcher_DataChangedEventHandler;
                }

                _m_oLeftPenaltyCountWatcher = value;
                if (_m_oLeftPenaltyCountWatcher is not null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged += m_oLeftPenaltyCountWatcher_DataChangedEventHandler;
                }
            }
        }

        /// <summary>
        /// Team 2 counterpart of m_oLeftScoreHandler, bound to lednRightScore.
        /// </summary>
        [ AccessedThroughProperty("m_oRightScoreHandler") ]
        private NumberHandler _m_oRightScoreHandler;
        private NumberHandler m_oRightScoreHandler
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

        /// <summary>
        /// Team 2 counterpart of m_oLeftFoulslHandler, bound to lednRightFouls.
        /// </summary>
        [ AccessedThroughProperty("m_oRightFoulsHandler") ]
        private NumberHandler _m_oRightFoulsHandler;
        private NumberHandler m_oRightFoulsHandler
        {
            get
            {
                return _m_oRightFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightFoulsHandler = value;
            }
        }

        /// <summary>
        /// Team 2 penalty slots 0 and 1, under Team2PenaltiesController.
        /// </summary>
        private PenaltyListHandler m_oRightPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;

        /// <summary>
        /// Watches the team 2 penalty count and re-lights the right indicator shapes on each
        /// change.
        /// </summary>
        [ AccessedThroughProperty("m_oRightPenaltyCountWatcher") ]
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> _m_oRightPenaltyCountWatcher;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oRightPenaltyCountWatcher
        {
            get
            {
                return _m_oRightPenaltyCountWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler m_oRightPenaltyCountWatcher_DataChangedEventHandler = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler(m_oRightPenaltyCountWatcher_DataChanged);
                if (_m_oRightPenaltyCountWatcher is not null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged -= m_oRightPenaltyCountWatcher_DataChangedEventHandler;
                }

                _m_oRightPenaltyCountWatcher = value;
                if (_m_oRightPenaltyCountWatcher is not null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged += m_oRightPenaltyCountWatcher_DataChangedEventHandler;
                }
            }
        }

        /// <summary>
        /// Drives lednPeriod from the scoreboard's period source and controller.
        /// </summary>
        [ AccessedThroughProperty("m_oPeriodHandler") ]
        private NumberHandler _m_oPeriodHandler;
        private NumberHandler m_oPeriodHandler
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

        /// <summary>
        /// Copies the scoreboard's CreatedBy string into lblCreatedBy whenever it changes.
        /// </summary>
        [ AccessedThroughProperty("m_oCreatedByWatcher") ]
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler m_oCreatedByWatcher_DataChangedEventHandler = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged);
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChangedEventHandler;
                }

                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChangedEventHandler;
                }
            }
        }

        /// <summary>
        /// Holds the appliers that load logo and top picture files into picture boxes; the whole
        /// list is disposed with the control.
        /// </summary>
        private FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Auto-sizers are null until late in the constructor, so RefreshTextAutoSizes checks each
        /// one before use.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        private TextAutoSize m_oAutoSizePeriodFouls;
        private TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;

        // Need to prevent double stretch codes

        private Size m_CodeResizingSize;

        /// <summary>
        /// Pairs the string handler for one slot's player number with the time handler for that
        /// slot's penalty time.
        /// </summary>
        private class PenaltyHandlerInfo
        {
            private StringHandler _PlayerNumberHandler;
            private TimeHandler _PenaltyTimeHandler;

            public StringHandler PlayerNumberHandler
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

            public TimeHandler PenaltyTimeHandler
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

        public DisplayScreenHandball2Penalties(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            // These handlers are attached before InitializeComponent, so a SizeChanged raised
            // while the designer code sets Size already reaches the handler; StretchContents then
            // does nothing because m_oStretch is still null.
            Disposed += DisplayScreenHockey_Disposed;
            SizeChanged += DisplayScreenHockey_SizeChanged;
            CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;

            // SetMainClockSource is the callback this selector uses to repoint the main clock
            // handler.
            m_oMainClockSourceSelector = new MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);

            // The same minutes-and-seconds, minute-unit, multi-digit setup is used for each
            // penalty time handler in SetupPenaltyHandler.
            m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);

            m_oLeftScoreHandler = new NumberHandler(true, false);
            m_oLeftFoulslHandler = new NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new PenaltyListHandler();
            m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oLeftPenaltyCountWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();

            m_oRightScoreHandler = new NumberHandler(true, false);
            m_oRightFoulsHandler = new NumberHandler(true, false);
            m_oRightPenaltiesHandler = new PenaltyListHandler();
            m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oRightPenaltyCountWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();

            m_oPeriodHandler = new NumberHandler(true, false);
            m_oCreatedByWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();

            m_oFileOptionAppliers = new FileOptionApplierList();
            // Builds the controls. Assigning them through their properties hooks the KeyDown,
            // Enter and Leave handlers on the LED displays.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

            Control StretchContainer = this;
            Collection StretchOnlyItems = null;
            // Stretch is created and RecordProps called only after InitializeComponent, so the
            // positions recorded as its baseline are the designed 960 by 540 layout.
            m_oStretch = new Stretch(ref StretchContainer, ref StretchOnlyItems);
            m_oStretch.RecordProps();
            Control CoverContainer = this;
            m_oCover = new RedrawCover(ref CoverContainer);

            // Main Clock Source

            m_oMainClockSourceSelector.CreateSource
            (
                Source: HockeyScoreboardPro.MainClockSourceEnum.PeriodTime,
                SourceOption: new MainClockSourceOption
                (
                    TheSource: m_oScoreboard.PeriodTimeFormatted,
                    TheController: m_oScoreboard.PeriodTimeController,
                    Title: "Game Clock",
                    SourceTime: m_oScoreboard.PeriodTime,
                    ConstantRunningState: MainClockSourceOption.ConstantRunningStateEnum.None
                )
            );
            // The timeout source has no controller, unlike the game clock.
            m_oMainClockSourceSelector.CreateSource
            (
                Source: HockeyScoreboardPro.MainClockSourceEnum.Timeout,
                SourceOption: new MainClockSourceOption
                (
                    TheSource: m_oScoreboard.TimeoutTimeFormatted,
                    TheController: null,
                    Title: "Timeout",
                    SourceTime: m_oScoreboard.TimeoutTime,
                    ConstantRunningState: MainClockSourceOption.ConstantRunningStateEnum.None
                )
            );
            // Time of day has neither a controller nor a source time.
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(TheSource: m_oScoreboard.TimeOfDay, TheController: null, Title: "Time of Day", SourceTime: null, ConstantRunningState: MainClockSourceOption.ConstantRunningStateEnum.None));
            // Selecting the scoreboard's current main clock source here gives the clock its
            // initial Source and Controller through SetMainClockSource.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // Main Clock display

            LEDTime MainClockLed = ledtMainClock;
            // AddLEDTime takes the control by ref, so it goes through a local. Writing it back
            // through the property reruns the setter, which unhooks before it hooks, so Enter and
            // Leave end up attached once.
            m_oMainClockHandler.AddLEDTime(ref MainClockLed);
            ledtMainClock = MainClockLed;

            // Left score display

            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            // The same local-then-write-back pattern is used for every LEDNumber below.
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            LEDNumber NumberLed = lednLeftScore;
            m_oLeftScoreHandler.AddLEDNumber(ref NumberLed);
            lednLeftScore = NumberLed;

            // Left fouls display

            m_oLeftFoulslHandler.Source = m_oScoreboard.Team1FoulsFormatted;
            m_oLeftFoulslHandler.Controller = m_oScoreboard.Team1FoulsController;
            NumberLed = lednLeftFouls;
            m_oLeftFoulslHandler.AddLEDNumber(ref NumberLed);
            lednLeftFouls = NumberLed;

            // Left penalties display

            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            // Slot 0 uses the upper row of left LEDs and slot 1 the lower row, matching the
            // indexes used by the KeyDown handlers.
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);
            // This source must be set before UpdateLeftIndicator runs below, because that method
            // reads Source.Data.
            m_oLeftPenaltyCountWatcher.Source = m_oScoreboard.Team1PenaltiesController.PenaltyCountSource;

            // Right score display

            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            NumberLed = lednRightScore;
            m_oRightScoreHandler.AddLEDNumber(ref NumberLed);
            lednRightScore = NumberLed;

            // Right fouls display

            m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
            m_oRightFoulsHandler.Controller = m_oScoreboard.Team2FoulsController;
            NumberLed = lednRightFouls;
            m_oRightFoulsHandler.AddLEDNumber(ref NumberLed);
            lednRightFouls = NumberLed;

            // Right penalties display

            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            // Right-team slots mirror the left: index 0 on the upper row, index 1 on the lower.
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);
            m_oRightPenaltyCountWatcher.Source = m_oScoreboard.Team2PenaltiesController.PenaltyCountSource;

            // Period display

            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            NumberLed = lednPeriod;
            m_oPeriodHandler.AddLEDNumber(ref NumberLed);
            lednPeriod = NumberLed;

            // Indicators

            UpdateLeftIndicator();
            UpdateRightIndicator();

            // Created by

            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // Logos

            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoSmall, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            // Both logo boxes load the same file; ApplyOptions shows exactly one of them,
            // depending on the fouls layout option.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoLarge, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));

            // Top pictures need an extra callback to adjust for blank images

            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            // The wrapping callback recomputes top picture visibility after each file is applied.
            m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            // Position this first so they can be adjusted after applying the options

            m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
            // Grouped labels are sized together, so the period and both fouls headers change font
            // size as one set.
            m_oAutoSizePeriodFouls = new TextAutoSize(false, lblPeriod, lblLeftFouls, lblRightFouls);
            m_oAutoSizePlayerNumberPenaltyTime = new TextAutoSize(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);

            // Runs after the auto-sizers exist, so the RefreshTextAutoSizes call inside it affects
            // these labels.
            ApplyOptions();

            // Sizes the clock border around the clock as laid out by the designer, before any
            // stretch.
            UpdateMainClockBorder();

            // Allow the arrow keys to move between the controls

            CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(new PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown), this, new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(TriangleShape), typeof(ShapeList) }, null);
            shpLeftIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
            shpRightIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
        }

        /// <summary>
        /// Builds one slot: it creates the player number and time handlers, binds them to the given
        /// LEDs, keeps the pair in PenaltyHandlers, and registers both with the list handler at
        /// PenaltyIndex.
        /// </summary>
        private void SetupPenaltyHandler(PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, LEDNumber PlayerNumberLed, LEDTime PenaltyTimeLed)
        {
            var PenaltyHandlerInfo = new PenaltyHandlerInfo();

            PenaltyHandlerInfo.PlayerNumberHandler = new StringHandler();
            PenaltyHandlerInfo.PenaltyTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);

            PenaltyHandlerInfo.PlayerNumberHandler.AddLEDNumber(ref PlayerNumberLed);
            PenaltyHandlerInfo.PenaltyTimeHandler.AddLEDTime(ref PenaltyTimeLed);

            PenaltyHandlers.Add(PenaltyHandlerInfo);

            // The indexer holds the player number handler for the slot, and set_PenaltyTimeHandler
            // is the indexed setter for its time handler; both use the same PenaltyIndex.
            PenaltyListHandler[PenaltyIndex] = PenaltyHandlerInfo.PlayerNumberHandler;
            PenaltyListHandler.set_PenaltyTimeHandler(PenaltyIndex, PenaltyHandlerInfo.PenaltyTimeHandler);
        }

        /// <summary>
        /// Wraps the standard ImageLocation callback so each file change also updates top picture
        /// visibility.
        /// </summary>
        private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            FileOptionApplier.ApplyDelegate PictureBoxCallback = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return delegate (FileOptionApplier sender, string TheUseFilePath)
            {
                PictureBoxCallback(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        private void UpdateTopContentVisible()
        {
            bool TheVisible;
            // Both pictures are shown if either has an image and hidden together only when both
            // are empty. For example, with only a left image set, the empty right box stays
            // visible, so both sides keep the same width around cdTopDisplayContent.
            TheVisible = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) | !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);
            picPictureTopLeftPicture.Visible = TheVisible;
            picPictureTopRightPicture.Visible = TheVisible;
        }

        /// <summary>
        /// Everything between Cover and Uncover below is reapplied from the current options each
        /// time this runs, including the first call from the constructor.
        /// </summary>
        protected override void ApplyOptions()
        {
            Collection FontExceptions;
            ScoreboardOptions TheOptions;
            Control TargetControl;
            Type TargetType;
            string PropertyName;
            object PropertyValue;
            Collection NoExceptions;

            FontExceptions = new Collection();
            m_oCover.Cover();
            TheOptions = m_oScoreboard.Options;

            // Styles

            lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
            lblTeamNameRight.Text = TheOptions.Team2.Name.Value;
            lblPeriod.Text = TheOptions.TextPeriod.Value;
            lblLeftFouls.Text = TheOptions.TextFouls.Value;
            lblRightFouls.Text = TheOptions.TextFouls.Value;
            lblLeftPlayerNumber.Text = TheOptions.TextPlayerNumber.Value;
            lblLeftPenaltyTime.Text = TheOptions.TextPenaltyTime.Value;
            lblRightPlayerNumber.Text = TheOptions.TextPlayerNumber.Value;
            lblRightPenaltyTime.Text = TheOptions.TextPenaltyTime.Value;

            // SetProperty takes all arguments by ref, so the same locals are reloaded for each
            // call; here it sets BackColor on LEDNumber controls within this control.
            TargetControl = this;
            TargetType = typeof(LEDNumber);
            PropertyName = "BackColor";
            PropertyValue = TheOptions.ColorNumberBackground.Value;
            NoExceptions = null;
            CommonFunctions.SetProperty(ref TargetControl, ref TargetType, ref PropertyName, ref PropertyValue, ref NoExceptions);

            TargetControl = this;
            TargetType = typeof(LEDTime);
            PropertyName = "BackColor";
            PropertyValue = TheOptions.ColorNumberBackground.Value;
            NoExceptions = null;
            CommonFunctions.SetProperty(ref TargetControl, ref TargetType, ref PropertyName, ref PropertyValue, ref NoExceptions);

            lblTeamNameLeft.ForeColor = TheOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = TheOptions.ColorTeam2Name.Value;

            // Colors

            FontExceptions.Clear();
            FontExceptions.Add(cdTopDisplayContent);
            FontExceptions.Add(lblTeamNameLeft);
            FontExceptions.Add(lblTeamNameRight);
            TargetControl = this;
            TargetType = typeof(Label);
            PropertyName = "ForeColor";
            PropertyValue = TheOptions.ColorTextAndBorders.Value;
            CommonFunctions.SetProperty(ref TargetControl, ref TargetType, ref PropertyName, ref PropertyValue, ref FontExceptions);
            cdTopDisplayContent.ForeColor = TheOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = TheOptions.ColorTextAndBorders.Value;
            // The separator takes the clock colour here, replacing the white the designer gave it;
            // penalty times below do the same.
            ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
            lednLeftScore.ForeColor = TheOptions.ColorScores.Value;
            lednRightScore.ForeColor = TheOptions.ColorScores.Value;
            lednPeriod.ForeColor = TheOptions.ColorPeriod.Value;
            lednLeftFouls.ForeColor = TheOptions.ColorFouls.Value;
            lednRightFouls.ForeColor = TheOptions.ColorFouls.Value;
            lednLeftPlayerNumber1.ForeColor = TheOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime1.ForeColor = TheOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime1.SeparatorColor = TheOptions.ColorPenaltyTime.Value;
            lednLeftPlayerNumber2.ForeColor = TheOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime2.ForeColor = TheOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime2.SeparatorColor = TheOptions.ColorPenaltyTime.Value;
            lednRightPlayerNumber1.ForeColor = TheOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime1.ForeColor = TheOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime1.SeparatorColor = TheOptions.ColorPenaltyTime.Value;
            lednRightPlayerNumber2.ForeColor = TheOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime2.ForeColor = TheOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime2.SeparatorColor = TheOptions.ColorPenaltyTime.Value;

            // Fonts

            Font AdjustedFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = AdjustedFont;
            AdjustedFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontTeam2.Value);
            lblTeamNameRight.Font = AdjustedFont;
            AdjustedFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = AdjustedFont;
            AdjustedFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = AdjustedFont;
            AdjustedFont = lblLeftFouls.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblLeftFouls.Font = AdjustedFont;
            AdjustedFont = lblLeftPlayerNumber.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblLeftPlayerNumber.Font = AdjustedFont;
            AdjustedFont = lblLeftPenaltyTime.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblLeftPenaltyTime.Font = AdjustedFont;
            AdjustedFont = lblRightPlayerNumber.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblRightPlayerNumber.Font = AdjustedFont;
            AdjustedFont = lblRightPenaltyTime.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblRightPenaltyTime.Font = AdjustedFont;
            AdjustedFont = lblRightFouls.Font;
            UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
            lblRightFouls.Font = AdjustedFont;
            // Runs after all header fonts are replaced, so the auto-size groups start from the
            // adjusted fonts.
            RefreshTextAutoSizes();

            // Contents

            cdTopDisplayContent.Options = TheOptions.TopDisplayContent;

            // Digit type

            NoExceptions = null;
            // Digit type is applied to the whole control tree with no exceptions.
            CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref NoExceptions);

            // Other options

            m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oLeftFoulslHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;
            ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
            ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

            ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;

            // Recomputed here because the enabled option may have changed; focus changes handle
            // the other input.
            UpdateHighlightVisible();

            // One option picks between two layouts. When it is true, both fouls headers and LEDs
            // and the small logo are shown. When it is false, they are hidden and the large logo
            // fills the same lower middle area.
            lblLeftFouls.Visible = TheOptions.ScoreboardLayoutHandballShowFouls.Value;
            lblRightFouls.Visible = TheOptions.ScoreboardLayoutHandballShowFouls.Value;
            lednLeftFouls.Visible = TheOptions.ScoreboardLayoutHandballShowFouls.Value;
            lednRightFouls.Visible = TheOptions.ScoreboardLayoutHandballShowFouls.Value;
            picScoreboardLogoSmall.Visible = TheOptions.ScoreboardLayoutHandballShowFouls.Value;
            picScoreboardLogoLarge.Visible = !TheOptions.ScoreboardLayoutHandballShowFouls.Value;

            TheOptions = null;
            // Runs after the visibility changes, so focus moves on if the focused control, such as
            // a fouls LED, was just hidden.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (PenaltyHandlerInfo PenaltyHandler in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(PenaltyHandler);
        }

        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
        }

        /// <summary>
        /// Moves focus forward to the next tab-stop control, wrapping around, when the active
        /// control can no longer take focus.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (ActiveControl is not null && !ActiveControl.CanFocus)
            {
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // Non-short-circuit OR: the highlight is hidden if the option is off or the form is
            // inactive. For example, with the option on and the form inactive, HideHighlight is
            // true.
            ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value | !IsFormActive;
            // The same SelectedElement call that StretchContents makes after a resize.
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Disposes every handler and watcher made in the constructor and clears m_oScoreboard. Key
        /// handlers check that field for null, so key events arriving after disposal do nothing.
        /// </summary>
        private void DisplayScreenHockey_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulslHandler.Dispose();
            m_oLeftPenaltiesHandler.Dispose();
            m_oLeftPenaltyCountWatcher.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oRightPenaltiesHandler.Dispose();
            m_oRightPenaltyCountWatcher.Dispose();
            m_oPeriodHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oScoreboard = null;
        }

        private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
        {
            // Sizing done by code is handled once, when CodeResizingChanged reports that it has
            // ended.
            if (CodeResizing)
                return;
            StretchContents();
        }

        private void DisplayScreenHockey_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            // Stores the size at the start of code resizing and stretches at the end only if it
            // differs. For example, starting at 960x540 and ending at 1280x720 gives one stretch,
            // while ending at 960x540 gives none.
            if (IsCodeResizing)
                m_CodeResizingSize = ClientSize;
            else if (m_CodeResizingSize != ClientSize)
                StretchContents();
        }

        private void StretchContents()
        {
            Collection StretchOnlyItems;

            // m_oStretch is null until after InitializeComponent, so size changes during
            // construction are ignored.
            if (m_oStretch is not null)
            {
                m_oCover.Cover();
                BackColor = Color.Gray;
                StretchOnlyItems = null;
                // Scales the controls from the layout recorded in the constructor to the current
                // size.
                m_oStretch.StretchProps(ref StretchOnlyItems);
                // The border is recomputed from the clock's new position and size, then the label
                // fonts are refit to the stretched labels.
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is not null)
                m_oAutoSizeTeamNames.RefreshFont();
            if (m_oAutoSizePeriodFouls is not null)
                m_oAutoSizePeriodFouls.RefreshFont();
            if (m_oAutoSizePlayerNumberPenaltyTime is not null)
                m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
        }

        /// <summary>
        /// Enter and Leave are hooked on the LED displays through the designer properties; the
        /// highlight follows the focused one.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // ShapeContainer1 is null until InitializeComponent; the shapes inside it are scaled
            // here explicitly before the base scaling runs.
            if (ShapeContainer1 is not null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer ScaledShapeContainer = ShapeContainer1;
                CommonFunctions.ScaleShapes(ref ScaledShapeContainer, factor, BoundsSpecified.All);
                ShapeContainer1 = ScaledShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        /// <summary>
        /// Raised by m_oCreatedByWatcher; the text is copied as is.
        /// </summary>
        private void m_oCreatedByWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            // Only Size changes, and the border's Location stays put, so the clock gets equal
            // margins on all sides. With the designer values, width is 269 + 2 × (346 − 338) = 285
            // and height is 103 + 2 × (91 − 83) = 119, matching the designed border.
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        private void m_oLeftPenaltyCountWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateLeftIndicator();
        }

        private void m_oRightPenaltyCountWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateRightIndicator();
        }

        private void UpdateLeftIndicator()
        {
            // With LeftToRight false, the left team's shapes fill from their right end, the side
            // facing the centre.
            UpdateIndicator(shpLeftIndicators, m_oLeftPenaltyCountWatcher.Source.Data, false);
        }

        private void UpdateRightIndicator()
        {
            // The right team's shapes fill from their left end, also the side facing the centre.
            UpdateIndicator(shpRightIndicators, m_oRightPenaltyCountWatcher.Source.Data, true);
        }

        /// <summary>
        /// ShapeList entries are indexed from 1 to ShapeCount. Shape i is lit when its position
        /// counted from the chosen start is at most PenaltyCount. A count of 0 lights none, and any
        /// count at or above ShapeCount lights all.
        /// </summary>
        private void UpdateIndicator(ShapeList TheShapeList, int PenaltyCount, bool LeftToRight)
        {
            int i;
            int RightI;

            var loopTo = (int)TheShapeList.ShapeCount;
            for (i = 1; i <= loopTo; i++)
            {
                if (LeftToRight)
                    RightI = i;
                else
                    RightI = (int)(checked(TheShapeList.ShapeCount + 1L - i));
                // For example, with ShapeCount 2, PenaltyCount 1 and LeftToRight false: i = 1
                // gives RightI = 2, which is not lit, and i = 2 gives RightI = 1, which is lit.
                TheShapeList[i] = RightI <= PenaltyCount;
            }
        }

        /// <summary>
        /// PenaltyListController keydown() event for LED displays
        /// </summary>
        private void PenaltyKeyDown(PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            // A missing controller, a disposed screen, or a slot index with no penalty in it
            // ignores the key.
            if (PenaltyListController is null)
                return;
            if (m_oScoreboard is null)
                return;
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;
            var PenaltyController = PenaltyListController[PenaltyIndex];

            var switchExpr = e.KeyCode;
            // Keys are checked in order against the start, stop and remove option keys; if two
            // options hold the same key, the first match wins.
            if (switchExpr == m_oScoreboard.Options.KeySinglePenaltyStart.Value)
            {
                PenaltyController.PenaltyTimeController.StartRunning();
            }
            else if (switchExpr == m_oScoreboard.Options.KeySinglePenaltyStop.Value)
            {
                PenaltyController.PenaltyTimeController.StopRunning();
            }
            else if (switchExpr == m_oScoreboard.Options.KeyRemovePenalty.Value)
            {
                // The penalty is removed only after the confirmation helper agrees.
                if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                    PenaltyListController.RemovePenalty(PenaltyController);
            }
        }

        /// <summary>
        /// A slot's player number LED and time LED pass the same index, so either one controls that
        /// penalty; left-side LEDs use team 1.
        /// </summary>
        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
            }
        }

        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        /// <summary>
        /// Right-side LEDs use team 2 with the same slot indexes.
        /// </summary>
        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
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

        /// <summary>
        /// Called by m_oMainClockSourceSelector with the chosen source; for the timeout and
        /// time-of-day sources the controller is null.
        /// </summary>
        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        private void lblRightPenaltyTime_Click(object sender, EventArgs e)
        {
        }

        private void lblRightPlayerNumber_Click(object sender, EventArgs e)
        {
        }
    }
}
