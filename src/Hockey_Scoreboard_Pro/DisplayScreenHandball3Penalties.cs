/*
 * Drives a handball display screen with three penalty slots per team. The constructor binds each
 * LED control to a number, time or string handler that reads from sources and controllers on the
 * shared HockeyScoreboardPro object, and it registers picture appliers and text auto-sizers.
 * ApplyOptions copies colours, fonts, texts, clear keys and visibility from the scoreboard options
 * between a Cover and an Uncover call, so controls do not redraw halfway through a change. Resizes
 * go through a Stretch object that scales from the layout recorded just after InitializeComponent.
 * Two penalty-count watchers light the indicator shapes, and KeyDown on the penalty LEDs starts,
 * stops or removes penalties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModularUI;
using GALRARIX.PenaltyComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.Stretch;
using GALRARIX.TimeComponents;
namespace Hockey_Scoreboard_Pro
{
	internal partial class DisplayScreenHandball3Penalties : Hockey_Scoreboard_Pro.ScoreboardScreenControlBase
	{

		/// <summary>
		/// Shared game state supplied to the constructor. Disposal sets it to null, and every key
		/// handler checks for that, so keys pressed after disposal do nothing.
		/// </summary>
		private HockeyScoreboardPro m_oScoreboard;
		/// <summary>
		/// Holds the control positions and sizes recorded at construction; StretchContents scales
		/// from these recorded values, not from the current ones.
		/// </summary>
		private MD.Stretch.Stretch m_oStretch;
		/// <summary>
		/// Suspends and resumes redrawing of the whole screen. Each Cover call in this class is
		/// paired with an Uncover at the end of the same method.
		/// </summary>
		private RedrawCover m_oCover;

		/// <summary>
		/// Holds the three main clock sources built in the constructor and calls SetMainClockSource
		/// with whichever option is current.
		/// </summary>
		private MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		/// <summary>
		/// Receives its Source and Controller from SetMainClockSource rather than in the
		/// constructor, so the clock LED follows the selected source.
		/// </summary>
		private MD.TimeComponents.TimeHandler withEventsField_m_oMainClockHandler;
		private MD.TimeComponents.TimeHandler m_oMainClockHandler {
			get { return withEventsField_m_oMainClockHandler; }
			set { withEventsField_m_oMainClockHandler = value; }
		}

		private MD.NumberComponents.NumberHandler withEventsField_m_oLeftScoreHandler;
		private MD.NumberComponents.NumberHandler m_oLeftScoreHandler {
			get { return withEventsField_m_oLeftScoreHandler; }
			set { withEventsField_m_oLeftScoreHandler = value; }
		}
		private MD.NumberComponents.NumberHandler withEventsField_m_oLeftFoulslHandler;
		private MD.NumberComponents.NumberHandler m_oLeftFoulslHandler {
			get { return withEventsField_m_oLeftFoulslHandler; }
			set { withEventsField_m_oLeftFoulslHandler = value; }
		}
		/// <summary>
		/// Maps penalty slot indexes 0 to 2 to the string and time handlers that
		/// SetupPenaltyHandler registers, and talks to the Team1 penalty list controller.
		/// </summary>
		private MD.PenaltyComponents.PenaltyListHandler m_oLeftPenaltiesHandler;
		/// <summary>
		/// Keeps the per-slot handler pairs for the left team so ApplyOptionsPenaltyHandlers can
		/// push the clear key to each of them.
		/// </summary>
		private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> withEventsField_m_oLeftPenaltyCountWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oLeftPenaltyCountWatcher {
			get { return withEventsField_m_oLeftPenaltyCountWatcher; }
			// Removes the old DataChanged subscription before it adds the new one, so assigning a
			// watcher again leaves exactly one handler attached.
			set {
				if (withEventsField_m_oLeftPenaltyCountWatcher != null) {
					withEventsField_m_oLeftPenaltyCountWatcher.DataChanged -= m_oLeftPenaltyCountWatcher_DataChanged;
				}
				withEventsField_m_oLeftPenaltyCountWatcher = value;
				if (withEventsField_m_oLeftPenaltyCountWatcher != null) {
					withEventsField_m_oLeftPenaltyCountWatcher.DataChanged += m_oLeftPenaltyCountWatcher_DataChanged;
				}
			}
		}

		private MD.NumberComponents.NumberHandler withEventsField_m_oRightScoreHandler;
		private MD.NumberComponents.NumberHandler m_oRightScoreHandler {
			get { return withEventsField_m_oRightScoreHandler; }
			set { withEventsField_m_oRightScoreHandler = value; }
		}
		private MD.NumberComponents.NumberHandler withEventsField_m_oRightFoulsHandler;
		private MD.NumberComponents.NumberHandler m_oRightFoulsHandler {
			get { return withEventsField_m_oRightFoulsHandler; }
			set { withEventsField_m_oRightFoulsHandler = value; }
		}
		/// <summary>
		/// Right-team counterpart of the left penalty list handler, bound to the Team2 penalty list
		/// controller.
		/// </summary>
		private MD.PenaltyComponents.PenaltyListHandler m_oRightPenaltiesHandler;
		private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> withEventsField_m_oRightPenaltyCountWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oRightPenaltyCountWatcher {
			get { return withEventsField_m_oRightPenaltyCountWatcher; }
			set {
				if (withEventsField_m_oRightPenaltyCountWatcher != null) {
					withEventsField_m_oRightPenaltyCountWatcher.DataChanged -= m_oRightPenaltyCountWatcher_DataChanged;
				}
				withEventsField_m_oRightPenaltyCountWatcher = value;
				if (withEventsField_m_oRightPenaltyCountWatcher != null) {
					withEventsField_m_oRightPenaltyCountWatcher.DataChanged += m_oRightPenaltyCountWatcher_DataChanged;
				}
			}
		}

		private MD.NumberComponents.NumberHandler withEventsField_m_oPeriodHandler;
		private MD.NumberComponents.NumberHandler m_oPeriodHandler {
			get { return withEventsField_m_oPeriodHandler; }
			set { withEventsField_m_oPeriodHandler = value; }
		}

		/// <summary>
		/// Sends each new string from the scoreboard's CreatedBy source to lblCreatedBy through
		/// m_oCreatedByWatcher_DataChanged.
		/// </summary>
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> withEventsField_m_oCreatedByWatcher;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher {
			get { return withEventsField_m_oCreatedByWatcher; }
			set {
				if (withEventsField_m_oCreatedByWatcher != null) {
					withEventsField_m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
				}
				withEventsField_m_oCreatedByWatcher = value;
				if (withEventsField_m_oCreatedByWatcher != null) {
					withEventsField_m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
				}
			}
		}

		/// <summary>
		/// Collects the appliers that put option file paths onto the logo and top picture boxes. It
		/// is disposed together with the handlers.
		/// </summary>
		private FileOptionApplierList m_oFileOptionAppliers;
		/// <summary>
		/// Pairs the player-number handler and the time handler of one penalty slot.
		/// SetupPenaltyHandler creates one for each slot.
		/// </summary>
		private class PenaltyHandlerInfo
		{
			private StringHandler _PlayerNumberHandler;
			public StringHandler PlayerNumberHandler {
				get { return _PlayerNumberHandler; }
				set { _PlayerNumberHandler = value; }
			}
			private TimeHandler _PenaltyTimeHandler;
			public TimeHandler PenaltyTimeHandler {
				get { return _PenaltyTimeHandler; }
				set { _PenaltyTimeHandler = value; }
			}
		}

		/// <summary>
		/// Event handlers are attached before InitializeComponent, so the Size set there can
		/// already raise SizeChanged. StretchContents skips that call because m_oStretch is still
		/// null at that point.
		/// </summary>
		public DisplayScreenHandball3Penalties(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
		{
			this.Disposed += DisplayScreenHockey_Disposed;
			this.SizeChanged += DisplayScreenHockey_SizeChanged;
			this.CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
			this.IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;

			// The selector is given SetMainClockSource as its callback; that is how choosing a
			// source reaches the main clock handler.
			m_oMainClockSourceSelector = new MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
			// Minutes-and-seconds clock, changed in minute units with multi-digit entry; the
			// penalty time handlers use the same settings.
			m_oMainClockHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
			m_oLeftFoulslHandler = new MD.NumberComponents.NumberHandler(true, false);
			m_oLeftPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
			m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
			m_oLeftPenaltyCountWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();
			m_oRightScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
			m_oRightFoulsHandler = new MD.NumberComponents.NumberHandler(true, false);
			m_oRightPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
			m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
			m_oRightPenaltyCountWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();
			m_oPeriodHandler = new MD.NumberComponents.NumberHandler(true, false);
			m_oCreatedByWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new FileOptionApplierList();

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// The scoreboard is stored after InitializeComponent has finished, so designer-time
			// events that reach key handlers find it null and return.
			m_oScoreboard = TheScoreboard;
			m_oScoreboard.RegisterWeakReference(this);

			//Save this screen's original properties and controls' sizes and positions.
			Control TempControl = this;
			Collection TempCollection = null;
			// Stretch is built after InitializeComponent and before ApplyOptions, so RecordProps
			// captures the 960 by 540 designer layout as the base for every later stretch.
			m_oStretch = new MD.Stretch.Stretch(ref TempControl, ref TempCollection);
			m_oStretch.RecordProps();
			//Any control changes called in here must be within cover or uncover sections.
			TempControl = this;
			// Everything from here on that changes controls is expected to run inside Cover and
			// Uncover, as the comment above says.
			m_oCover = new MD.Common.RedrawCover(ref TempControl);

			//Main clock source
			MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> MainClockSelectorSources = m_oMainClockSourceSelector;
			// Only the game clock source gets a controller; the timeout and time-of-day sources
			// pass null, so the main clock handler has no controller while either of them is
			// selected.
			MainClockSelectorSources.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			MainClockSelectorSources.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			MainClockSelectorSources.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
			// Starts the selector on the source currently chosen on the scoreboard.
			MainClockSelectorSources.CurrentSourceSource = m_oScoreboard.MainClockSource;
			MainClockSelectorSources = null;
			TimeHandler MainClockHandler = m_oMainClockHandler;
			LEDTime TempLedTime = ledtMainClock;
			// The LED is passed by reference, and the result is assigned back through the
			// property. The property setter removes the event handlers before adding them again,
			// so this does not double the Enter and Leave subscriptions.
			MainClockHandler.AddLEDTime(ref TempLedTime);
			ledtMainClock = TempLedTime;
			MainClockHandler = null;

			//Left team's stuff.
			LEDNumber TempLedNumber;
			NumberHandler LeftScoreHandler = m_oLeftScoreHandler;
			LeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
			LeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
			TempLedNumber = lednLeftScore;
			LeftScoreHandler.AddLEDNumber(ref TempLedNumber);
			lednLeftScore = TempLedNumber;
			LeftScoreHandler = null;
			NumberHandler LeftFoulsHandler = m_oLeftFoulslHandler;
			LeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
			LeftFoulsHandler.Controller = m_oScoreboard.Team1FoulsController;
			TempLedNumber = lednLeftFouls;
			LeftFoulsHandler.AddLEDNumber(ref TempLedNumber);
			lednLeftFouls = TempLedNumber;
			LeftFoulsHandler = null;
			//Left penalties handler
			m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
			// Slot indexes 0, 1 and 2 must match the indexes the KeyDown handlers pass to
			// PenaltyKeyDown, so row 1 on screen acts on penalty 0.
			SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
			SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);
			SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 2, lednLeftPlayerNumber3, ledtLeftPenaltyTime3);
			//Left penalties watcher
			m_oLeftPenaltyCountWatcher.Source = m_oScoreboard.Team1PenaltiesController.PenaltyCountSource;

			//Right team's stuff.
			NumberHandler RightScoreHandler = m_oRightScoreHandler;
			// Same binding pattern as the left team, but with the Team2 score, fouls and penalty
			// sources.
			RightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
			RightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
			TempLedNumber = lednRightScore;
			RightScoreHandler.AddLEDNumber(ref TempLedNumber);
			lednRightScore = TempLedNumber;
			RightScoreHandler = null;
			NumberHandler RightFoulsHandler = m_oRightFoulsHandler;
			RightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
			RightFoulsHandler.Controller = m_oScoreboard.Team2FoulsController;
			TempLedNumber = lednRightFouls;
			RightFoulsHandler.AddLEDNumber(ref TempLedNumber);
			lednRightFouls = TempLedNumber;
			RightFoulsHandler = null;
			//Right penalties handler
			m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
			// The right team's penalty rows are registered in the same 0 to 2 order as the left
			// team's.
			SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
			SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);
			SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 2, lednRightPlayerNumber3, ledtRightPenaltyTime3);
			//Right penalties watcher
			m_oRightPenaltyCountWatcher.Source = m_oScoreboard.Team2PenaltiesController.PenaltyCountSource;

			//Period.
			NumberHandler PeriodHandler = m_oPeriodHandler;
			// Binds the period LED to the formatted period value and its controller.
			PeriodHandler.Source = m_oScoreboard.PeriodFormatted;
			PeriodHandler.Controller = m_oScoreboard.PeriodController;
			TempLedNumber = lednPeriod;
			PeriodHandler.AddLEDNumber(ref TempLedNumber);
			lednPeriod = TempLedNumber;
			PeriodHandler = null;

			//Penalty indicators.
			UpdateLeftIndicator();
			// These calls read Source.Data from the count watchers, so they must stay after both
			// watcher sources are assigned above.
			UpdateRightIndicator();

			//Created by.
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

			//File options to apply
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoSmall, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// The scoreboard logo option feeds both the small and the large logo. ApplyOptions
			// then shows only one of them, depending on whether fouls are shown.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoLarge, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// The top pictures use a wrapped callback so that loading or clearing either image
			// also updates the visibility of both pictures.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

			//Auto-size text controls.
			m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
			// Each TextAutoSize groups labels that should share a font size. RefreshTextAutoSizes
			// re-runs them after font or size changes.
			m_oAutoSizePeriodFouls = new TextAutoSize(false, lblPeriod, lblLeftFouls, lblRightFouls);
			m_oAutoSizePlayerNumberPenaltyTime = new TextAutoSize(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);

			// ApplyOptions runs only after the auto-sizers exist, so its RefreshTextAutoSizes call
			// reaches all three groups.
			ApplyOptions();
			// Fits the border rectangle around the clock once the initial layout is set.
			UpdateMainClockBorder();

			//Arrow key adjustments from the Edit Screen form.
			PreviewKeyDownEventHandler TheArrowKeyHandler = UIHelper.ArrowKeys_PreviewKeyDown;
			// Attaches the arrow-key handler to this control and its children, passing Form, the
			// PowerPacks Shape, TriangleShape and ShapeList types. The two shape lists then get
			// the handler on their own children in the next two lines.
			CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(TheArrowKeyHandler, this, new Type[] {
				typeof(Form),
				typeof(Microsoft.VisualBasic.PowerPacks.Shape),
				typeof(TriangleShape),
				typeof(ShapeList)
			}, null);
			shpLeftIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
			shpRightIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
		}

		/// <summary>
		/// Creates a handler pair for one penalty slot, binds the two LEDs to it and registers both
		/// handlers with the list handler at PenaltyIndex. Because slots are added in index order,
		/// the position in PenaltyHandlers equals the slot index.
		/// </summary>
		private void SetupPenaltyHandler(MD.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, LEDNumber PlayerNumberLed, LEDTime PenaltyTimeLed)
		{
			PenaltyHandlerInfo PenaltyHandler = new PenaltyHandlerInfo();
			PenaltyHandler.PlayerNumberHandler = new MD.StringComponents.StringHandler();
			PenaltyHandler.PenaltyTimeHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			PenaltyHandler.PlayerNumberHandler.AddLEDNumber(ref PlayerNumberLed);
			PenaltyHandler.PenaltyTimeHandler.AddLEDTime(ref PenaltyTimeLed);
			PenaltyHandlers.Add(PenaltyHandler);
			// Registers the string handler under this slot index in the penalty list handler.
			PenaltyListHandler[PenaltyIndex] = PenaltyHandler.PlayerNumberHandler;
			PenaltyListHandler.set_PenaltyTimeHandler(PenaltyIndex, PenaltyHandler.PenaltyTimeHandler);
		}

		/// <summary>
		/// Builds a callback that applies the file path to the picture box the standard way and
		/// then calls UpdateTopContentVisible. The closure captures this screen, so it works on the
		/// current picture boxes.
		/// </summary>
		private FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
		{
			FileOptionApplier.ApplyDelegate TheCallback = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
			FileOptionApplier.ApplyDelegate TheOptionApplierCallback = delegate(FileOptionApplier sender, string TheUseFilePath) {
				TheCallback(sender, TheUseFilePath);
				this.UpdateTopContentVisible();
			};
			return TheOptionApplierCallback;
		}

		/// <summary>
		/// Shows both top pictures when either has an image location and hides both when neither
		/// has one. The autosized side columns of tlpTop therefore appear and disappear together.
		/// For example, a left image with an empty right path still shows both picture boxes.
		/// </summary>
		private void UpdateTopContentVisible()
		{
			bool TopPictureVisible = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);
			picPictureTopLeftPicture.Visible = TopPictureVisible;
			picPictureTopRightPicture.Visible = TopPictureVisible;
		}

		/// <summary>
		/// The Collection is reused below as the list of controls the Label ForeColor pass should
		/// leave alone.
		/// </summary>
		protected override void ApplyOptions()
		{
			Collection TempControls = new Collection();

			//This stops all control updates, which is needed for setting the size and position and other properties.
			m_oCover.Cover();

			ScoreboardOptions Options = m_oScoreboard.Options;

			// Header texts come straight from the options. The two fouls labels, and each side's
			// player and penalty labels, share one option each.
			lblTeamNameLeft.Text = Options.Team1.Name.Value;
			lblTeamNameRight.Text = Options.Team2.Name.Value;
			lblPeriod.Text = Options.TextPeriod.Value;
			lblLeftFouls.Text = Options.TextFouls.Value;
			lblRightFouls.Text = Options.TextFouls.Value;
			lblLeftPlayerNumber.Text = Options.TextPlayerNumber.Value;
			lblLeftPenaltyTime.Text = Options.TextPenaltyTime.Value;
			lblRightPlayerNumber.Text = Options.TextPlayerNumber.Value;
			lblRightPenaltyTime.Text = Options.TextPenaltyTime.Value;

			Control TempControl = this;
			Type TempType = typeof(LEDNumber);
			string TempPropertyName = "BackColor";
			object TempValue = Options.ColorNumberBackground.Value;
			Collection TempNoControls = null;
			// Sets BackColor on every LEDNumber under this control, then below on every LEDTime.
			// The value comes back by reference and is written back to the option.
			CommonFunctions.SetProperty(ref TempControl, ref TempType, ref TempPropertyName, ref TempValue, ref TempNoControls);
			Options.ColorNumberBackground.Value = TempValue == null ? default(Color) : (Color)TempValue;
			TempControl = this;
			TempType = typeof(LEDTime);
			TempPropertyName = "BackColor";
			TempValue = Options.ColorNumberBackground.Value;
			TempNoControls = null;
			CommonFunctions.SetProperty(ref TempControl, ref TempType, ref TempPropertyName, ref TempValue, ref TempNoControls);
			Options.ColorNumberBackground.Value = TempValue == null ? default(Color) : (Color)TempValue;
			lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
			lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
			TempControls.Clear();
			// The top content and team names are excluded from the general label colour pass,
			// because the team names got their own colours just above.
			TempControls.Add(cdTopDisplayContent);
			TempControls.Add(lblTeamNameLeft);
			TempControls.Add(lblTeamNameRight);
			TempControl = this;
			TempType = typeof(Label);
			TempPropertyName = "ForeColor";
			TempValue = Options.ColorTextAndBorders.Value;
			CommonFunctions.SetProperty(ref TempControl, ref TempType, ref TempPropertyName, ref TempValue, ref TempControls);
			Options.ColorTextAndBorders.Value = TempValue == null ? default(Color) : (Color)TempValue;
			cdTopDisplayContent.ForeColor = Options.ColorTextAndBorders.Value;
			shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
			// The main clock's separators use the same colour as its digits, so the designer's
			// white separators are replaced.
			ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
			ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
			lednLeftScore.ForeColor = Options.ColorScores.Value;
			lednRightScore.ForeColor = Options.ColorScores.Value;
			lednPeriod.ForeColor = Options.ColorPeriod.Value;
			lednLeftFouls.ForeColor = Options.ColorFouls.Value;
			lednRightFouls.ForeColor = Options.ColorFouls.Value;
			// Each of the six penalty rows gets the player-number colour on its number LED and the
			// penalty-time colour on both the digits and the separators of its time LED.
			lednLeftPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
			ledtLeftPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
			ledtLeftPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
			lednLeftPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
			ledtLeftPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
			ledtLeftPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
			lednLeftPlayerNumber3.ForeColor = Options.ColorPlayerNumber.Value;
			ledtLeftPenaltyTime3.ForeColor = Options.ColorPenaltyTime.Value;
			ledtLeftPenaltyTime3.SeparatorColor = Options.ColorPenaltyTime.Value;
			lednRightPlayerNumber1.ForeColor = Options.ColorPlayerNumber.Value;
			ledtRightPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
			ledtRightPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
			lednRightPlayerNumber2.ForeColor = Options.ColorPlayerNumber.Value;
			ledtRightPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
			ledtRightPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
			lednRightPlayerNumber3.ForeColor = Options.ColorPlayerNumber.Value;
			ledtRightPenaltyTime3.ForeColor = Options.ColorPenaltyTime.Value;
			ledtRightPenaltyTime3.SeparatorColor = Options.ColorPenaltyTime.Value;

			Font TempFont = lblTeamNameLeft.Font;
			// AdjustFont changes the current font by reference according to the option, and the
			// result is assigned back to the label.
			UIHelper.AdjustFont(ref TempFont, Options.FontTeam1.Value);
			lblTeamNameLeft.Font = TempFont;
			TempFont = lblTeamNameRight.Font;
			UIHelper.AdjustFont(ref TempFont, Options.FontTeam2.Value);
			lblTeamNameRight.Font = TempFont;
			TempFont = cdTopDisplayContent.MessageFont;
			UIHelper.AdjustFont(ref TempFont, Options.FontScoreboardTitle.Value);
			cdTopDisplayContent.MessageFont = TempFont;
			TempFont = lblPeriod.Font;
			UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
			lblPeriod.Font = TempFont;
			TempFont = lblLeftFouls.Font;
			UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
			lblLeftFouls.Font = TempFont;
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
			TempFont = lblRightFouls.Font;
			UIHelper.AdjustFont(ref TempFont, Options.FontOtherFieldHeaders.Value);
			lblRightFouls.Font = TempFont;
			// Runs after all header fonts are set, so the shared sizes are worked out from the new
			// fonts.
			RefreshTextAutoSizes();

			cdTopDisplayContent.Options = Options.TopDisplayContent;

			TempNoControls = null;
			// Switches the digit type of the LED controls under this screen to the chosen option.
			CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref TempNoControls);

			// Every handler, including each penalty slot's two handlers below, gets the same clear
			// key.
			m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
			m_oLeftFoulslHandler.ClearKey = Options.KeyClearValue.Value;
			m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
			m_oRightFoulsHandler.ClearKey = Options.KeyClearValue.Value;
			m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
			ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
			ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

			ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
			// Applies the highlight colour and thickness set above and decides whether the
			// highlight is shown.
			UpdateHighlightVisible();

			//Fouls visible
			lblLeftFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
			lblRightFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
			lednLeftFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
			lednRightFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
			picScoreboardLogoSmall.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
			picScoreboardLogoLarge.Visible = !Options.ScoreboardLayoutHandballShowFouls.Value;

			Options = null;

			//Move the active control if it can't have focus.
			UpdateActiveControl();

			//This resumes allowing control updates.
			m_oCover.Uncover();
		}

		/// <summary>
		/// Pushes the current clear key to every slot in one team's list.
		/// </summary>
		private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
		{
			foreach (PenaltyHandlerInfo PenaltyHandler in PenaltyHandlers) {
				ApplyOptionsPenaltyHandler(PenaltyHandler);
			}
		}

		/// <summary>
		/// Reads the clear key from the scoreboard options each time rather than taking it as a
		/// parameter.
		/// </summary>
		private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
		{
			StringHandler PlayerNumberHandler = PenaltyHandler.PlayerNumberHandler;
			PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
			PlayerNumberHandler = null;
			TimeHandler TimeHandler = PenaltyHandler.PenaltyTimeHandler;
			TimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
			TimeHandler = null;
		}

		/// <summary>
		/// Called after visibility changes in ApplyOptions, so focus is not left on a control that
		/// was just hidden.
		/// </summary>
		private void UpdateActiveControl()
		{
			if (this.ActiveControl != null) {
				//.ActiveControl maintains the calling tree, unlike .focusedControl.
				if (!ActiveControl.CanFocus) {
					//Calling the focused control may error, but the active control will give a valid one to go to. 
					this.SelectNextControl(this.ActiveControl, true, true, false, true);
				}
			}
		}

		/// <summary>
		/// The highlight shows only when the option is enabled and the form is active. Clearing the
		/// selected element makes the next Enter event choose again.
		/// </summary>
		private void UpdateHighlightVisible()
		{
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null);
		}

		/// <summary>
		/// Releases every handler, watcher and applier made in the constructor, then drops the
		/// scoreboard reference so that late key events stop at their null checks.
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

		/// <summary>
		/// Skips resizes made by code; DisplayScreenHockey_CodeResizingChanged handles those with
		/// one stretch when the code resize ends.
		/// </summary>
		private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
		{
			if (this.CodeResizing)
				return;
			StretchContents();
		}

		/// <summary>
		/// Client size recorded when a code resize begins, compared again when it ends.
		/// </summary>
		private Size m_CodeResizingSize;
		/// <summary>
		/// When code resizing ends with the same client size as at its start, nothing is stretched.
		/// Any difference, for example 960 by 540 becoming 1280 by 720, causes one StretchContents
		/// call.
		/// </summary>
		private void DisplayScreenHockey_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
		{
			if (IsCodeResizing) {
				m_CodeResizingSize = this.ClientSize;
			} else if (m_CodeResizingSize != this.ClientSize) {
				StretchContents();
			}
		}

		/// <summary>
		/// The null check covers SizeChanged events raised during InitializeComponent, before
		/// Stretch exists. The background is gray while the props are stretched and Transparent
		/// again before Uncover.
		/// </summary>
		private void StretchContents()
		{
			if (m_oStretch != null) {
				m_oCover.Cover();
				this.BackColor = Color.Gray;
				Collection TempCollection = null;
				m_oStretch.StretchProps(ref TempCollection);
				// The clock border and text sizes are recalculated from the stretched controls,
				// and the highlight is reset because its target has moved.
				UpdateMainClockBorder();
				RefreshTextAutoSizes();
				ctlHighlight.SelectedElement(null);
				this.BackColor = Color.Transparent;
				m_oCover.Uncover();
			}
		}

		private TextAutoSize m_oAutoSizeTeamNames;
		private TextAutoSize m_oAutoSizePeriodFouls;
		private TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;

		/// <summary>
		/// Each group is checked for null because a stretch can run before the constructor creates
		/// the auto-sizers.
		/// </summary>
		private void RefreshTextAutoSizes()
		{
			if (m_oAutoSizeTeamNames != null)
				m_oAutoSizeTeamNames.RefreshFont();
			if (m_oAutoSizePeriodFouls != null)
				m_oAutoSizePeriodFouls.RefreshFont();
			if (m_oAutoSizePlayerNumberPenaltyTime != null)
				m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
		}

		//Make an element highlighted when it has focus.
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			// The designer property setters attach this handler to the main clock, score, fouls,
			// period and penalty LEDs.
			ctlHighlight.SelectedElement((Control)sender);
		}

		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}

		//Non-wpf shapes don't get scaled, so a hack is needed for them.
		//Expected to only work for BoundsSpecified.All scale parameter, used by Stretch.
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Shapes in ShapeContainer1 are scaled with BoundsSpecified.All whatever specified is,
			// before the base scaling of the controls.
			if (ShapeContainer1 != null) {
				Microsoft.VisualBasic.PowerPacks.ShapeContainer TempShapeContainer = ShapeContainer1;
				CommonFunctions.ScaleShapes(ref TempShapeContainer, factor, BoundsSpecified.All);
				ShapeContainer1 = TempShapeContainer;
			}
			base.ScaleControl(factor, specified);
		}

		private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		/// <summary>
		/// Shows the latest text from the CreatedBy source.
		/// </summary>
		private void m_oCreatedByWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

		/// <summary>
		/// Keeps the border's gap around the clock equal on both sides. With the designer values,
		/// the clock at 346,91 sized 269 by 103 and the border at 338,83 give 269+2*8=285 by
		/// 103+2*8=119.
		/// </summary>
		private void UpdateMainClockBorder()
		{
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

		/// <summary>
		/// Passes false, so the left team's shapes light from the last one backwards.
		/// </summary>
		private void UpdateLeftIndicator()
		{
			UpdateIndicator(shpLeftIndicators, m_oLeftPenaltyCountWatcher.Source.Data, false);
		}

		private void UpdateRightIndicator()
		{
			UpdateIndicator(shpRightIndicators, m_oRightPenaltyCountWatcher.Source.Data, true);
		}

		/// <summary>
		/// ShapeList indexes start at 1. With two shapes and a count of 1, LeftToRight=true lights
		/// shape 1 only, and false maps i=1 to j=2, so only shape 2 lights. A count of 0 lights
		/// none, and any count of 2 or more lights all shapes.
		/// </summary>
		private void UpdateIndicator(ShapeList TheShapeList, int PenaltyCount, bool LeftToRight)
		{
			int i = 1;
			int TheShapeCount = (int)TheShapeList.ShapeCount;
			for (; i <= TheShapeCount; ++i) {
				int j;
				if (LeftToRight) {
					j = i;
				} else {
					j = (int)(TheShapeList.ShapeCount + 1 - i);
				}
				TheShapeList[i] = (j <= PenaltyCount);
			}
		}

		/// <summary>
		/// Returns without action when there is no controller, the screen is disposed, or the slot
		/// has no penalty, which happens when the team has fewer penalties than the index. Keys are
		/// checked in the order start, stop, remove, so if two options share a key, the earlier one
		/// wins.
		/// </summary>
		private void PenaltyKeyDown(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
		{
			if (PenaltyListController == null)
				return;
			if (m_oScoreboard == null)
				return;
			if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
				return;
			MD.PenaltyComponents.Penalty.ExternalController PenaltyController = PenaltyListController[PenaltyIndex];
			Keys TheKey = e.KeyCode;
			if (TheKey == m_oScoreboard.Options.KeySinglePenaltyStart.Value) {
				PenaltyController.PenaltyTimeController.StartRunning();
			} else if (TheKey == m_oScoreboard.Options.KeySinglePenaltyStop.Value) {
				PenaltyController.PenaltyTimeController.StopRunning();
			} else if (TheKey == m_oScoreboard.Options.KeyRemovePenalty.Value) {
				// The penalty is removed only if the confirmation helper returns true.
				if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
					PenaltyListController.RemovePenalty(PenaltyController);
			}
		}

		/// <summary>
		/// Each team has six KeyDown handlers; the number LED and the time LED of the same row pass
		/// the same slot index to PenaltyKeyDown.
		/// </summary>
		private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
			}
		}

		private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
			}
		}

		private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
			}
		}

		private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
			}
		}

		private void lednLeftPlayerNumber3_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 2, e);
			}
		}

		private void ledtLeftPenaltyTime3_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 2, e);
			}
		}

		/// <summary>
		/// Right-side handlers use the Team2 penalty list with the same 0 to 2 slot mapping as the
		/// left side.
		/// </summary>
		private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
			}
		}

		private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
			}
		}

		private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
			}
		}

		private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
			}
		}

		private void lednRightPlayerNumber3_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 2, e);
			}
		}

		private void ledtRightPenaltyTime3_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null) {
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 2, e);
			}
		}

		/// <summary>
		/// Callback given to the main clock selector. It copies the chosen option's source and
		/// controller into the main clock handler; the controller is null for the timeout and
		/// time-of-day options.
		/// </summary>
		private void SetMainClockSource(MainClockSourceOption SourceOption)
		{
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}
	}
}
