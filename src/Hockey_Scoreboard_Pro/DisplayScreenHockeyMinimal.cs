/*
 * Shows a hockey scoreboard screen with a main clock, two team scores, the period, a goal
 * indicator per team and two penalty rows (player number and penalty time) per team. The
 * constructor creates handler objects, builds the controls in InitializeComponent, and then binds
 * each handler to a scoreboard source or controller and to its LED control, so scoreboard values
 * reach the display through the handlers. ApplyOptions reads the scoreboard Options into texts,
 * colors, fonts, digit type and clear keys while a redraw cover hides the repaint. On resize,
 * Stretch scales the recorded layout, and the clock border and auto-sized label fonts are
 * recomputed. Key presses on penalty LEDs go to PenaltyKeyDown, which starts, stops or removes the
 * penalty in that slot.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Hockey_Scoreboard_Pro
{
	/// <summary>
	/// A display screen tied to one HockeyScoreboardPro, passed to the base class and kept in
	/// m_oScoreboard until the control is disposed.
	/// </summary>
	[DesignerGenerated]
	internal class DisplayScreenHockeyMinimal : ScoreboardScreenControlBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Sits inside pnlRightIndicators; clicking it toggles the Team2 goal value.
		/// </summary>
		internal MD.Common.TriangleShape tsGoalRight;
		internal Label lblRightPenaltyTime;
		internal MD.Common.TriangleShape tsGoalLeft;
		internal Label lblRightPlayerNumber;
		internal Label lblLeftPenaltyTime;
		internal Label lblLeftPlayerNumber;
		/// <summary>
		/// The second right-team penalty row maps to penalty index 1; the row at y 339 is index 0.
		/// </summary>
		internal MD.LED.LEDTime ledtRightPenaltyTime2;
		internal MD.LED.LEDNumber lednRightPlayerNumber2;
		internal MD.LED.LEDTime ledtRightPenaltyTime1;
		internal MD.LED.LEDNumber lednRightPlayerNumber1;
		internal MD.LED.LEDTime ledtLeftPenaltyTime2;
		internal MD.LED.LEDNumber lednLeftPlayerNumber2;
		internal MD.LED.LEDTime ledtLeftPenaltyTime1;
		internal MD.LED.LEDNumber lednLeftPlayerNumber1;
		internal Panel pnlRightIndicators;
		internal MD.LED.LEDTime ledtMainClock;
		internal MD.LED.LEDNumber lednLeftScore;
		internal Label lblPeriod;
		internal MD.LED.LEDNumber lednRightScore;
		internal Label lblCreatedBy;
		internal MD.LED.LEDNumber lednPeriod;
		internal PictureBox picScoreboardLogo;
		internal MD.Common.Highlight ctlHighlight;
		internal Panel pnlLeftIndicators;
		internal Label lblTeamNameRight;
		internal Label lblTeamNameLeft;
		internal Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder;
		internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		internal Label lblGoal;

		/// <summary>
		/// Cleared in the Disposed handler, so every key handler checks it for null before use.
		/// </summary>
		private HockeyScoreboardPro m_oScoreboard;
		/// <summary>
		/// Records the layout built by InitializeComponent and scales it whenever the control is
		/// resized.
		/// </summary>
		private MD.Stretch.Stretch m_oStretch;
		/// <summary>
		/// ApplyOptions and StretchContents wrap their bulk changes between Cover and Uncover.
		/// </summary>
		private MD.Common.RedrawCover m_oCover;
		/// <summary>
		/// Maps each main clock source to its option; its callback,
		/// MainClockSourceSelector_SetSource, rebinds m_oMainClockHandler to the chosen source.
		/// </summary>
		private MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
		private MD.TimeComponents.TimeHandler m_oMainClockHandler;
		private MD.NumberComponents.NumberHandler m_oLeftScoreHandler;
		private MD.PenaltyComponents.PenaltyListHandler m_oLeftPenaltiesHandler;
		/// <summary>
		/// Position in the list equals the penalty index, because SetupPenaltyHandler is called for
		/// index 0 and then for index 1.
		/// </summary>
		private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;
		private MD.NumberComponents.NumberHandler m_oRightScoreHandler;
		private MD.PenaltyComponents.PenaltyListHandler m_oRightPenaltiesHandler;
		private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;
		private MD.NumberComponents.NumberHandler m_oPeriodHandler;
		private MD.PossessionComponents.PossessionHandler m_oGoalHandler;
		private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher;
		private MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
		private MD.Common.TextAutoSize m_oAutoSizeTeamNames;
		private MD.Common.TextAutoSize m_oAutoSizeGoalPeriodShotsOnGoal;
		private MD.Common.TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;
		/// <summary>
		/// Client size captured when a code resize starts, compared with the size when it ends.
		/// </summary>
		private Size m_CodeResizingSize;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the container throws.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds and positions every child on a 960x540 layout, which Stretch later records as its
		/// baseline. It also wires the Enter and Leave events that move ctlHighlight, and the
		/// KeyDown events on the penalty LEDs. Layout is suspended until the end so the many
		/// property changes do not each trigger a layout pass.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			tsGoalRight = new MD.Common.TriangleShape();
			lblRightPenaltyTime = new Label();
			tsGoalLeft = new MD.Common.TriangleShape();
			lblRightPlayerNumber = new Label();
			lblLeftPenaltyTime = new Label();
			lblLeftPlayerNumber = new Label();
			ledtRightPenaltyTime2 = new MD.LED.LEDTime();
			lednRightPlayerNumber2 = new MD.LED.LEDNumber();
			ledtRightPenaltyTime1 = new MD.LED.LEDTime();
			lednRightPlayerNumber1 = new MD.LED.LEDNumber();
			ledtLeftPenaltyTime2 = new MD.LED.LEDTime();
			lednLeftPlayerNumber2 = new MD.LED.LEDNumber();
			ledtLeftPenaltyTime1 = new MD.LED.LEDTime();
			lednLeftPlayerNumber1 = new MD.LED.LEDNumber();
			pnlRightIndicators = new Panel();
			ledtMainClock = new MD.LED.LEDTime();
			lednLeftScore = new MD.LED.LEDNumber();
			lblPeriod = new Label();
			lednRightScore = new MD.LED.LEDNumber();
			lblCreatedBy = new Label();
			lednPeriod = new MD.LED.LEDNumber();
			picScoreboardLogo = new PictureBox();
			ctlHighlight = new MD.Common.Highlight();
			pnlLeftIndicators = new Panel();
			lblTeamNameRight = new Label();
			lblTeamNameLeft = new Label();
			shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			lblGoal = new Label();
			pnlRightIndicators.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picScoreboardLogo).BeginInit();
			pnlLeftIndicators.SuspendLayout();
			SuspendLayout();
			//
			//tsGoalRight
			//
			tsGoalRight.BackColor = Color.FromArgb(255, 128, 0);
			tsGoalRight.BorderColor = Color.Black;
			tsGoalRight.BorderWidth = 0;
			tsGoalRight.Location = new Point(11, 11);
			tsGoalRight.Name = "tsGoalRight";
			tsGoalRight.Size = new Size(38, 38);
			tsGoalRight.TabIndex = 2;
			tsGoalRight.TabStop = false;
			tsGoalRight.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Right;
			tsGoalRight.Click += tsGoalRight_Click;
			//
			//lblRightPenaltyTime
			//
			lblRightPenaltyTime.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblRightPenaltyTime.ForeColor = Color.Black;
			lblRightPenaltyTime.Location = new Point(727, 277);
			lblRightPenaltyTime.Name = "lblRightPenaltyTime";
			lblRightPenaltyTime.Size = new Size(208, 56);
			lblRightPenaltyTime.TabIndex = 808;
			lblRightPenaltyTime.Text = "PENALTY";
			lblRightPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
			lblRightPenaltyTime.UseMnemonic = false;
			//
			//tsGoalLeft
			//
			tsGoalLeft.BackColor = Color.FromArgb(255, 128, 0);
			tsGoalLeft.BorderColor = Color.Black;
			tsGoalLeft.BorderWidth = 0;
			tsGoalLeft.Location = new Point(11, 11);
			tsGoalLeft.Name = "tsGoalLeft";
			tsGoalLeft.Size = new Size(38, 38);
			tsGoalLeft.TabIndex = 0;
			tsGoalLeft.TabStop = false;
			tsGoalLeft.TriangleDirection = MD.Common.TriangleShape.TriangleDirectionEnum.Left;
			tsGoalLeft.Click += tsGoalLeft_Click;
			//
			//lblRightPlayerNumber
			//
			lblRightPlayerNumber.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblRightPlayerNumber.ForeColor = Color.Black;
			lblRightPlayerNumber.Location = new Point(560, 277);
			lblRightPlayerNumber.Name = "lblRightPlayerNumber";
			lblRightPlayerNumber.Size = new Size(167, 56);
			lblRightPlayerNumber.TabIndex = 807;
			lblRightPlayerNumber.Text = "PLAYER";
			lblRightPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
			lblRightPlayerNumber.UseMnemonic = false;
			//
			//lblLeftPenaltyTime
			//
			lblLeftPenaltyTime.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblLeftPenaltyTime.ForeColor = Color.Black;
			lblLeftPenaltyTime.Location = new Point(167, 277);
			lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
			lblLeftPenaltyTime.Size = new Size(208, 56);
			lblLeftPenaltyTime.TabIndex = 806;
			lblLeftPenaltyTime.Text = "PENALTY";
			lblLeftPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftPenaltyTime.UseMnemonic = false;
			//
			//lblLeftPlayerNumber
			//
			lblLeftPlayerNumber.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblLeftPlayerNumber.ForeColor = Color.Black;
			lblLeftPlayerNumber.Location = new Point(0, 277);
			lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
			lblLeftPlayerNumber.Size = new Size(167, 56);
			lblLeftPlayerNumber.TabIndex = 805;
			lblLeftPlayerNumber.Text = "PLAYER";
			lblLeftPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftPlayerNumber.UseMnemonic = false;
			//
			//ledtRightPenaltyTime2
			//
			ledtRightPenaltyTime2.BackColor = Color.Black;
			ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtRightPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtRightPenaltyTime2.FontSize = 72;
			ledtRightPenaltyTime2.ForeColor = Color.Red;
			ledtRightPenaltyTime2.Location = new Point(730, 442);
			ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
			ledtRightPenaltyTime2.PaddingHoriz = 9;
			ledtRightPenaltyTime2.PaddingSeparator = 12;
			ledtRightPenaltyTime2.PaddingVertical = 8;
			ledtRightPenaltyTime2.Parts = new long[] { 19L, 99L };
			ledtRightPenaltyTime2.SeparatorColor = Color.White;
			ledtRightPenaltyTime2.ShowSeparators = true;
			ledtRightPenaltyTime2.Size = new Size(202, 88);
			ledtRightPenaltyTime2.Spacing = 12;
			ledtRightPenaltyTime2.TabIndex = 13;
			ledtRightPenaltyTime2.Text = "12:34";
			ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtRightPenaltyTime2.Leave += HighlightElement_Leave;
			ledtRightPenaltyTime2.Enter += HighlightElement_Enter;
			ledtRightPenaltyTime2.KeyDown += ledtRightPenaltyTime2_KeyDown;
			//
			//lednRightPlayerNumber2
			//
			lednRightPlayerNumber2.BackColor = Color.Black;
			lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednRightPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednRightPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightPlayerNumber2.FontSize = 72;
			lednRightPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
			lednRightPlayerNumber2.Location = new Point(588, 442);
			lednRightPlayerNumber2.MaxValue = 99L;
			lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
			lednRightPlayerNumber2.PaddingHoriz = 9;
			lednRightPlayerNumber2.PaddingVertical = 8;
			lednRightPlayerNumber2.Size = new Size(110, 88);
			lednRightPlayerNumber2.Spacing = 12;
			lednRightPlayerNumber2.TabIndex = 12;
			lednRightPlayerNumber2.Text = "88";
			lednRightPlayerNumber2.Leave += HighlightElement_Leave;
			lednRightPlayerNumber2.Enter += HighlightElement_Enter;
			lednRightPlayerNumber2.KeyDown += lednRightPlayerNumber2_KeyDown;
			//
			//ledtRightPenaltyTime1
			//
			ledtRightPenaltyTime1.BackColor = Color.Black;
			ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtRightPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtRightPenaltyTime1.FontSize = 72;
			ledtRightPenaltyTime1.ForeColor = Color.Red;
			ledtRightPenaltyTime1.Location = new Point(730, 339);
			ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
			ledtRightPenaltyTime1.PaddingHoriz = 9;
			ledtRightPenaltyTime1.PaddingSeparator = 12;
			ledtRightPenaltyTime1.PaddingVertical = 8;
			ledtRightPenaltyTime1.Parts = new long[] { 19L, 99L };
			ledtRightPenaltyTime1.SeparatorColor = Color.White;
			ledtRightPenaltyTime1.ShowSeparators = true;
			ledtRightPenaltyTime1.Size = new Size(202, 88);
			ledtRightPenaltyTime1.Spacing = 12;
			ledtRightPenaltyTime1.TabIndex = 11;
			ledtRightPenaltyTime1.Text = "12:34";
			ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtRightPenaltyTime1.Leave += HighlightElement_Leave;
			ledtRightPenaltyTime1.Enter += HighlightElement_Enter;
			ledtRightPenaltyTime1.KeyDown += ledtRightPenaltyTime1_KeyDown;
			//
			//lednRightPlayerNumber1
			//
			lednRightPlayerNumber1.BackColor = Color.Black;
			lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednRightPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednRightPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightPlayerNumber1.FontSize = 72;
			lednRightPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
			lednRightPlayerNumber1.Location = new Point(588, 339);
			lednRightPlayerNumber1.MaxValue = 99L;
			lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
			lednRightPlayerNumber1.PaddingHoriz = 9;
			lednRightPlayerNumber1.PaddingVertical = 8;
			lednRightPlayerNumber1.Size = new Size(110, 88);
			lednRightPlayerNumber1.Spacing = 12;
			lednRightPlayerNumber1.TabIndex = 10;
			lednRightPlayerNumber1.Text = "88";
			lednRightPlayerNumber1.KeyDown += lednRightPlayerNumber1_KeyDown;
			lednRightPlayerNumber1.Leave += HighlightElement_Leave;
			lednRightPlayerNumber1.Enter += HighlightElement_Enter;
			//
			//ledtLeftPenaltyTime2
			//
			ledtLeftPenaltyTime2.BackColor = Color.Black;
			ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtLeftPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtLeftPenaltyTime2.FontSize = 72;
			ledtLeftPenaltyTime2.ForeColor = Color.Red;
			ledtLeftPenaltyTime2.Location = new Point(170, 442);
			ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
			ledtLeftPenaltyTime2.PaddingHoriz = 9;
			ledtLeftPenaltyTime2.PaddingSeparator = 12;
			ledtLeftPenaltyTime2.PaddingVertical = 8;
			ledtLeftPenaltyTime2.Parts = new long[] { 19L, 99L };
			ledtLeftPenaltyTime2.SeparatorColor = Color.White;
			ledtLeftPenaltyTime2.ShowSeparators = true;
			ledtLeftPenaltyTime2.Size = new Size(202, 88);
			ledtLeftPenaltyTime2.Spacing = 12;
			ledtLeftPenaltyTime2.TabIndex = 7;
			ledtLeftPenaltyTime2.Text = "12:34";
			ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtLeftPenaltyTime2.KeyDown += ledtLeftPenaltyTime2_KeyDown;
			ledtLeftPenaltyTime2.Leave += HighlightElement_Leave;
			ledtLeftPenaltyTime2.Enter += HighlightElement_Enter;
			//
			//lednLeftPlayerNumber2
			//
			lednLeftPlayerNumber2.BackColor = Color.Black;
			lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednLeftPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednLeftPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftPlayerNumber2.FontSize = 72;
			lednLeftPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
			lednLeftPlayerNumber2.Location = new Point(28, 442);
			lednLeftPlayerNumber2.MaxValue = 99L;
			lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
			lednLeftPlayerNumber2.PaddingHoriz = 9;
			lednLeftPlayerNumber2.PaddingVertical = 8;
			lednLeftPlayerNumber2.Size = new Size(110, 88);
			lednLeftPlayerNumber2.Spacing = 12;
			lednLeftPlayerNumber2.TabIndex = 6;
			lednLeftPlayerNumber2.Text = "88";
			lednLeftPlayerNumber2.KeyDown += lednLeftPlayerNumber2_KeyDown;
			lednLeftPlayerNumber2.Leave += HighlightElement_Leave;
			lednLeftPlayerNumber2.Enter += HighlightElement_Enter;
			//
			//ledtLeftPenaltyTime1
			//
			ledtLeftPenaltyTime1.BackColor = Color.Black;
			ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtLeftPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtLeftPenaltyTime1.FontSize = 72;
			ledtLeftPenaltyTime1.ForeColor = Color.Red;
			ledtLeftPenaltyTime1.Location = new Point(170, 339);
			ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
			ledtLeftPenaltyTime1.PaddingHoriz = 9;
			ledtLeftPenaltyTime1.PaddingSeparator = 12;
			ledtLeftPenaltyTime1.PaddingVertical = 8;
			ledtLeftPenaltyTime1.Parts = new long[] { 19L, 99L };
			ledtLeftPenaltyTime1.SeparatorColor = Color.White;
			ledtLeftPenaltyTime1.ShowSeparators = true;
			ledtLeftPenaltyTime1.Size = new Size(202, 88);
			ledtLeftPenaltyTime1.Spacing = 12;
			ledtLeftPenaltyTime1.TabIndex = 5;
			ledtLeftPenaltyTime1.Text = "12:34";
			ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtLeftPenaltyTime1.KeyDown += ledtLeftPenaltyTime1_KeyDown;
			ledtLeftPenaltyTime1.Leave += HighlightElement_Leave;
			ledtLeftPenaltyTime1.Enter += HighlightElement_Enter;
			//
			//lednLeftPlayerNumber1
			//
			lednLeftPlayerNumber1.BackColor = Color.Black;
			lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednLeftPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednLeftPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftPlayerNumber1.FontSize = 72;
			lednLeftPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
			lednLeftPlayerNumber1.Location = new Point(28, 339);
			lednLeftPlayerNumber1.MaxValue = 99L;
			lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
			lednLeftPlayerNumber1.PaddingHoriz = 9;
			lednLeftPlayerNumber1.PaddingVertical = 8;
			lednLeftPlayerNumber1.Size = new Size(110, 88);
			lednLeftPlayerNumber1.Spacing = 12;
			lednLeftPlayerNumber1.TabIndex = 4;
			lednLeftPlayerNumber1.Text = "88";
			lednLeftPlayerNumber1.KeyDown += lednLeftPlayerNumber1_KeyDown;
			lednLeftPlayerNumber1.Leave += HighlightElement_Leave;
			lednLeftPlayerNumber1.Enter += HighlightElement_Enter;
			//
			//pnlRightIndicators
			//
			pnlRightIndicators.BackColor = Color.Black;
			pnlRightIndicators.Controls.Add(tsGoalRight);
			pnlRightIndicators.Location = new Point(560, 185);
			pnlRightIndicators.Name = "pnlRightIndicators";
			pnlRightIndicators.Size = new Size(61, 61);
			pnlRightIndicators.TabIndex = 8;
			//
			//ledtMainClock
			//
			ledtMainClock.BackColor = Color.Black;
			ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtMainClock.FontSize = 95;
			ledtMainClock.ForeColor = Color.Red;
			ledtMainClock.Location = new Point(325, 17);
			ledtMainClock.Name = "ledtMainClock";
			ledtMainClock.PaddingHoriz = 12;
			ledtMainClock.PaddingSeparator = 16;
			ledtMainClock.PaddingVertical = 11;
			ledtMainClock.Parts = new long[] { 99L, 99L };
			ledtMainClock.SeparatorColor = Color.White;
			ledtMainClock.ShowSeparators = true;
			ledtMainClock.Size = new Size(311, 117);
			ledtMainClock.Spacing = 16;
			ledtMainClock.TabIndex = 0;
			ledtMainClock.Text = "23:45";
			ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			ledtMainClock.Leave += HighlightElement_Leave;
			ledtMainClock.Enter += HighlightElement_Enter;
			//
			//lednLeftScore
			//
			lednLeftScore.BackColor = Color.Black;
			lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftScore.FontSize = 123;
			lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
			lednLeftScore.Location = new Point(63, 87);
			lednLeftScore.MaxValue = 99L;
			lednLeftScore.Name = "lednLeftScore";
			lednLeftScore.PaddingHoriz = 15;
			lednLeftScore.PaddingVertical = 14;
			lednLeftScore.Size = new Size(187, 151);
			lednLeftScore.Spacing = 21;
			lednLeftScore.TabIndex = 1;
			lednLeftScore.Text = "88";
			lednLeftScore.Leave += HighlightElement_Leave;
			lednLeftScore.Enter += HighlightElement_Enter;
			//
			//lblPeriod
			//
			lblPeriod.BackColor = Color.Transparent;
			lblPeriod.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblPeriod.ForeColor = Color.Black;
			lblPeriod.Location = new Point(400, 277);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new Size(160, 56);
			lblPeriod.TabIndex = 6;
			lblPeriod.Text = "PERIOD";
			lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
			lblPeriod.UseMnemonic = false;
			//
			//lednRightScore
			//
			lednRightScore.BackColor = Color.Black;
			lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightScore.FontSize = 123;
			lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
			lednRightScore.Location = new Point(711, 87);
			lednRightScore.MaxValue = 99L;
			lednRightScore.Name = "lednRightScore";
			lednRightScore.PaddingHoriz = 15;
			lednRightScore.PaddingVertical = 14;
			lednRightScore.Size = new Size(187, 151);
			lednRightScore.Spacing = 21;
			lednRightScore.TabIndex = 2;
			lednRightScore.Text = "88";
			lednRightScore.Leave += HighlightElement_Leave;
			lednRightScore.Enter += HighlightElement_Enter;
			//
			//lblCreatedBy
			//
			lblCreatedBy.Font = new Font("Arial", 10F, FontStyle.Bold);
			lblCreatedBy.ForeColor = Color.Black;
			lblCreatedBy.Location = new Point(316, 151);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new Size(328, 25);
			lblCreatedBy.TabIndex = 2;
			lblCreatedBy.Text = "www.norrirex.com";
			lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
			lblCreatedBy.UseMnemonic = false;
			//
			//lednPeriod
			//
			lednPeriod.BackColor = Color.Black;
			lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25F);
			lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednPeriod.FontSize = 72;
			lednPeriod.ForeColor = Color.FromArgb(0, 192, 0);
			lednPeriod.Location = new Point(451, 339);
			lednPeriod.MaxValue = 9L;
			lednPeriod.Name = "lednPeriod";
			lednPeriod.PaddingHoriz = 9;
			lednPeriod.PaddingVertical = 8;
			lednPeriod.Size = new Size(58, 88);
			lednPeriod.Spacing = 12;
			lednPeriod.TabIndex = 3;
			lednPeriod.Text = "9";
			lednPeriod.Leave += HighlightElement_Leave;
			lednPeriod.Enter += HighlightElement_Enter;
			//
			//picScoreboardLogo
			//
			picScoreboardLogo.Location = new Point(396, 442);
			picScoreboardLogo.Name = "picScoreboardLogo";
			picScoreboardLogo.Size = new Size(168, 88);
			picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
			picScoreboardLogo.TabIndex = 772;
			picScoreboardLogo.TabStop = false;
			//
			//ctlHighlight
			//
			ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
			ctlHighlight.HideHighlight = false;
			ctlHighlight.Location = new Point(523, 345);
			ctlHighlight.Name = "ctlHighlight";
			ctlHighlight.Size = new Size(30, 22);
			ctlHighlight.TabIndex = 9;
			ctlHighlight.TabStop = false;
			ctlHighlight.Thickness = 3L;
			ctlHighlight.ThicknessProportion = 1F;
			//
			//pnlLeftIndicators
			//
			pnlLeftIndicators.BackColor = Color.Black;
			pnlLeftIndicators.Controls.Add(tsGoalLeft);
			pnlLeftIndicators.Location = new Point(339, 185);
			pnlLeftIndicators.Name = "pnlLeftIndicators";
			pnlLeftIndicators.Size = new Size(61, 61);
			pnlLeftIndicators.TabIndex = 5;
			//
			//lblTeamNameRight
			//
			lblTeamNameRight.BackColor = Color.Transparent;
			lblTeamNameRight.Font = new Font("Arial", 36F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			lblTeamNameRight.ForeColor = Color.Black;
			lblTeamNameRight.Location = new Point(653, 4);
			lblTeamNameRight.Name = "lblTeamNameRight";
			lblTeamNameRight.Size = new Size(303, 77);
			lblTeamNameRight.TabIndex = 10;
			lblTeamNameRight.Text = "Team 2 N";
			lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameRight.UseMnemonic = false;
			//
			//lblTeamNameLeft
			//
			lblTeamNameLeft.BackColor = Color.Transparent;
			lblTeamNameLeft.Font = new Font("Arial", 36F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			lblTeamNameLeft.ForeColor = Color.Black;
			lblTeamNameLeft.Location = new Point(5, 4);
			lblTeamNameLeft.Name = "lblTeamNameLeft";
			lblTeamNameLeft.Size = new Size(303, 77);
			lblTeamNameLeft.TabIndex = 3;
			lblTeamNameLeft.Text = "Team 1gy";
			lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameLeft.UseMnemonic = false;
			//
			//shpMainClockBorder
			//
			shpMainClockBorder.BorderColor = Color.Black;
			shpMainClockBorder.BorderWidth = 6;
			shpMainClockBorder.FillColor = Color.Transparent;
			shpMainClockBorder.Location = new Point(317, 9);
			shpMainClockBorder.Name = "shpMainClockBorder";
			shpMainClockBorder.SelectionColor = Color.Transparent;
			shpMainClockBorder.Size = new Size(327, 133);
			//
			//ShapeContainer1
			//
			ShapeContainer1.Location = new Point(0, 0);
			ShapeContainer1.Margin = new Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { shpMainClockBorder });
			ShapeContainer1.Size = new Size(960, 540);
			ShapeContainer1.TabIndex = 26;
			ShapeContainer1.TabStop = false;
			//
			//lblGoal
			//
			lblGoal.BackColor = Color.Transparent;
			lblGoal.Font = new Font("Arial", 21F, FontStyle.Bold | FontStyle.Underline);
			lblGoal.ForeColor = Color.Black;
			lblGoal.Location = new Point(410, 187);
			lblGoal.Name = "lblGoal";
			lblGoal.Size = new Size(140, 56);
			lblGoal.TabIndex = 814;
			lblGoal.Text = "GOAL";
			lblGoal.TextAlign = ContentAlignment.MiddleCenter;
			lblGoal.UseMnemonic = false;
			//
			//DisplayScreenHockeyMinimal
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoValidate = AutoValidate.EnablePreventFocusChange;
			BackColor = Color.Transparent;
			Controls.Add(lblGoal);
			Controls.Add(ledtMainClock);
			Controls.Add(lednPeriod);
			Controls.Add(lblCreatedBy);
			Controls.Add(lednRightScore);
			Controls.Add(lblPeriod);
			Controls.Add(lblRightPenaltyTime);
			Controls.Add(lblRightPlayerNumber);
			Controls.Add(lednLeftScore);
			Controls.Add(lblLeftPenaltyTime);
			Controls.Add(lblLeftPlayerNumber);
			Controls.Add(ledtRightPenaltyTime2);
			Controls.Add(lednRightPlayerNumber2);
			Controls.Add(lblTeamNameLeft);
			Controls.Add(ledtRightPenaltyTime1);
			Controls.Add(lblTeamNameRight);
			Controls.Add(lednRightPlayerNumber1);
			Controls.Add(pnlLeftIndicators);
			Controls.Add(ledtLeftPenaltyTime2);
			Controls.Add(lednLeftPlayerNumber2);
			Controls.Add(ledtLeftPenaltyTime1);
			Controls.Add(pnlRightIndicators);
			Controls.Add(lednLeftPlayerNumber1);
			Controls.Add(ctlHighlight);
			Controls.Add(picScoreboardLogo);
			Controls.Add(ShapeContainer1);
			DoubleBuffered = true;
			Name = "DisplayScreenHockeyMinimal";
			Size = new Size(960, 540);
			pnlRightIndicators.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picScoreboardLogo).EndInit();
			pnlLeftIndicators.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Order matters here: the LED controls exist only after InitializeComponent, so every
		/// AddLED call and every binding comes after it. Stretch records properties before
		/// ApplyOptions changes fonts, and the auto-size objects are created before ApplyOptions
		/// calls RefreshTextAutoSizes.
		/// </summary>
		public DisplayScreenHockeyMinimal(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
		{
			Disposed += new EventHandler(DisplayScreenHockey_Disposed);
			// SizeChanged is subscribed before InitializeComponent sets Size, so StretchContents
			// can run while m_oStretch is still null; that case is handled by its null check.
			SizeChanged += new EventHandler(DisplayScreenHockey_SizeChanged);
			CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
			IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;
			m_oMainClockSourceSelector = new MD.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(MainClockSourceSelector_SetSource);
			m_oMainClockHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new MD.NumberComponents.NumberHandler(true);
			m_oLeftPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
			m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
			m_oRightScoreHandler = new MD.NumberComponents.NumberHandler(true);
			m_oRightPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
			m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
			m_oPeriodHandler = new MD.NumberComponents.NumberHandler(true);
			m_oGoalHandler = new MD.PossessionComponents.PossessionHandler();
			m_oGoalHandler.UpdateDisplay += m_oGoalHandler_UpdateDisplay;
			m_oGoalHandler.ValueChanged += m_oGoalHandler_ValueChanged;
			m_oCreatedByWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
			m_oFileOptionAppliers = new MD.OptionsModularUI.FileOptionApplierList();
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			m_oScoreboard = TheScoreboard;
			m_oScoreboard.RegisterWeakReference(this);
			Control StretchTarget = this;
			Collection StretchExclusions = null;
			// Stretch takes its arguments by ref, so locals are passed; no exclusion collection is
			// given.
			m_oStretch = new MD.Stretch.Stretch(ref StretchTarget, ref StretchExclusions);
			m_oStretch.RecordProps();
			Control CoverTarget = this;
			m_oCover = new MD.Common.RedrawCover(ref CoverTarget);
			{
				// Only the game clock source supplies a controller; Timeout and TimeOfDay pass
				// null, so while either is selected the main clock handler has no controller.
				m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime));
				m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime));
				m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null));
				// The starting source is whichever one the scoreboard's MainClockSource holds.
				m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
			}
			{
				// No Source is set here; MainClockSourceSelector_SetSource supplies Source and
				// Controller.
				m_oMainClockHandler.AddLEDTime(ref ledtMainClock);
			}
			{
				m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
				m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
				m_oLeftScoreHandler.AddLEDNumber(ref lednLeftScore);
			}
			// The list handler gets the team's penalty controller before its slots are registered.
			m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
			// Slot 0 feeds the upper left penalty row and slot 1 the lower one.
			SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
			SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);
			{
				m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
				m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
				m_oRightScoreHandler.AddLEDNumber(ref lednRightScore);
			}
			m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
			SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
			SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);
			{
				m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
				m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
				m_oPeriodHandler.AddLEDNumber(ref lednPeriod);
			}
			{
				// After this, the goal handler raises UpdateDisplay to repaint the triangles and
				// ValueChanged to write the value back through GoalSet.
				m_oGoalHandler.Source = m_oScoreboard.Goal;
			}
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			// Binds the logo file option to the picture box's ImageLocation property.
			m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// Three label groups; RefreshTextAutoSizes refreshes the fonts of each group.
			m_oAutoSizeTeamNames = new MD.Common.TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
			m_oAutoSizeGoalPeriodShotsOnGoal = new MD.Common.TextAutoSize(false, lblGoal, lblPeriod);
			m_oAutoSizePlayerNumberPenaltyTime = new MD.Common.TextAutoSize(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);
			ApplyOptions();
			// Sizes the clock border from the clock's current bounds.
			UpdateMainClockBorder();
			PreviewKeyDownEventHandler KeyDownHandlerToAdd = UIHelper.ArrowKeys_PreviewKeyDown;
			// Adds the arrow-key preview handler to this control and its children, skipping the
			// listed types such as shapes and forms.
			MD.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(KeyDownHandlerToAdd, this, new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(MD.Common.TriangleShape), typeof(MD.Common.ShapeList) });
		}

		/// <summary>
		/// Pairs the player number handler and the penalty time handler for one penalty slot. The
		/// pairs are kept so ApplyOptions can later set their clear keys.
		/// </summary>
		private class PenaltyHandlerInfo
		{
			public PenaltyHandlerInfo()
			{
			}

			private MD.StringComponents.StringHandler _PlayerNumberHandler;
			public MD.StringComponents.StringHandler PlayerNumberHandler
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

			private MD.TimeComponents.TimeHandler _PenaltyTimeHandler;
			public MD.TimeComponents.TimeHandler PenaltyTimeHandler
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
		/// Creates a handler pair for one slot and attaches it to that slot's two LEDs. It adds the
		/// pair to the team's list and registers both handlers with the list handler at
		/// PenaltyIndex. The player number uses a StringHandler even though it displays on an
		/// LEDNumber.
		/// </summary>
		private void SetupPenaltyHandler(MD.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, MD.LED.LEDNumber PlayerNumberLed, MD.LED.LEDTime PenaltyTimeLed)
		{
			var NewPenaltyHandler = new PenaltyHandlerInfo();
			{
				NewPenaltyHandler.PlayerNumberHandler = new MD.StringComponents.StringHandler();
				NewPenaltyHandler.PenaltyTimeHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
				{
					NewPenaltyHandler.PlayerNumberHandler.AddLEDNumber(ref PlayerNumberLed);
				}
				{
					NewPenaltyHandler.PenaltyTimeHandler.AddLEDTime(ref PenaltyTimeLed);
				}
			}
			PenaltyHandlers.Add(NewPenaltyHandler);
			{
				PenaltyListHandler[PenaltyIndex] = NewPenaltyHandler.PlayerNumberHandler;
				PenaltyListHandler.set_PenaltyTimeHandler(PenaltyIndex, NewPenaltyHandler.PenaltyTimeHandler);
			}
		}

		/// <summary>
		/// Applies every display option in one covered pass, so the changes are repainted once at
		/// Uncover instead of control by control.
		/// </summary>
		protected override void ApplyOptions()
		{
			var ExcludedControls = new Collection();
			m_oCover.Cover();
			{
				var oOptions = m_oScoreboard.Options;
				lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
				lblTeamNameRight.Text = oOptions.Team2.Name.Value;
				lblGoal.Text = oOptions.TextGoal.Value;
				lblPeriod.Text = oOptions.TextPeriod.Value;
				lblLeftPlayerNumber.Text = oOptions.TextPlayerNumber.Value;
				lblLeftPenaltyTime.Text = oOptions.TextPenaltyTime.Value;
				lblRightPlayerNumber.Text = oOptions.TextPlayerNumber.Value;
				lblRightPenaltyTime.Text = oOptions.TextPenaltyTime.Value;

				// All LED number and time controls get the number background color; the indicator
				// panels are plain Panels and are set separately.
				SetColorPropertyOnChildren(typeof(MD.LED.LEDNumber), "BackColor", oOptions.ColorNumberBackground, null);
				SetColorPropertyOnChildren(typeof(MD.LED.LEDTime), "BackColor", oOptions.ColorNumberBackground, null);
				pnlLeftIndicators.BackColor = oOptions.ColorNumberBackground.Value;
				pnlRightIndicators.BackColor = oOptions.ColorNumberBackground.Value;

				// The team names have their own colors, so they are excluded from the label-wide
				// text color set next.
				lblTeamNameLeft.ForeColor = oOptions.ColorTeam1Name.Value;
				lblTeamNameRight.ForeColor = oOptions.ColorTeam2Name.Value;
				ExcludedControls.Clear();
				ExcludedControls.Add(lblTeamNameLeft);
				ExcludedControls.Add(lblTeamNameRight);
				SetColorPropertyOnChildren(typeof(Label), "ForeColor", oOptions.ColorTextAndBorders, ExcludedControls);
				shpMainClockBorder.BorderColor = oOptions.ColorTextAndBorders.Value;

				ledtMainClock.ForeColor = oOptions.ColorPeriodClock.Value;
				ledtMainClock.SeparatorColor = oOptions.ColorPeriodClock.Value;
				lednLeftScore.ForeColor = oOptions.ColorScores.Value;
				lednRightScore.ForeColor = oOptions.ColorScores.Value;
				lednPeriod.ForeColor = oOptions.ColorPeriod.Value;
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
				// Runs after the colors because it reads ColorGoalOn and ColorGoalOff from the
				// same options.
				UpdateGoalIndicators();

				// AdjustFont takes the font by ref, so each label's font is read into a local,
				// adjusted and assigned back.
				Font LabelFont = lblTeamNameLeft.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontTeam1.Value);
				lblTeamNameLeft.Font = LabelFont;
				LabelFont = lblTeamNameRight.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontTeam2.Value);
				lblTeamNameRight.Font = LabelFont;
				LabelFont = lblGoal.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblGoal.Font = LabelFont;
				LabelFont = lblPeriod.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblPeriod.Font = LabelFont;
				LabelFont = lblLeftPlayerNumber.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblLeftPlayerNumber.Font = LabelFont;
				LabelFont = lblLeftPenaltyTime.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblLeftPenaltyTime.Font = LabelFont;
				LabelFont = lblRightPlayerNumber.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblRightPlayerNumber.Font = LabelFont;
				LabelFont = lblRightPenaltyTime.Font;
				UIHelper.AdjustFont(ref LabelFont, oOptions.FontOtherFieldHeaders.Value);
				lblRightPenaltyTime.Font = LabelFont;
				// Runs after the fonts change, so auto-sizing starts from the new fonts.
				RefreshTextAutoSizes();

				Collection NoExclusions = null;
				// Applies the chosen digit type to the LED controls under this screen, with no
				// exclusions.
				MD.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref NoExclusions);

				m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
				m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
				m_oPeriodHandler.ClearKey = oOptions.KeyClearValue.Value;
				// Penalty handlers get the same clear key as the score and period handlers.
				ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
				ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

				ctlHighlight.BackColor = oOptions.SelectedElementDisplayScreenColor.Value;
				ctlHighlight.Thickness = oOptions.SelectedElementDisplayScreenThickness.Value;
				UpdateHighlightVisible();
			}
			// Run last so that focus leaves any control that can no longer take it after the
			// changes.
			UpdateActiveControl();
			m_oCover.Uncover();
		}

		/// <summary>
		/// Sets a property by name on children of TargetType under this control, skipping
		/// Exclusions. The value travels by ref and is written back into Option.Value, and a null
		/// result becomes default(Color). For example, if SetProperty returns null, the option
		/// becomes an empty color.
		/// </summary>
		private void SetColorPropertyOnChildren(Type TargetType, string PropertyName, MD.OptionsModular.ColorOption Option, Collection Exclusions)
		{
			Control Container = this;
			object PropertyValue = Option.Value;
			MD.Common.CommonFunctions.SetProperty(ref Container, ref TargetType, ref PropertyName, ref PropertyValue, ref Exclusions);
			Option.Value = PropertyValue == null ? default(Color) : (Color)PropertyValue;
		}

		private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
		{
			foreach (PenaltyHandlerInfo PenaltyHandler in PenaltyHandlers)
			{
				ApplyOptionsPenaltyHandler(PenaltyHandler);
			}
		}

		/// <summary>
		/// Both handlers in the slot take the scoreboard's current clear key.
		/// </summary>
		private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
		{
			PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
			PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
		}

		/// <summary>
		/// When the focused child cannot take focus, moves forward to the next tab stop, searching
		/// nested controls and wrapping around.
		/// </summary>
		private void UpdateActiveControl()
		{
			if (ActiveControl != null && !ActiveControl.CanFocus)
			{
				SelectNextControl(ActiveControl, true, true, false, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight shows only when the display-screen option is on and the form is
			// active; the call after it refreshes the highlight with no element.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null, false);
		}

		/// <summary>
		/// Disposes the handler objects this screen created and drops the scoreboard reference that
		/// the key handlers test.
		/// </summary>
		private void DisplayScreenHockey_Disposed(object sender, EventArgs e)
		{
			m_oMainClockSourceSelector.Dispose();
			m_oMainClockHandler.Dispose();
			m_oLeftScoreHandler.Dispose();
			m_oLeftPenaltiesHandler.Dispose();
			m_oRightScoreHandler.Dispose();
			m_oRightPenaltiesHandler.Dispose();
			m_oPeriodHandler.Dispose();
			m_oGoalHandler.Dispose();
			m_oCreatedByWatcher.Dispose();
			m_oFileOptionAppliers.Dispose();
			m_oScoreboard = null;
		}

		private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
		{
			// During a code resize, stretching is deferred; the CodeResizingChanged handler
			// stretches once at the end.
			if (CodeResizing)
			{
				return;
			}
			StretchContents();
		}

		/// <summary>
		/// For example, a code resize that starts at 960x540 and ends at 1920x1080 stretches once
		/// at the end; if it ends at 960x540 again, nothing is stretched.
		/// </summary>
		private void DisplayScreenHockey_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
		{
			if (IsCodeResizing)
			{
				m_CodeResizingSize = ClientSize;
			}
			else if (m_CodeResizingSize != ClientSize)
			{
				StretchContents();
			}
		}

		/// <summary>
		/// Scales all children from the recorded layout, then recomputes what scaling does not
		/// cover: the clock border size, label font sizes and the highlight position. The back
		/// color is Gray during the stretch and set back to Transparent before the cover is lifted.
		/// </summary>
		private void StretchContents()
		{
			if (m_oStretch != null)
			{
				m_oCover.Cover();
				BackColor = Color.Gray;
				Collection NoExclusions = null;
				m_oStretch.StretchProps(ref NoExclusions);
				UpdateMainClockBorder();
				RefreshTextAutoSizes();
				ctlHighlight.SelectedElement(null, false);
				BackColor = Color.Transparent;
				m_oCover.Uncover();
			}
		}

		/// <summary>
		/// Each null check covers calls made before the constructor has created that auto-size
		/// object.
		/// </summary>
		private void RefreshTextAutoSizes()
		{
			if (m_oAutoSizeTeamNames != null)
			{
				m_oAutoSizeTeamNames.RefreshFont();
			}
			if (m_oAutoSizeGoalPeriodShotsOnGoal != null)
			{
				m_oAutoSizeGoalPeriodShotsOnGoal.RefreshFont();
			}
			if (m_oAutoSizePlayerNumberPenaltyTime != null)
			{
				m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
			}
		}

		/// <summary>
		/// A handler value change is written back to the scoreboard through GoalSet.
		/// </summary>
		private void m_oGoalHandler_ValueChanged(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			m_oScoreboard.GoalSet(NewValue);
		}

		/// <summary>
		/// The scoreboard's goal value changed, so both triangles are repainted.
		/// </summary>
		private void m_oGoalHandler_UpdateDisplay(MD.PossessionComponents.PossessionHandler sender, MD.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			UpdateGoalIndicators();
		}

		private void UpdateGoalIndicators()
		{
			UpdateGoalIndicator(tsGoalLeft, m_oGoalHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team1);
			UpdateGoalIndicator(tsGoalRight, m_oGoalHandler.Value, MD.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// Colors one triangle: for example, when the value is Team1, tsGoalLeft gets ColorGoalOn
		/// and tsGoalRight gets ColorGoalOff.
		/// </summary>
		private void UpdateGoalIndicator(MD.Common.TriangleShape TheIndicator, MD.PossessionComponents.Possession.PossessionEnum NewValue, MD.PossessionComponents.Possession.PossessionEnum IndicatorValue)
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
			// Clicking the left triangle toggles the Team1 goal value; the right one does the same
			// for Team2.
			m_oGoalHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team1);
		}

		private void tsGoalRight_Click(object sender, EventArgs e)
		{
			m_oGoalHandler.ToggleValue(MD.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			// Entering a focusable LED moves the highlight to it; leaving it tells the highlight
			// the element is no longer selected.
			ctlHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}

		/// <summary>
		/// Shapes in ShapeContainer1 are scaled here explicitly before the base scaling. The null
		/// check covers the case where ShapeContainer1 has not been created yet.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			if (ShapeContainer1 != null)
			{
				MD.Common.CommonFunctions.ScaleShapes(ref ShapeContainer1, factor, BoundsSpecified.All);
			}
			base.ScaleControl(factor, specified);
		}

		private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		/// <summary>
		/// Mirrors the scoreboard's CreatedBy text into lblCreatedBy whenever it changes.
		/// </summary>
		private void m_oCreatedByWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

		/// <summary>
		/// Keeps the border's left and top fixed and adds the same margin on the far side. With the
		/// designed values, the clock's left is 325 and the border's left is 317, giving a margin
		/// of 8 and a width of 311 + 16 = 327; the top margin is 17 - 9 = 8 and the height is 117 +
		/// 16 = 133.
		/// </summary>
		private void UpdateMainClockBorder()
		{
			shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
		}

		/// <summary>
		/// Returns without doing anything when there is no controller, no scoreboard or no penalty
		/// at PenaltyIndex. Otherwise the pressed key is checked against the start, stop and remove
		/// keys in that order, and any other key is ignored. Removal happens only after the
		/// confirmation helper agrees.
		/// </summary>
		private void PenaltyKeyDown(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
		{
			if (PenaltyListController == null)
			{
				return;
			}
			if (m_oScoreboard == null)
			{
				return;
			}
			if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
			{
				return;
			}
			MD.PenaltyComponents.Penalty.ExternalController PenaltyController = PenaltyListController[PenaltyIndex];
			Keys PressedKey = e.KeyCode;
			if (PressedKey == m_oScoreboard.Options.KeySinglePenaltyStart.Value)
			{
				PenaltyController.PenaltyTimeController.StartRunning();
			}
			else if (PressedKey == m_oScoreboard.Options.KeySinglePenaltyStop.Value)
			{
				PenaltyController.PenaltyTimeController.StopRunning();
			}
			else if (PressedKey == m_oScoreboard.Options.KeyRemovePenalty.Value && UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
			{
				PenaltyListController.RemovePenalty(PenaltyController);
			}
		}

		/// <summary>
		/// Each of the eight KeyDown handlers pairs its LED with the team's penalty controller and
		/// its row index; both LEDs in a row share that index.
		/// </summary>
		private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
			}
		}

		private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
			}
		}

		private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
			}
		}

		private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
			}
		}

		private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
			}
		}

		private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
			}
		}

		private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
			}
		}

		private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
			}
		}

		/// <summary>
		/// Rebinds the main clock handler to the chosen source; for Timeout and TimeOfDay the
		/// controller is null.
		/// </summary>
		private void MainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
		{
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}
	}
}
