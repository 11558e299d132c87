/*
 * Shows a two-team handball scoreboard on a 960 by 540 user control: a main clock, scores, fouls,
 * the period, two penalty times per team, penalty count lights, team names and logos. The
 * constructor connects each LED control to a handler that draws from the shared
 * HockeyScoreboardPro object's formatted sources and controllers, and watchers push penalty counts
 * and the created-by text back into the screen. ApplyOptions reapplies texts, colours, fonts,
 * clear keys and fouls-versus-logo visibility from the scoreboard options behind a redraw cover.
 * Resizes re-stretch the recorded layout. Key presses on the penalty time LEDs start, stop or
 * remove penalties.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static GALRARIX.TimeComponents.TimeHandler;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// The base class supplies CodeResizing, IsFormActive and their change events, which the
    /// constructor subscribes to so that stretching and highlight visibility react to them.
    /// </summary>
    [DesignerGenerated()]
    internal class DisplayScreenHandball2PenaltiesMinimal : ScoreboardScreenControlBase
    {
#region Windows Form Designer generated code 

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even when disposing the component container
            // throws.
            try
            {
                // InitializeComponent never assigns components, so this stays null and only the
                // base disposal runs. The check keeps that from throwing.
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        /// <summary>
        /// Backing fields for the designer controls. Each is reached through the property of the
        /// same name without the leading underscore. For the controls with event handlers, that
        /// property's setter moves the subscriptions whenever the control instance is replaced.
        /// </summary>
        private Label _lblRightPenaltyTime;
        private TableLayoutPanel _tlpRightIndicators;
        /// <summary>
        /// Each indicator ShapeList holds two oval lights, orange when lit and dark gray when
        /// unlit. UpdateIndicator lights them from the team's penalty count.
        /// </summary>
        private GALRARIX.Common.ShapeList _shpRightIndicators;
        private TableLayoutPanel _tlpLeftIndicators;
        private GALRARIX.Common.ShapeList _shpLeftIndicators;
        private Label _lblLeftPenaltyTime;
        /// <summary>
        /// Two penalty time displays per side: the ones ending in 1 sit in the upper row (y 321)
        /// and the ones ending in 2 in the lower row (y 432). The constructor maps them to penalty
        /// slots 0 and 1.
        /// </summary>
        private GALRARIX.LED.LEDTime _ledtRightPenaltyTime2;
        private GALRARIX.LED.LEDTime _ledtRightPenaltyTime1;
        private GALRARIX.LED.LEDTime _ledtLeftPenaltyTime2;
        private GALRARIX.LED.LEDTime _ledtLeftPenaltyTime1;
        /// <summary>
        /// The main clock has a black rectangle border around it, drawn by shpMainClockBorder
        /// inside ShapeContainer1.
        /// </summary>
        private GALRARIX.LED.LEDTime _ledtMainClock;
        private GALRARIX.LED.LEDNumber _lednLeftFouls;
        private Label _lblLeftFouls;
        private GALRARIX.LED.LEDNumber _lednLeftScore;
        private GALRARIX.LED.LEDNumber _lednRightFouls;
        private Label _lblPeriod;
        private GALRARIX.LED.LEDNumber _lednRightScore;
        private Label _lblCreatedBy;
        private GALRARIX.LED.LEDNumber _lednPeriod;
        /// <summary>
        /// The small and large scoreboard logos load the same image option. ApplyOptions shows
        /// exactly one of them, depending on whether fouls are displayed.
        /// </summary>
        private PictureBox _picScoreboardLogoSmall;
        /// <summary>
        /// The highlight marks whichever LED element currently has focus. HighlightElement_Enter
        /// and HighlightElement_Leave move it.
        /// </summary>
        private GALRARIX.Common.Highlight _ctlHighlight;
        private PictureBox _picTeamLogoRight;
        private PictureBox _picTeamLogoLeft;
        private Label _lblTeamNameRight;
        private Label _lblTeamNameLeft;
        /// <summary>
        /// UpdateMainClockBorder recomputes this border's size so it surrounds the clock with equal
        /// margins after every stretch.
        /// </summary>
        private RectangleShape _shpMainClockBorder;
        private ShapeContainer _ShapeContainer1;
        private Label _lblRightFouls;
        private PictureBox _picScoreboardLogoLarge;


        // NOTE: The following procedure is required by the Windows Form Designer 
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblRightPenaltyTime = new Label();
            tlpRightIndicators = new TableLayoutPanel();
            shpRightIndicators = new GALRARIX.Common.ShapeList();
            tlpLeftIndicators = new TableLayoutPanel();
            shpLeftIndicators = new GALRARIX.Common.ShapeList();
            lblLeftPenaltyTime = new Label();
            ledtRightPenaltyTime2 = new GALRARIX.LED.LEDTime();
            ledtRightPenaltyTime1 = new GALRARIX.LED.LEDTime();
            ledtLeftPenaltyTime2 = new GALRARIX.LED.LEDTime();
            ledtLeftPenaltyTime1 = new GALRARIX.LED.LEDTime();
            ledtMainClock = new GALRARIX.LED.LEDTime();
            lednLeftFouls = new GALRARIX.LED.LEDNumber();
            lblLeftFouls = new Label();
            lednLeftScore = new GALRARIX.LED.LEDNumber();
            lednRightFouls = new GALRARIX.LED.LEDNumber();
            lblPeriod = new Label();
            lednRightScore = new GALRARIX.LED.LEDNumber();
            lblCreatedBy = new Label();
            lednPeriod = new GALRARIX.LED.LEDNumber();
            picScoreboardLogoSmall = new PictureBox();
            ctlHighlight = new GALRARIX.Common.Highlight();
            picTeamLogoRight = new PictureBox();
            picTeamLogoLeft = new PictureBox();
            lblTeamNameRight = new Label();
            lblTeamNameLeft = new Label();
            shpMainClockBorder = new RectangleShape();
            ShapeContainer1 = new ShapeContainer();
            lblRightFouls = new Label();
            picScoreboardLogoLarge = new PictureBox();
            tlpRightIndicators.SuspendLayout();
            tlpLeftIndicators.SuspendLayout();
            ((ISupportInitialize)picScoreboardLogoSmall).BeginInit();
            ((ISupportInitialize)picTeamLogoRight).BeginInit();
            ((ISupportInitialize)picTeamLogoLeft).BeginInit();
            ((ISupportInitialize)picScoreboardLogoLarge).BeginInit();
            SuspendLayout();
            // 
            // lblRightPenaltyTime
            // 
            lblRightPenaltyTime.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblRightPenaltyTime.ForeColor = Color.Black;
            lblRightPenaltyTime.Location = new Point(660, 265);
            lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            lblRightPenaltyTime.Size = new Size(295, 50);
            lblRightPenaltyTime.TabIndex = 808;
            lblRightPenaltyTime.Text = "PENALTY";
            lblRightPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblRightPenaltyTime.UseMnemonic = false;
            // 
            // tlpRightIndicators
            // 
            tlpRightIndicators.AutoSize = true;
            tlpRightIndicators.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpRightIndicators.BackColor = Color.Black;
            tlpRightIndicators.ColumnCount = 1;
            tlpRightIndicators.ColumnStyles.Add(new ColumnStyle());
            tlpRightIndicators.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpRightIndicators.Controls.Add(shpRightIndicators, 0, 0);
            tlpRightIndicators.Location = new Point(899, 98);
            tlpRightIndicators.Name = "tlpRightIndicators";
            tlpRightIndicators.RowCount = 1;
            tlpRightIndicators.RowStyles.Add(new RowStyle());
            tlpRightIndicators.RowStyles.Add(new RowStyle(SizeType.Absolute, 26.0f));
            tlpRightIndicators.Size = new Size(56, 26);
            tlpRightIndicators.TabIndex = 813;
            tlpRightIndicators.Visible = false;
            // 
            // shpRightIndicators
            // 
            shpRightIndicators.CornerRadiusPercent = 0;
            shpRightIndicators.ForeColor = Color.FromArgb(255, 128, 0);
            shpRightIndicators.Location = new Point(3, 3);
            shpRightIndicators.Name = "shpRightIndicators";
            shpRightIndicators.Shape = GALRARIX.Common.ShapeList.ShapeEnum.Oval;
            shpRightIndicators.ShapeCount = 2L;
            shpRightIndicators.ShapeSize = new Size(20, 20);
            shpRightIndicators.ShapeSpacingPercent = 50L;
            shpRightIndicators.Size = new Size(50, 20);
            shpRightIndicators.SizeMode = GALRARIX.Common.ShapeList.SizeModeEnum.ResizeControl;
            shpRightIndicators.TabIndex = 811;
            shpRightIndicators.UnlitColor = Color.DarkGray;
            // 
            // tlpLeftIndicators
            // 
            tlpLeftIndicators.AutoSize = true;
            tlpLeftIndicators.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpLeftIndicators.BackColor = Color.Black;
            tlpLeftIndicators.ColumnCount = 1;
            tlpLeftIndicators.ColumnStyles.Add(new ColumnStyle());
            tlpLeftIndicators.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpLeftIndicators.Controls.Add(shpLeftIndicators, 0, 0);
            tlpLeftIndicators.Location = new Point(5, 98);
            tlpLeftIndicators.Name = "tlpLeftIndicators";
            tlpLeftIndicators.RowCount = 1;
            tlpLeftIndicators.RowStyles.Add(new RowStyle());
            tlpLeftIndicators.RowStyles.Add(new RowStyle(SizeType.Absolute, 26.0f));
            tlpLeftIndicators.Size = new Size(56, 26);
            tlpLeftIndicators.TabIndex = 812;
            tlpLeftIndicators.Visible = false;
            // 
            // shpLeftIndicators
            // 
            shpLeftIndicators.CornerRadiusPercent = 0;
            shpLeftIndicators.ForeColor = Color.FromArgb(255, 128, 0);
            shpLeftIndicators.Location = new Point(3, 3);
            shpLeftIndicators.Name = "shpLeftIndicators";
            shpLeftIndicators.Shape = GALRARIX.Common.ShapeList.ShapeEnum.Oval;
            shpLeftIndicators.ShapeCount = 2L;
            shpLeftIndicators.ShapeSize = new Size(20, 20);
            shpLeftIndicators.ShapeSpacingPercent = 50L;
            shpLeftIndicators.Size = new Size(50, 20);
            shpLeftIndicators.SizeMode = GALRARIX.Common.ShapeList.SizeModeEnum.ResizeControl;
            shpLeftIndicators.TabIndex = 810;
            shpLeftIndicators.UnlitColor = Color.DarkGray;
            // 
            // lblLeftPenaltyTime
            // 
            lblLeftPenaltyTime.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblLeftPenaltyTime.ForeColor = Color.Black;
            lblLeftPenaltyTime.Location = new Point(5, 265);
            lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            lblLeftPenaltyTime.Size = new Size(295, 50);
            lblLeftPenaltyTime.TabIndex = 806;
            lblLeftPenaltyTime.Text = "PENALTY";
            lblLeftPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftPenaltyTime.UseMnemonic = false;
            // 
            // ledtRightPenaltyTime2
            // 
            ledtRightPenaltyTime2.BackColor = Color.Black;
            ledtRightPenaltyTime2.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ledtRightPenaltyTime2.FontSize = 81;
            ledtRightPenaltyTime2.ForeColor = Color.Red;
            ledtRightPenaltyTime2.Location = new Point(695, 432);
            ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            ledtRightPenaltyTime2.PaddingHoriz = 10;
            ledtRightPenaltyTime2.PaddingSeparator = 13;
            ledtRightPenaltyTime2.PaddingVertical = 9;
            ledtRightPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime2.SeparatorColor = Color.White;
            ledtRightPenaltyTime2.ShowSeparators = true;
            ledtRightPenaltyTime2.Size = new Size(225, 99);
            ledtRightPenaltyTime2.Spacing = 13;
            ledtRightPenaltyTime2.TabIndex = 13;
            ledtRightPenaltyTime2.Text = "12:34";
            ledtRightPenaltyTime2.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtRightPenaltyTime1
            // 
            ledtRightPenaltyTime1.BackColor = Color.Black;
            ledtRightPenaltyTime1.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ledtRightPenaltyTime1.FontSize = 81;
            ledtRightPenaltyTime1.ForeColor = Color.Red;
            ledtRightPenaltyTime1.Location = new Point(695, 321);
            ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            ledtRightPenaltyTime1.PaddingHoriz = 10;
            ledtRightPenaltyTime1.PaddingSeparator = 13;
            ledtRightPenaltyTime1.PaddingVertical = 9;
            ledtRightPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime1.SeparatorColor = Color.White;
            ledtRightPenaltyTime1.ShowSeparators = true;
            ledtRightPenaltyTime1.Size = new Size(225, 99);
            ledtRightPenaltyTime1.Spacing = 13;
            ledtRightPenaltyTime1.TabIndex = 11;
            ledtRightPenaltyTime1.Text = "12:34";
            ledtRightPenaltyTime1.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtLeftPenaltyTime2
            // 
            ledtLeftPenaltyTime2.BackColor = Color.Black;
            ledtLeftPenaltyTime2.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ledtLeftPenaltyTime2.FontSize = 81;
            ledtLeftPenaltyTime2.ForeColor = Color.Red;
            ledtLeftPenaltyTime2.Location = new Point(40, 432);
            ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            ledtLeftPenaltyTime2.PaddingHoriz = 10;
            ledtLeftPenaltyTime2.PaddingSeparator = 13;
            ledtLeftPenaltyTime2.PaddingVertical = 9;
            ledtLeftPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime2.SeparatorColor = Color.White;
            ledtLeftPenaltyTime2.ShowSeparators = true;
            ledtLeftPenaltyTime2.Size = new Size(225, 99);
            ledtLeftPenaltyTime2.Spacing = 13;
            ledtLeftPenaltyTime2.TabIndex = 7;
            ledtLeftPenaltyTime2.Text = "12:34";
            ledtLeftPenaltyTime2.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtLeftPenaltyTime1
            // 
            ledtLeftPenaltyTime1.BackColor = Color.Black;
            ledtLeftPenaltyTime1.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ledtLeftPenaltyTime1.FontSize = 81;
            ledtLeftPenaltyTime1.ForeColor = Color.Red;
            ledtLeftPenaltyTime1.Location = new Point(40, 321);
            ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            ledtLeftPenaltyTime1.PaddingHoriz = 10;
            ledtLeftPenaltyTime1.PaddingSeparator = 13;
            ledtLeftPenaltyTime1.PaddingVertical = 9;
            ledtLeftPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime1.SeparatorColor = Color.White;
            ledtLeftPenaltyTime1.ShowSeparators = true;
            ledtLeftPenaltyTime1.Size = new Size(225, 99);
            ledtLeftPenaltyTime1.Spacing = 13;
            ledtLeftPenaltyTime1.TabIndex = 5;
            ledtLeftPenaltyTime1.Text = "12:34";
            ledtLeftPenaltyTime1.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtMainClock
            // 
            ledtMainClock.BackColor = Color.Black;
            ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ledtMainClock.FontSize = 100;
            ledtMainClock.ForeColor = Color.Red;
            ledtMainClock.Location = new Point(319, 15);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = 12;
            ledtMainClock.PaddingSeparator = 16;
            ledtMainClock.PaddingVertical = 11;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new Size(323, 122);
            ledtMainClock.Spacing = 16;
            ledtMainClock.TabIndex = 0;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftFouls
            // 
            lednLeftFouls.BackColor = Color.Black;
            lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            lednLeftFouls.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednLeftFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednLeftFouls.FontSize = 81;
            lednLeftFouls.ForeColor = Color.FromArgb(0, 192, 0);
            lednLeftFouls.Location = new Point(330, 432);
            lednLeftFouls.MaxValue = 9L;
            lednLeftFouls.Name = "lednLeftFouls";
            lednLeftFouls.PaddingHoriz = 10;
            lednLeftFouls.PaddingVertical = 9;
            lednLeftFouls.Size = new Size(65, 99);
            lednLeftFouls.Spacing = 13;
            lednLeftFouls.TabIndex = 8;
            lednLeftFouls.Text = "8";
            // 
            // lblLeftFouls
            // 
            lblLeftFouls.BackColor = Color.Transparent;
            lblLeftFouls.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblLeftFouls.ForeColor = Color.Black;
            lblLeftFouls.Location = new Point(278, 376);
            lblLeftFouls.Name = "lblLeftFouls";
            lblLeftFouls.Size = new Size(168, 50);
            lblLeftFouls.TabIndex = 12;
            lblLeftFouls.Text = "FOULS";
            lblLeftFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftFouls.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            lednLeftScore.BackColor = Color.Black;
            lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednLeftScore.FontSize = 122;
            lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftScore.Location = new Point(60, 99);
            lednLeftScore.MaxValue = 99L;
            lednLeftScore.Name = "lednLeftScore";
            lednLeftScore.PaddingHoriz = 14;
            lednLeftScore.PaddingVertical = 13;
            lednLeftScore.Size = new Size(184, 148);
            lednLeftScore.Spacing = 20;
            lednLeftScore.TabIndex = 1;
            lednLeftScore.Text = "88";
            // 
            // lednRightFouls
            // 
            lednRightFouls.BackColor = Color.Black;
            lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            lednRightFouls.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednRightFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednRightFouls.FontSize = 81;
            lednRightFouls.ForeColor = Color.FromArgb(0, 192, 0);
            lednRightFouls.Location = new Point(566, 432);
            lednRightFouls.MaxValue = 9L;
            lednRightFouls.Name = "lednRightFouls";
            lednRightFouls.PaddingHoriz = 10;
            lednRightFouls.PaddingVertical = 9;
            lednRightFouls.Size = new Size(65, 99);
            lednRightFouls.Spacing = 13;
            lednRightFouls.TabIndex = 9;
            lednRightFouls.Text = "8";
            // 
            // lblPeriod
            // 
            lblPeriod.BackColor = Color.Transparent;
            lblPeriod.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblPeriod.ForeColor = Color.Black;
            lblPeriod.Location = new Point(310, 186);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Size = new Size(340, 59);
            lblPeriod.TabIndex = 6;
            lblPeriod.Text = "PERIOD";
            lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
            lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            lednRightScore.BackColor = Color.Black;
            lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednRightScore.FontSize = 122;
            lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightScore.Location = new Point(715, 99);
            lednRightScore.MaxValue = 99L;
            lednRightScore.Name = "lednRightScore";
            lednRightScore.PaddingHoriz = 14;
            lednRightScore.PaddingVertical = 13;
            lednRightScore.Size = new Size(184, 148);
            lednRightScore.Spacing = 20;
            lednRightScore.TabIndex = 2;
            lednRightScore.Text = "88";
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new Font("Arial", 10.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            lblCreatedBy.ForeColor = Color.Black;
            lblCreatedBy.Location = new Point(310, 155);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(340, 25);
            lblCreatedBy.TabIndex = 2;
            lblCreatedBy.Text = "www.vendor.example";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            lednPeriod.BackColor = Color.Black;
            lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lednPeriod.FontSize = 94;
            lednPeriod.ForeColor = Color.FromArgb(0, 192, 0);
            lednPeriod.Location = new Point(443, 250);
            lednPeriod.MaxValue = 9L;
            lednPeriod.Name = "lednPeriod";
            lednPeriod.PaddingHoriz = 11;
            lednPeriod.PaddingVertical = 10;
            lednPeriod.Size = new Size(74, 114);
            lednPeriod.Spacing = 15;
            lednPeriod.TabIndex = 3;
            lednPeriod.Text = "9";
            // 
            // picScoreboardLogoSmall
            // 
            picScoreboardLogoSmall.Location = new Point(414, 432);
            picScoreboardLogoSmall.Name = "picScoreboardLogoSmall";
            picScoreboardLogoSmall.Size = new Size(132, 99);
            picScoreboardLogoSmall.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogoSmall.TabIndex = 772;
            picScoreboardLogoSmall.TabStop = false;
            // 
            // ctlHighlight
            // 
            ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
            ctlHighlight.HideHighlight = false;
            ctlHighlight.Location = new Point(465, 387);
            ctlHighlight.Name = "ctlHighlight";
            ctlHighlight.Size = new Size(30, 22);
            ctlHighlight.TabIndex = 9;
            ctlHighlight.TabStop = false;
            ctlHighlight.Thickness = 3L;
            ctlHighlight.ThicknessProportion = 1.0f;
            // 
            // picTeamLogoRight
            // 
            picTeamLogoRight.BackColor = Color.Transparent;
            picTeamLogoRight.Location = new Point(534, 250);
            picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
            picTeamLogoRight.Name = "picTeamLogoRight";
            picTeamLogoRight.Size = new Size(115, 115);
            picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoRight.TabIndex = 788;
            picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            picTeamLogoLeft.BackColor = Color.Transparent;
            picTeamLogoLeft.Location = new Point(311, 250);
            picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
            picTeamLogoLeft.Name = "picTeamLogoLeft";
            picTeamLogoLeft.Size = new Size(115, 115);
            picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoLeft.TabIndex = 792;
            picTeamLogoLeft.TabStop = false;
            // 
            // lblTeamNameRight
            // 
            lblTeamNameRight.BackColor = Color.Transparent;
            lblTeamNameRight.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblTeamNameRight.ForeColor = Color.Black;
            lblTeamNameRight.Location = new Point(660, 5);
            lblTeamNameRight.Name = "lblTeamNameRight";
            lblTeamNameRight.Size = new Size(295, 90);
            lblTeamNameRight.TabIndex = 10;
            lblTeamNameRight.Text = "Team 2 N";
            lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            lblTeamNameLeft.BackColor = Color.Transparent;
            lblTeamNameLeft.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblTeamNameLeft.ForeColor = Color.Black;
            lblTeamNameLeft.Location = new Point(5, 5);
            lblTeamNameLeft.Name = "lblTeamNameLeft";
            lblTeamNameLeft.Size = new Size(295, 90);
            lblTeamNameLeft.TabIndex = 3;
            lblTeamNameLeft.Text = "Team 1gy";
            lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameLeft.UseMnemonic = false;
            // 
            // shpMainClockBorder
            // 
            shpMainClockBorder.BorderColor = Color.Black;
            shpMainClockBorder.BorderWidth = 6;
            shpMainClockBorder.FillColor = Color.Transparent;
            shpMainClockBorder.Location = new Point(310, 6);
            shpMainClockBorder.Name = "shpMainClockBorder";
            shpMainClockBorder.SelectionColor = Color.Transparent;
            shpMainClockBorder.Size = new Size(339, 138);
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpMainClockBorder });
            ShapeContainer1.Size = new Size(960, 540);
            ShapeContainer1.TabIndex = 26;
            ShapeContainer1.TabStop = false;
            // 
            // lblRightFouls
            // 
            lblRightFouls.BackColor = Color.Transparent;
            lblRightFouls.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)0));
            lblRightFouls.ForeColor = Color.Black;
            lblRightFouls.Location = new Point(514, 376);
            lblRightFouls.Name = "lblRightFouls";
            lblRightFouls.Size = new Size(168, 50);
            lblRightFouls.TabIndex = 815;
            lblRightFouls.Text = "FOULS";
            lblRightFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblRightFouls.UseMnemonic = false;
            // 
            // picScoreboardLogoLarge
            // 
            picScoreboardLogoLarge.Location = new Point(290, 376);
            picScoreboardLogoLarge.Name = "picScoreboardLogoLarge";
            picScoreboardLogoLarge.Size = new Size(380, 155);
            picScoreboardLogoLarge.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogoLarge.TabIndex = 816;
            picScoreboardLogoLarge.TabStop = false;
            // 
            // DisplayScreenHandball2PenaltiesMinimal
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            BackColor = Color.Transparent;
            Controls.Add(lblRightFouls);
            Controls.Add(lednRightFouls);
            Controls.Add(lblLeftFouls);
            Controls.Add(lednLeftFouls);
            Controls.Add(picScoreboardLogoSmall);
            Controls.Add(ctlHighlight);
            Controls.Add(picScoreboardLogoLarge);
            Controls.Add(ledtMainClock);
            Controls.Add(lednPeriod);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednRightScore);
            Controls.Add(tlpRightIndicators);
            Controls.Add(lblPeriod);
            Controls.Add(tlpLeftIndicators);
            Controls.Add(lblRightPenaltyTime);
            Controls.Add(lednLeftScore);
            Controls.Add(lblLeftPenaltyTime);
            Controls.Add(ledtRightPenaltyTime2);
            Controls.Add(lblTeamNameLeft);
            Controls.Add(ledtRightPenaltyTime1);
            Controls.Add(lblTeamNameRight);
            Controls.Add(ledtLeftPenaltyTime2);
            Controls.Add(picTeamLogoLeft);
            Controls.Add(picTeamLogoRight);
            Controls.Add(ledtLeftPenaltyTime1);
            Controls.Add(ShapeContainer1);
            DoubleBuffered = true;
            Name = "DisplayScreenHandball2PenaltiesMinimal";
            Size = new Size(960, 540);
            tlpRightIndicators.ResumeLayout(false);
            tlpLeftIndicators.ResumeLayout(false);
            ((ISupportInitialize)picScoreboardLogoSmall).EndInit();
            ((ISupportInitialize)picTeamLogoRight).EndInit();
            ((ISupportInitialize)picTeamLogoLeft).EndInit();
            ((ISupportInitialize)picScoreboardLogoLarge).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The label property detaches its Click handler from the old label before storing the new
        /// one, so replacing the control never leaves a stale or doubled subscription.
        /// </summary>
        internal virtual Label lblRightPenaltyTime
        {
            get
            {
                return _lblRightPenaltyTime;
            }

            // Synchronized makes the setter lock on this instance, so two threads cannot
            // interleave the unhook/assign/hook sequence.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Delegates to the same method on the same target compare equal, so this freshly
                // created delegate removes the one added by an earlier set.
                EventHandler LocalMethod = lblRightPenaltyTime_Click;
                // The first assignment from InitializeComponent finds the field null, so there is
                // nothing to unhook.
                if (_lblRightPenaltyTime is not null)
                {
                    _lblRightPenaltyTime.Click -= LocalMethod;
                }

                _lblRightPenaltyTime = value;
                // Assigning null only detaches; no handler is attached to anything.
                if (_lblRightPenaltyTime is not null)
                {
                    _lblRightPenaltyTime.Click += LocalMethod;
                }
            }
        }

        /// <summary>
        /// Controls without event handlers use plain setters that just store the reference.
        /// </summary>
        internal virtual TableLayoutPanel tlpRightIndicators
        {
            get
            {
                return _tlpRightIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpRightIndicators = value;
            }
        }

        internal virtual GALRARIX.Common.ShapeList shpRightIndicators
        {
            get
            {
                return _shpRightIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpRightIndicators = value;
            }
        }

        internal virtual TableLayoutPanel tlpLeftIndicators
        {
            get
            {
                return _tlpLeftIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpLeftIndicators = value;
            }
        }

        internal virtual GALRARIX.Common.ShapeList shpLeftIndicators
        {
            get
            {
                return _shpLeftIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpLeftIndicators = value;
            }
        }

        internal virtual Label lblLeftPenaltyTime
        {
            get
            {
                return _lblLeftPenaltyTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftPenaltyTime = value;
            }
        }

        /// <summary>
        /// Replacing this LED moves three subscriptions: KeyDown sends keys to penalty slot 1 of
        /// the right team, and Enter and Leave move the focus highlight.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtRightPenaltyTime2
        {
            get
            {
                return _ledtRightPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler LocalMethod = ledtRightPenaltyTime2_KeyDown;
                EventHandler LocalMethod1 = HighlightElement_Leave;
                EventHandler LocalMethod2 = HighlightElement_Enter;

                // All three handlers are removed from the old control before the field changes. If
                // they were not, the old control would keep calling into this screen.
                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.KeyDown -= LocalMethod;
                    _ledtRightPenaltyTime2.Leave -= LocalMethod1;
                    _ledtRightPenaltyTime2.Enter -= LocalMethod2;
                }

                _ledtRightPenaltyTime2 = value;

                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.KeyDown += LocalMethod;
                    _ledtRightPenaltyTime2.Leave += LocalMethod1;
                    _ledtRightPenaltyTime2.Enter += LocalMethod2;
                }
            }
        }

        /// <summary>
        /// The upper right penalty time LED also subscribes to Load, in addition to KeyDown
        /// (penalty slot 0 of the right team) and the highlight Enter/Leave pair.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtRightPenaltyTime1
        {
            get
            {
                return _ledtRightPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]

            set
            {
                EventHandler LocalMethod = ledtRightPenaltyTime1_Load;
                KeyEventHandler LocalMethod1 = ledtRightPenaltyTime1_KeyDown;
                EventHandler LocalMethod2 = HighlightElement_Leave;
                EventHandler LocalMethod3 = HighlightElement_Enter;

                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Load -= LocalMethod;
                    _ledtRightPenaltyTime1.KeyDown -= LocalMethod1;
                    _ledtRightPenaltyTime1.Leave -= LocalMethod2;
                    _ledtRightPenaltyTime1.Enter -= LocalMethod3;
                }

                _ledtRightPenaltyTime1 = value;

                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Load += LocalMethod;
                    _ledtRightPenaltyTime1.KeyDown += LocalMethod1;
                    _ledtRightPenaltyTime1.Leave += LocalMethod2;
                    _ledtRightPenaltyTime1.Enter += LocalMethod3;
                }
            }
        }

        /// <summary>
        /// KeyDown on the lower left penalty time sends keys to penalty slot 1 of the left team;
        /// Enter and Leave drive the highlight.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtLeftPenaltyTime2
        {
            get
            {
                return _ledtLeftPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]

            set
            {
                KeyEventHandler LocalMethod = ledtLeftPenaltyTime2_KeyDown;
                EventHandler LocalMethod1 = HighlightElement_Leave;
                EventHandler LocalMethod2 = HighlightElement_Enter;

                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.KeyDown -= LocalMethod;
                    _ledtLeftPenaltyTime2.Leave -= LocalMethod1;
                    _ledtLeftPenaltyTime2.Enter -= LocalMethod2;
                }

                _ledtLeftPenaltyTime2 = value;

                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.KeyDown += LocalMethod;
                    _ledtLeftPenaltyTime2.Leave += LocalMethod1;
                    _ledtLeftPenaltyTime2.Enter += LocalMethod2;
                }
            }
        }

        /// <summary>
        /// KeyDown on the upper left penalty time sends keys to penalty slot 0 of the left team;
        /// Enter and Leave drive the highlight.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtLeftPenaltyTime1
        {
            get
            {
                return _ledtLeftPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]

            set
            {
                KeyEventHandler LocalMethod = ledtLeftPenaltyTime1_KeyDown;
                EventHandler LocalMethod1 = HighlightElement_Leave;
                EventHandler LocalMethod2 = HighlightElement_Enter;

                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.KeyDown -= LocalMethod;
                    _ledtLeftPenaltyTime1.Leave -= LocalMethod1;
                    _ledtLeftPenaltyTime1.Enter -= LocalMethod2;
                }

                _ledtLeftPenaltyTime1 = value;

                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.KeyDown += LocalMethod;
                    _ledtLeftPenaltyTime1.Leave += LocalMethod1;
                    _ledtLeftPenaltyTime1.Enter += LocalMethod2;
                }
            }
        }

        /// <summary>
        /// The main clock gets only the highlight handlers. It has no KeyDown handler here, so the
        /// penalty keys have no effect while it has focus.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]

            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave -= LocalMethod;
                    _ledtMainClock.Enter -= LocalMethod1;
                }

                _ledtMainClock = value;

                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave += LocalMethod;
                    _ledtMainClock.Enter += LocalMethod1;
                }
            }
        }

        /// <summary>
        /// Fouls, scores and period LEDs all follow the same two-handler pattern: focus entering
        /// shows the highlight on them and focus leaving clears it.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave -= LocalMethod;
                    _lednLeftFouls.Enter -= LocalMethod1;
                }

                _lednLeftFouls = value;

                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave += LocalMethod;
                    _lednLeftFouls.Enter += LocalMethod1;
                }
            }
        }

        internal virtual Label lblLeftFouls
        {
            get
            {
                return _lblLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftFouls = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave -= LocalMethod;
                    _lednLeftScore.Enter -= LocalMethod1;
                }

                _lednLeftScore = value;

                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave += LocalMethod;
                    _lednLeftScore.Enter += LocalMethod1;
                }
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave -= LocalMethod;
                    _lednRightFouls.Enter -= LocalMethod1;
                }

                _lednRightFouls = value;

                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave += LocalMethod;
                    _lednRightFouls.Enter += LocalMethod1;
                }
            }
        }

        internal virtual Label lblPeriod
        {
            get
            {
                return _lblPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave -= LocalMethod;
                    _lednRightScore.Enter -= LocalMethod1;
                }

                _lednRightScore = value;

                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave += LocalMethod;
                    _lednRightScore.Enter += LocalMethod1;
                }
            }
        }

        internal virtual Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        internal virtual GALRARIX.LED.LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler LocalMethod = HighlightElement_Leave;
                EventHandler LocalMethod1 = HighlightElement_Enter;

                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave -= LocalMethod;
                    _lednPeriod.Enter -= LocalMethod1;
                }

                _lednPeriod = value;

                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave += LocalMethod;
                    _lednPeriod.Enter += LocalMethod1;
                }
            }
        }

        internal virtual PictureBox picScoreboardLogoSmall
        {
            get
            {
                return _picScoreboardLogoSmall;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogoSmall = value;
            }
        }

        internal virtual GALRARIX.Common.Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }

        internal virtual PictureBox picTeamLogoRight
        {
            get
            {
                return _picTeamLogoRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }

        internal virtual PictureBox picTeamLogoLeft
        {
            get
            {
                return _picTeamLogoLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }

        internal virtual Label lblTeamNameRight
        {
            get
            {
                return _lblTeamNameRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }

        internal virtual Label lblTeamNameLeft
        {
            get
            {
                return _lblTeamNameLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }

        /// <summary>
        /// The border shape is not a control. It lives in ShapeContainer1's shape collection rather
        /// than in this control's Controls.
        /// </summary>
        internal virtual RectangleShape shpMainClockBorder
        {
            get
            {
                return _shpMainClockBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpMainClockBorder = value;
            }
        }

        /// <summary>
        /// ScaleControl reads this container and writes it back through the setter after scaling
        /// its shapes.
        /// </summary>
        internal virtual ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        internal virtual Label lblRightFouls
        {
            get
            {
                return _lblRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRightFouls = value;
            }
        }

        internal virtual PictureBox picScoreboardLogoLarge
        {
            get
            {
                return _picScoreboardLogoLarge;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogoLarge = value;
            }
        }
#endregion

        /// <summary>
        /// This is the scoreboard whose sources, controllers and options feed every display. It is
        /// cleared on disposal, and the key handlers check for null before using it.
        /// </summary>
        private HockeyScoreboardPro m_oScoreboard;
        /// <summary>
        /// The stretcher records the designed layout once in the constructor. StretchProps later
        /// rescales every control from that baseline to the current size.
        /// </summary>
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover bracket bulk changes in ApplyOptions and StretchContents, so the
        /// intermediate redraws are hidden.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;

        /// <summary>
        /// This selector holds one MainClockSourceOption per main clock source value. Switching the
        /// current source calls MainClockSourceSelector_SetSource.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get => _m_oMainClockHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oMainClockHandler = value;
        }

        /// <summary>
        /// Score, fouls and period handlers each pair a formatted source with its controller and
        /// drive one LEDNumber.
        /// </summary>
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;
        private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get => _m_oLeftScoreHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oLeftScoreHandler = value;
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulslHandler;
        private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulslHandler
        {
            get => _m_oLeftFoulslHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oLeftFoulslHandler = value;
        }

        /// <summary>
        /// The penalty list handler for the left team. Slots 0 and 1 receive a player number
        /// handler and a penalty time handler from SetupPenaltyHandler.
        /// </summary>
        private GALRARIX.PenaltyComponents.PenaltyListHandler m_oLeftPenaltiesHandler;
        /// <summary>
        /// Pairs the two handlers built for one penalty slot, so that ApplyOptions can later update
        /// both of their clear keys.
        /// </summary>
        private class PenaltyHandlerInfo
        {
            public GALRARIX.StringComponents.StringHandler PlayerNumberHandler { get; set; }
            public GALRARIX.TimeComponents.TimeHandler PenaltyTimeHandler { get; set; }
        }

        /// <summary>
        /// One entry per slot set up for the left team, in slot order. Only
        /// ApplyOptionsPenaltyHandlers reads it.
        /// </summary>
        private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers;
        /// <summary>
        /// Tracks the left team's penalty count. Its setter hooks DataChanged so the indicator
        /// lights follow the count.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> _m_oLeftPenaltyCountWatcher;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oLeftPenaltyCountWatcher
        {
            get => _m_oLeftPenaltyCountWatcher;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The property setter swaps the DataChanged subscription just as the control
                // properties do, so reassigning the watcher keeps exactly one handler attached.
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler LocalMethod = m_oLeftPenaltyCountWatcher_DataChanged;
                if (_m_oLeftPenaltyCountWatcher is not null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged -= LocalMethod;
                }

                _m_oLeftPenaltyCountWatcher = value;
                if (_m_oLeftPenaltyCountWatcher is not null)
                {
                    _m_oLeftPenaltyCountWatcher.DataChanged += LocalMethod;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;
        private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get => _m_oRightScoreHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oRightScoreHandler = value;
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;
        private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler
        {
            get => _m_oRightFoulsHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oRightFoulsHandler = value;
        }
        /// <summary>
        /// The right team's penalty state mirrors the left team's: a list handler, the handler
        /// pairs for slots 0 and 1, and a count watcher that drives shpRightIndicators.
        /// </summary>
        private GALRARIX.PenaltyComponents.PenaltyListHandler m_oRightPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> _m_oRightPenaltyCountWatcher;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> m_oRightPenaltyCountWatcher
        {
            get => _m_oRightPenaltyCountWatcher;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int>.DataChangedEventHandler LocalMethod = m_oRightPenaltyCountWatcher_DataChanged;
                if (_m_oRightPenaltyCountWatcher is not null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged -= LocalMethod;
                }

                _m_oRightPenaltyCountWatcher = value;
                if (_m_oRightPenaltyCountWatcher is not null)
                {
                    _m_oRightPenaltyCountWatcher.DataChanged += LocalMethod;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;
        private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get => _m_oPeriodHandler;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oPeriodHandler = value;
        }

        /// <summary>
        /// Receives the created-by text from the scoreboard; its DataChanged handler copies each
        /// new value into lblCreatedBy.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get => _m_oCreatedByWatcher;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler LocalMethod = m_oCreatedByWatcher_DataChanged;
                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged -= LocalMethod;
                }

                _m_oCreatedByWatcher = value;

                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged += LocalMethod;
                }
            }
        }

        /// <summary>
        /// Each applier binds a file option to a PictureBox's ImageLocation, so a changed logo file
        /// path reaches its picture box.
        /// </summary>
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Each TextAutoSize groups labels that are refitted together by RefreshTextAutoSizes: team
        /// names, the period and fouls headers, and the two penalty headers.
        /// </summary>
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        private GALRARIX.Common.TextAutoSize m_oAutoSizePeriodFouls;
        private GALRARIX.Common.TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;

        /// <summary>
        /// Builds the screen in a fixed order: handler objects, then controls, then the stretch
        /// baseline, then bindings to the scoreboard, then options. Later steps read what earlier
        /// ones created.
        /// </summary>
        public DisplayScreenHandball2PenaltiesMinimal(HockeyScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            // These events are subscribed before InitializeComponent. Its Size assignment can
            // therefore already raise SizeChanged, which is why StretchContents checks m_oStretch
            // for null.
            this.Disposed += DisplayScreenHockey_Disposed;
            this.SizeChanged += DisplayScreenHockey_SizeChanged;
            CodeResizingChanged += DisplayScreenHockey_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenHockey_IsFormActiveChanged;

            // The selector stores MainClockSourceSelector_SetSource as its callback for switching
            // the clock handler's source and controller.
            m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(MainClockSourceSelector_SetSource);
            // The main clock handler works in minutes and seconds, with multi-digit entry in
            // minute units, like the penalty time handlers built in SetupPenaltyHandler.
            m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftFoulslHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new GALRARIX.PenaltyComponents.PenaltyListHandler();
            m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();
            // Creating the watcher through its property hooks DataChanged now. Its Source is
            // assigned only after the controls exist.
            m_oLeftPenaltyCountWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();
            m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightPenaltiesHandler = new GALRARIX.PenaltyComponents.PenaltyListHandler();
            m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();
            m_oRightPenaltyCountWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int>();
            m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();

            // InitializeComponent runs after the handler objects exist, because the control
            // property setters hook methods that use them.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Control argTheControl = this;
            Collection argExcluded = null;
            m_oStretch = new GALRARIX.Stretch.Stretch(ref argTheControl, ref argExcluded);
            // RecordProps must follow InitializeComponent, so the baseline is the designed 960 by
            // 540 layout and not an empty control.
            m_oStretch.RecordProps();

            argTheControl = this;
            m_oCover = new GALRARIX.Common.RedrawCover(ref argTheControl);


            {
                // Only the game clock option carries a controller. When Timeout or TimeOfDay is
                // selected, the clock handler is given a null controller.
                m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime));
                m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime));
                m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day"));
                // Setting the current source applies the scoreboard's present main clock choice,
                // which routes through the selector callback to the clock handler.
                m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
            }


            // AddLEDTime takes its argument by ref. Writing the local back through the property
            // re-runs the setter, which unhooks and rehooks the same handlers on the same control,
            // leaving one subscription of each.
            var argledtMainClock = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref argledtMainClock);
            ledtMainClock = argledtMainClock;

            {
                // The source is set before the LED is added, and the same pattern repeats for
                // fouls, the right-hand values and the period.
                m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
                m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
                var arglednLeftScore = lednLeftScore;
                m_oLeftScoreHandler.AddLEDNumber(ref arglednLeftScore);
                lednLeftScore = arglednLeftScore;
            }


            {
                m_oLeftFoulslHandler.Source = m_oScoreboard.Team1FoulsFormatted;
                m_oLeftFoulslHandler.Controller = m_oScoreboard.Team1FoulsController;
                var arglednLeftFouls = lednLeftFouls;
                m_oLeftFoulslHandler.AddLEDNumber(ref arglednLeftFouls);
                lednLeftFouls = arglednLeftFouls;
            }

            // The list controller is set before the slots are filled. The indicator count source
            // below comes from this same controller.
            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            // Slot 0 goes to the upper penalty time LED and slot 1 to the lower one. No player
            // number LED is passed, so only times are displayed.
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, null, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, null, ledtLeftPenaltyTime2);
            // The watcher's Source is read by UpdateLeftIndicator, so it must be set before the
            // indicator update below.
            m_oLeftPenaltyCountWatcher.Source = m_oScoreboard.Team1PenaltiesController.PenaltyCountSource;

            {
                m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
                m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
                var arglednRightScore = lednRightScore;
                m_oRightScoreHandler.AddLEDNumber(ref arglednRightScore);
                lednRightScore = arglednRightScore;
            }


            {
                m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
                m_oRightFoulsHandler.Controller = m_oScoreboard.Team2FoulsController;
                var arglednRightFouls = lednRightFouls;
                m_oRightFoulsHandler.AddLEDNumber(ref arglednRightFouls);
                lednRightFouls = arglednRightFouls;
            }

            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            // The right team's slots follow the same mapping: slot 0 to the upper LED and slot 1
            // to the lower LED.
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, null, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, null, ledtRightPenaltyTime2);
            m_oRightPenaltyCountWatcher.Source = m_oScoreboard.Team2PenaltiesController.PenaltyCountSource;

            {
                m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
                m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
                var arglednPeriod = lednPeriod;
                m_oPeriodHandler.AddLEDNumber(ref arglednPeriod);
                lednPeriod = arglednPeriod;
            }

            // Both indicator updates read their watcher's Source.Data, so they run only after both
            // sources have been assigned.
            UpdateLeftIndicator();
            UpdateRightIndicator();

            // lblCreatedBy changes only through this watcher's DataChanged handler; until that
            // fires, it keeps its designer text.
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // Both scoreboard logo boxes follow the same option, so whichever one is visible shows
            // the current logo.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoSmall, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoLarge, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));

            // The autosizers are created after the label texts and fonts exist. ApplyOptions then
            // refreshes them once its texts and fonts are set.
            m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, (Control)lblTeamNameLeft, (Control)lblTeamNameRight);
            m_oAutoSizePeriodFouls = new GALRARIX.Common.TextAutoSize(false, lblPeriod, lblLeftFouls, lblRightFouls);
            m_oAutoSizePlayerNumberPenaltyTime = new GALRARIX.Common.TextAutoSize(false, lblLeftPenaltyTime, lblRightPenaltyTime);

            // ApplyOptions comes last because it uses the handlers, the autosizers and the cover.
            // With the designer values, UpdateMainClockBorder then sizes the border to 323 + 2 ×
            // (319 − 310) = 341 wide and 122 + 2 × (15 − 6) = 140 high.
            ApplyOptions();
            UpdateMainClockBorder();

            // The arrow-key preview handler is added to this control and its children, skipping
            // forms and shape types. The two indicator ShapeLists are among the skipped types, so
            // their children get the handler separately below.
            GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form), typeof(Shape), typeof(GALRARIX.Common.TriangleShape), typeof(GALRARIX.Common.ShapeList) }, null);
            shpLeftIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
            shpRightIndicators.AddPreviewKeyDownHandlerToChildren(UIHelper.ArrowKeys_PreviewKeyDown);
        }

        /// <summary>
        /// Builds a player number handler and a penalty time handler for one slot, attaches the
        /// given LEDs, records the pair, and registers both handlers with the list handler at
        /// PenaltyIndex.
        /// </summary>
        private void SetupPenaltyHandler(GALRARIX.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, GALRARIX.LED.LEDNumber PlayerNumberLed, GALRARIX.LED.LEDTime PenaltyTimeLed)
        {
            var oNewHandlerInfo = new PenaltyHandlerInfo();
            {
                oNewHandlerInfo.PlayerNumberHandler = new GALRARIX.StringComponents.StringHandler();
                // Penalty times use the same minutes-and-seconds mode as the main clock.
                oNewHandlerInfo.PenaltyTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);

                {
                    // With a null PlayerNumberLed the string handler gets no display. It is still
                    // registered with the list handler, so slot indexing stays consistent.
                    if (PlayerNumberLed is not null)
                    {
                        oNewHandlerInfo.PlayerNumberHandler.AddLEDNumber(ref PlayerNumberLed);
                    }
                }

                {
                    // PenaltyTimeLed is a by-value parameter here, so the ref call can only change
                    // this local. The caller's field and its event-wiring setter are untouched.
                    oNewHandlerInfo.PenaltyTimeHandler.AddLEDTime(ref PenaltyTimeLed);
                }
            }

            // Storing the pair lets ApplyOptionsPenaltyHandlers set the clear key on both handlers
            // later.
            PenaltyHandlers.Add(oNewHandlerInfo);

            {
                // The list handler's indexer takes the player number handler for the slot. The
                // next line sets the time handler through an indexed property setter.
                PenaltyListHandler[PenaltyIndex] = oNewHandlerInfo.PlayerNumberHandler;
                PenaltyListHandler.set_PenaltyTimeHandler(PenaltyIndex, oNewHandlerInfo.PenaltyTimeHandler);
            }
        }

        /// <summary>
        /// Reapplies every option to the controls, with the screen covered so the many property
        /// changes are not drawn one by one. It ends by fixing focus if a focused control became
        /// hidden.
        /// </summary>
        protected override void ApplyOptions()
        {
            // This collection is reused as the exception list for the generic Label ForeColor pass
            // further down.
            var oColors = new Collection();
            m_oCover.Cover();
            ScoreboardOptions Options = m_oScoreboard.Options;

            {
                lblTeamNameLeft.Text = Options.Team1.Name.Value;
                lblTeamNameRight.Text = Options.Team2.Name.Value;
                lblPeriod.Text = Options.TextPeriod.Value;
                lblLeftFouls.Text = Options.TextFouls.Value;
                lblRightFouls.Text = Options.TextFouls.Value;
                lblLeftPenaltyTime.Text = Options.TextPenaltyTime.Value;
                lblRightPenaltyTime.Text = Options.TextPenaltyTime.Value;
                Control argTheControl = this;
                Type argTheType = typeof(GALRARIX.LED.LEDNumber);
                string argPropertyName = "BackColor";
                object argValue = Options.ColorNumberBackground.Value;
                Collection argExceptions = null;
                // SetProperty sets BackColor on every LEDNumber inside this control. The type and
                // property name are passed by ref, so they are reassigned before each further
                // call.
                GALRARIX.Common.CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref argValue, ref argExceptions);
                {
                    // The value SetProperty leaves in argValue is copied back into the option; a
                    // null result becomes default(Color).
                    Options.ColorNumberBackground.Value = (argValue is null) ? default : (Color)argValue;
                }
                argTheControl = this;
                // A second pass applies the same background colour to every LEDTime, including the
                // main clock and the four penalty time LEDs.
                argTheType = typeof(GALRARIX.LED.LEDTime);
                argPropertyName = "BackColor";
                object argValue1 = Options.ColorNumberBackground.Value;
                argExceptions = null;
                GALRARIX.Common.CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref argValue1, ref argExceptions);
                {
                    Options.ColorNumberBackground.Value = (argValue1 is null) ? default : (Color)argValue1;
                }

                {
                    // Team names get their own team colours first.
                    lblTeamNameLeft.ForeColor = Options.ColorTeam1Name.Value;
                }

                {
                    lblTeamNameRight.ForeColor = Options.ColorTeam2Name.Value;
                }

                {
                    // The team name labels are listed as exceptions, so the generic Label
                    // ForeColor pass does not overwrite the team colours set just above.
                    oColors.Clear();
                    oColors.Add(lblTeamNameLeft);
                    oColors.Add(lblTeamNameRight);
                }

                argTheControl = this;
                argTheType = typeof(Label);
                argPropertyName = "ForeColor";
                object argValue2 = Options.ColorTextAndBorders.Value;
                // Every other Label, including the headers and lblCreatedBy, gets the
                // text-and-borders colour.
                GALRARIX.Common.CommonFunctions.SetProperty(ref argTheControl, ref argTheType, ref argPropertyName, ref argValue2, ref oColors);
                {
                    Options.ColorTextAndBorders.Value = (argValue2 is null) ? default : (Color)argValue2;
                }
                // The clock border follows the text colour, keeping it consistent with the labels.
                shpMainClockBorder.BorderColor = Options.ColorTextAndBorders.Value;
                ledtMainClock.ForeColor = Options.ColorPeriodClock.Value;
                // The separators take the digit colour, replacing the white separators set in the
                // designer. The penalty time LEDs below do the same.
                ledtMainClock.SeparatorColor = Options.ColorPeriodClock.Value;
                lednLeftScore.ForeColor = Options.ColorScores.Value;
                lednRightScore.ForeColor = Options.ColorScores.Value;
                lednPeriod.ForeColor = Options.ColorPeriod.Value;
                lednLeftFouls.ForeColor = Options.ColorFouls.Value;
                lednRightFouls.ForeColor = Options.ColorFouls.Value;
                ledtLeftPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
                ledtLeftPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
                ledtLeftPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
                ledtLeftPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;
                ledtRightPenaltyTime1.ForeColor = Options.ColorPenaltyTime.Value;
                ledtRightPenaltyTime1.SeparatorColor = Options.ColorPenaltyTime.Value;
                ledtRightPenaltyTime2.ForeColor = Options.ColorPenaltyTime.Value;
                ledtRightPenaltyTime2.SeparatorColor = Options.ColorPenaltyTime.Value;

                {
                    // AdjustFont works on the label's current font by ref, and the result is
                    // assigned back so the label actually receives the changed font.
                    var argFont = lblTeamNameLeft.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontTeam1.Value);
                    lblTeamNameLeft.Font = argFont;
                }

                {
                    var argFont = lblTeamNameRight.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontTeam2.Value);
                    lblTeamNameRight.Font = argFont;
                }

                {
                    // The period, both fouls headers and both penalty headers all use the shared
                    // other-field-headers font option.
                    var argFont = lblPeriod.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontOtherFieldHeaders.Value);
                    lblPeriod.Font = argFont;
                }

                {
                    var argFont = lblLeftFouls.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontOtherFieldHeaders.Value);
                    lblLeftFouls.Font = argFont;
                }

                {
                    var argFont = lblLeftPenaltyTime.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontOtherFieldHeaders.Value);
                    lblLeftPenaltyTime.Font = argFont;
                }

                {
                    var argFont = lblRightPenaltyTime.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontOtherFieldHeaders.Value);
                    lblRightPenaltyTime.Font = argFont;
                }

                {
                    var argFont = lblRightFouls.Font;
                    UIHelper.AdjustFont(ref argFont, Options.FontOtherFieldHeaders.Value);
                    lblRightFouls.Font = argFont;
                }

                // The fit is refreshed only after both texts and fonts have changed, because
                // either one alters how much space a label needs.
                RefreshTextAutoSizes();
                argExceptions = null;
                // The chosen digit type is applied to the LED controls under this screen,
                // replacing the Segments type set in the designer.
                GALRARIX.Common.CommonFunctions.SetDigitType(this, Options.DigitType.Value, ref argExceptions);

                {
                    // Each value handler gets the same configured clear key; the penalty pairs get
                    // it in ApplyOptionsPenaltyHandlers below.
                    m_oLeftScoreHandler.ClearKey = Options.KeyClearValue.Value;
                }

                {
                    m_oLeftFoulslHandler.ClearKey = Options.KeyClearValue.Value;
                }

                {
                    m_oRightScoreHandler.ClearKey = Options.KeyClearValue.Value;
                }

                {
                    m_oRightFoulsHandler.ClearKey = Options.KeyClearValue.Value;
                }

                {
                    m_oPeriodHandler.ClearKey = Options.KeyClearValue.Value;
                }

                ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
                ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

                {
                    // The highlight colour and thickness come from the selected-element options.
                    // Whether it shows is decided in UpdateHighlightVisible.
                    ctlHighlight.BackColor = Options.SelectedElementDisplayScreenColor.Value;
                    ctlHighlight.Thickness = Options.SelectedElementDisplayScreenThickness.Value;
                }

                UpdateHighlightVisible();
                // When fouls are shown, both fouls labels and LEDs and the small logo between them
                // are visible. When they are hidden, the large logo (x 290 to 670, y 376 to 531)
                // takes over that same area instead.
                lblLeftFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
                lblRightFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
                lednLeftFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
                lednRightFouls.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
                picScoreboardLogoSmall.Visible = Options.ScoreboardLayoutHandballShowFouls.Value;
                picScoreboardLogoLarge.Visible = !Options.ScoreboardLayoutHandballShowFouls.Value;
            }

            // Hiding the fouls controls can leave focus on an invisible control, so focus is moved
            // on.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        /// <summary>
        /// Runs ApplyOptionsPenaltyHandler on every slot pair built by SetupPenaltyHandler for one
        /// team.
        /// </summary>
        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (PenaltyHandlerInfo oPenaltyHandlerInfo in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(oPenaltyHandlerInfo);
        }

        /// <summary>
        /// Both halves of a slot share the scoreboard-wide clear key, the same key the score, fouls
        /// and period handlers receive.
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
            // If the selected window is disabled, move to the next
            // selectable control.
            if (ActiveControl is not null && !ActiveControl.CanFocus)
            {
                // The arguments mean: move forward, stop only on tab stops, do not descend into
                // nested containers, and wrap past the last control.
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // The highlight is hidden when the option disables it or the hosting form is not
            // active. Clearing the selected element means the next Enter event sets it again.
            ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value || !IsFormActive;
            ctlHighlight.SelectedElement(null);
        }

        /// <summary>
        /// Releases every handler, watcher and applier built in the constructor.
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
            // Dropping the scoreboard makes the key handlers and PenaltyKeyDown return early if an
            // event still arrives after disposal.
            m_oScoreboard = null;
        }

        private void DisplayScreenHockey_SizeChanged(object sender, EventArgs e)
        {
            // While code is resizing the control, each intermediate size change is skipped.
            // DisplayScreenHockey_CodeResizingChanged stretches once at the end instead.
            if (CodeResizing)
            {
                return;
            }

            StretchContents();
        }

        /// <summary>
        /// The client size captured when code resizing starts, compared when it ends.
        /// </summary>
        private System.Drawing.Size m_CodeResizingSize;
        /// <summary>
        /// Example: resizing starts at 960×540 and ends at 1920×1080, so the sizes differ and the
        /// contents stretch once. If it ends at 960×540 again, nothing is redone.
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
        /// Rescales all controls from the recorded baseline. It then recomputes values that depend
        /// on positions: the clock border, the label font fits and the highlight.
        /// </summary>
        private void StretchContents()
        {
            // m_oStretch is null until the constructor creates it, so a SizeChanged raised during
            // InitializeComponent does nothing.
            if (m_oStretch is not null)
            {
                m_oCover.Cover();

                // Stretch back gray as a workaround for a repaint problem.
                this.BackColor = Color.Gray;
                Collection argExcluded = null;
                m_oStretch.StretchProps(ref argExcluded);
                // The border is recomputed from the clock's stretched bounds, so its margins scale
                // along with the layout.
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement();
                this.BackColor = Color.Transparent;

                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Each autosizer is checked for null because stretching can run before the constructor has
        /// created them.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is not null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }

            if (m_oAutoSizePeriodFouls is not null)
            {
                m_oAutoSizePeriodFouls.RefreshFont();
            }

            if (m_oAutoSizePlayerNumberPenaltyTime is not null)
            {
                m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();
            }
        }

        /// <summary>
        /// Enter and Leave are shared by every LED that can take focus; the sender is the LED
        /// concerned.
        /// </summary>
        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        /// <summary>
        /// The shapes inside ShapeContainer1 are scaled by the helper before the base scaling,
        /// which scales child controls.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 is not null)
            {
                var ArgTheContainer = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref ArgTheContainer, factor);
                ShapeContainer1 = ArgTheContainer;
            }

            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Activating or deactivating the form re-evaluates whether the highlight may show.
        /// </summary>
        private void DisplayScreenHockey_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        /// <summary>
        /// The border keeps the gap it has from the clock on the left and top and mirrors it on the
        /// other sides. Example: clock at 319,15 sized 323×122 with border at 310,6 gives 323 + 2 ×
        /// 9 = 341 by 122 + 2 × 9 = 140.
        /// </summary>
        private void UpdateMainClockBorder()
        {
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        /// <summary>
        /// Each penalty count change re-lights that team's indicator.
        /// </summary>
        private void m_oLeftPenaltyCountWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateLeftIndicator();
        }

        private void m_oRightPenaltyCountWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<int> sender, int NewData)
        {
            UpdateRightIndicator();
        }

        /// <summary>
        /// The left lights fill from the right end, toward the centre of the screen.
        /// </summary>
        private void UpdateLeftIndicator()
        {
            UpdateIndicator(shpLeftIndicators, m_oLeftPenaltyCountWatcher.Source.Data, false);
        }

        private void UpdateRightIndicator()
        {
            // The right lights fill from the left end, again toward the centre.
            UpdateIndicator(shpRightIndicators, m_oRightPenaltyCountWatcher.Source.Data, true);
        }

        /// <summary>
        /// Lights shape i, with i counting from 1, when its position is at most PenaltyCount. With
        /// LeftToRight false the position is ShapeCount + 1 − i. Example with two shapes and a
        /// count of 1: right side lights shape 1 only; left side lights shape 2 only. A count of 0
        /// lights none; a count of 2 or more lights both.
        /// </summary>
        private void UpdateIndicator(GALRARIX.Common.ShapeList TheShapeList, int PenaltyCount, bool LeftToRight)
        {
            int nIndex;
            // checked makes a ShapeCount beyond the int range throw OverflowException rather than
            // wrap.
            var loopTo = checked((int)TheShapeList.ShapeCount);
            for (nIndex = 1; nIndex <= loopTo; nIndex++)
            {
                int nPosition;
                if (LeftToRight)
                {
                    nPosition = nIndex;
                }
                else
                {
                    nPosition = checked((int)(TheShapeList.ShapeCount + 1L - nIndex));
                }

                TheShapeList[nIndex] = nPosition <= PenaltyCount;
            }
        }

        /// <summary>
        /// Applies a configured penalty key to one slot of a team's penalty list. It returns
        /// without effect when the controller or scoreboard is gone or no penalty exists at
        /// PenaltyIndex.
        /// </summary>
        private void PenaltyKeyDown(GALRARIX.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController is null)
            {
                return;
            }

            if (m_oScoreboard is null)
            {
                return;
            }

            // This index check means a key on the lower LED with only one active penalty, at index
            // 0, does nothing.
            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
            {
                return;
            }

            GALRARIX.PenaltyComponents.Penalty.ExternalController oPenaltyController = PenaltyListController[PenaltyIndex];
            // The cases compare the pressed key with the configured option keys in order. If two
            // options share a key, the earlier case (start before stop before remove) wins.
            switch (e.KeyCode)
            {
                case var @case when @case == m_oScoreboard.Options.KeySinglePenaltyStart.Value:
                    {
                        oPenaltyController.PenaltyTimeController.StartRunning();
                        break;
                    }

                case var case1 when case1 == m_oScoreboard.Options.KeySinglePenaltyStop.Value:
                    {
                        oPenaltyController.PenaltyTimeController.StopRunning();
                        break;
                    }

                case var case2 when case2 == m_oScoreboard.Options.KeyRemovePenalty.Value:
                    {
                        // The penalty is removed only if the confirmation helper lets the action
                        // continue.
                        if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                        {
                            PenaltyListController.RemovePenalty(oPenaltyController);
                        }

                        break;
                    }
            }
        }

        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
            }
        }

        /// <summary>
        /// Left LEDs address the Team1 penalties controller and right LEDs Team2; upper LEDs use
        /// index 0 and lower LEDs index 1.
        /// </summary>
        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
            }
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
            }
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
            }
        }

        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
            }
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
            }
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
            }
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
            {
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
            }
        }


#pragma warning disable CA1822 // Mark members as static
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
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// Points the main clock handler at the chosen option's source and controller; for the
        /// Timeout and TimeOfDay options the controller is null.
        /// </summary>
        private void MainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
        {
            {
                m_oMainClockHandler.Source = SourceOption.Source;
                m_oMainClockHandler.Controller = SourceOption.Controller;
            }
        }
    }
}
