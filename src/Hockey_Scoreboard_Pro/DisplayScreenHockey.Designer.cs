using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.OptionsModularUI;

namespace Hockey_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class DisplayScreenHockey : ScoreboardScreenControlBase
    {
        private System.ComponentModel.IContainer components;

        // Control overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            tsGoalRight = new TriangleShape();
            lblRightPenaltyTime = new System.Windows.Forms.Label();
            tsGoalLeft = new TriangleShape();
            tlpRightIndicators = new System.Windows.Forms.TableLayoutPanel();
            shpRightIndicators = new ShapeList();
            tlpLeftIndicators = new System.Windows.Forms.TableLayoutPanel();
            shpLeftIndicators = new ShapeList();
            lblRightPlayerNumber = new System.Windows.Forms.Label();
            picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            lblLeftPenaltyTime = new System.Windows.Forms.Label();
            lblLeftPlayerNumber = new System.Windows.Forms.Label();
            ledtRightPenaltyTime2 = new LEDTime();
            lednRightPlayerNumber2 = new LEDNumber();
            ledtRightPenaltyTime1 = new LEDTime();
            lednRightPlayerNumber1 = new LEDNumber();
            ledtLeftPenaltyTime2 = new LEDTime();
            lednLeftPlayerNumber2 = new LEDNumber();
            ledtLeftPenaltyTime1 = new LEDTime();
            lednLeftPlayerNumber1 = new LEDNumber();
            cdTopDisplayContent = new ContentDisplay()
            {
                AllowMessageWordWrap = false,
                BackColor = System.Drawing.Color.Transparent,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Location = new System.Drawing.Point(156, 0),
                Margin = new System.Windows.Forms.Padding(0),
                MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12f),
                Name = "cdTopDisplayContent",
                Options = null,
                Size = new System.Drawing.Size(634, 68),
                TabIndex = 0,
                TabStop = false
            };
            pnlRightIndicators = new System.Windows.Forms.Panel();
            ledtMainClock = new LEDTime();
            lednLeftShotsOnGoal = new LEDNumber();
            lblShotsOnGoal = new System.Windows.Forms.Label();
            lednLeftScore = new LEDNumber();
            lednRightShotsOnGoal = new LEDNumber();
            lblPeriod = new System.Windows.Forms.Label();
            lednRightScore = new LEDNumber();
            lblCreatedBy = new System.Windows.Forms.Label();
            lednPeriod = new LEDNumber();
            picScoreboardLogo = new System.Windows.Forms.PictureBox();
            ctlHighlight = new Highlight();
            picTeamLogoRight = new System.Windows.Forms.PictureBox();
            picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            pnlLeftIndicators = new System.Windows.Forms.Panel();
            lblTeamNameRight = new System.Windows.Forms.Label();
            lblTeamNameLeft = new System.Windows.Forms.Label();
            tlpTop = new System.Windows.Forms.TableLayoutPanel();
            shpMainClockBorder = new RectangleShape();
            ShapeContainer1 = new ShapeContainer();
            lblGoal = new System.Windows.Forms.Label();
            tlpRightIndicators.SuspendLayout();
            tlpLeftIndicators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picPictureTopRightPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picPictureTopLeftPicture).BeginInit();
            pnlRightIndicators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picTeamLogoRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picTeamLogoLeft).BeginInit();
            pnlLeftIndicators.SuspendLayout();
            tlpTop.SuspendLayout();
            SuspendLayout();
            // 
            // tsGoalRight
            // 
            tsGoalRight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            tsGoalRight.BorderColor = System.Drawing.Color.Black;
            tsGoalRight.BorderWidth = 0;
            tsGoalRight.Location = new System.Drawing.Point(9, 9);
            tsGoalRight.Name = "tsGoalRight";
            tsGoalRight.Size = new System.Drawing.Size(27, 27);
            tsGoalRight.TabIndex = 2;
            tsGoalRight.TabStop = false;
            tsGoalRight.TriangleDirection = TriangleShape.TriangleDirectionEnum.Right;
            // 
            // lblRightPenaltyTime
            // 
            lblRightPenaltyTime.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblRightPenaltyTime.ForeColor = System.Drawing.Color.Black;
            lblRightPenaltyTime.Location = new System.Drawing.Point(764, 335);
            lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            lblRightPenaltyTime.Size = new System.Drawing.Size(175, 49);
            lblRightPenaltyTime.TabIndex = 808;
            lblRightPenaltyTime.Text = "PENALTY";
            lblRightPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblRightPenaltyTime.UseMnemonic = false;
            // 
            // tsGoalLeft
            // 
            tsGoalLeft.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            tsGoalLeft.BorderColor = System.Drawing.Color.Black;
            tsGoalLeft.BorderWidth = 0;
            tsGoalLeft.Location = new System.Drawing.Point(9, 9);
            tsGoalLeft.Name = "tsGoalLeft";
            tsGoalLeft.Size = new System.Drawing.Size(27, 27);
            tsGoalLeft.TabIndex = 0;
            tsGoalLeft.TabStop = false;
            tsGoalLeft.TriangleDirection = TriangleShape.TriangleDirectionEnum.Left;
            // 
            // tlpRightIndicators
            // 
            tlpRightIndicators.AutoSize = true;
            tlpRightIndicators.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tlpRightIndicators.BackColor = System.Drawing.Color.Black;
            tlpRightIndicators.ColumnCount = 1;
            tlpRightIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpRightIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tlpRightIndicators.Controls.Add(shpRightIndicators, 0, 0);
            tlpRightIndicators.Location = new System.Drawing.Point(892, 299);
            tlpRightIndicators.Name = "tlpRightIndicators";
            tlpRightIndicators.RowCount = 1;
            tlpRightIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpRightIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26f));
            tlpRightIndicators.Size = new System.Drawing.Size(56, 26);
            tlpRightIndicators.TabIndex = 813;
            tlpRightIndicators.Visible = false;
            // 
            // shpRightIndicators
            // 
            shpRightIndicators.CornerRadiusPercent = 0;
            shpRightIndicators.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            shpRightIndicators.Location = new System.Drawing.Point(3, 3);
            shpRightIndicators.Name = "shpRightIndicators";
            shpRightIndicators.Shape = ShapeList.ShapeEnum.Oval;
            shpRightIndicators.ShapeCount = 2L;
            shpRightIndicators.ShapeSize = new System.Drawing.Size(20, 20);
            shpRightIndicators.ShapeSpacingPercent = 50L;
            shpRightIndicators.Size = new System.Drawing.Size(50, 20);
            shpRightIndicators.SizeMode = ShapeList.SizeModeEnum.ResizeControl;
            shpRightIndicators.TabIndex = 811;
            shpRightIndicators.UnlitColor = System.Drawing.Color.DarkGray;
            // 
            // tlpLeftIndicators
            // 
            tlpLeftIndicators.AutoSize = true;
            tlpLeftIndicators.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tlpLeftIndicators.BackColor = System.Drawing.Color.Black;
            tlpLeftIndicators.ColumnCount = 1;
            tlpLeftIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLeftIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tlpLeftIndicators.Controls.Add(shpLeftIndicators, 0, 0);
            tlpLeftIndicators.Location = new System.Drawing.Point(12, 299);
            tlpLeftIndicators.Name = "tlpLeftIndicators";
            tlpLeftIndicators.RowCount = 1;
            tlpLeftIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpLeftIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26f));
            tlpLeftIndicators.Size = new System.Drawing.Size(56, 26);
            tlpLeftIndicators.TabIndex = 812;
            tlpLeftIndicators.Visible = false;
            // 
            // shpLeftIndicators
            // 
            shpLeftIndicators.CornerRadiusPercent = 0;
            shpLeftIndicators.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            shpLeftIndicators.Location = new System.Drawing.Point(3, 3);
            shpLeftIndicators.Name = "shpLeftIndicators";
            shpLeftIndicators.Shape = ShapeList.ShapeEnum.Oval;
            shpLeftIndicators.ShapeCount = 2L;
            shpLeftIndicators.ShapeSize = new System.Drawing.Size(20, 20);
            shpLeftIndicators.ShapeSpacingPercent = 50L;
            shpLeftIndicators.Size = new System.Drawing.Size(50, 20);
            shpLeftIndicators.SizeMode = ShapeList.SizeModeEnum.ResizeControl;
            shpLeftIndicators.TabIndex = 810;
            shpLeftIndicators.UnlitColor = System.Drawing.Color.DarkGray;
            // 
            // lblRightPlayerNumber
            // 
            lblRightPlayerNumber.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblRightPlayerNumber.ForeColor = System.Drawing.Color.Black;
            lblRightPlayerNumber.Location = new System.Drawing.Point(628, 335);
            lblRightPlayerNumber.Name = "lblRightPlayerNumber";
            lblRightPlayerNumber.Size = new System.Drawing.Size(134, 49);
            lblRightPlayerNumber.TabIndex = 807;
            lblRightPlayerNumber.Text = "PLAYER";
            lblRightPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblRightPlayerNumber.UseMnemonic = false;
            // 
            // picPictureTopRightPicture
            // 
            picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
            picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
            picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picPictureTopRightPicture.TabIndex = 760;
            picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
            picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picPictureTopLeftPicture.TabIndex = 759;
            picPictureTopLeftPicture.TabStop = false;
            // 
            // lblLeftPenaltyTime
            // 
            lblLeftPenaltyTime.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblLeftPenaltyTime.ForeColor = System.Drawing.Color.Black;
            lblLeftPenaltyTime.Location = new System.Drawing.Point(141, 335);
            lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            lblLeftPenaltyTime.Size = new System.Drawing.Size(175, 49);
            lblLeftPenaltyTime.TabIndex = 806;
            lblLeftPenaltyTime.Text = "PENALTY";
            lblLeftPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblLeftPenaltyTime.UseMnemonic = false;
            // 
            // lblLeftPlayerNumber
            // 
            lblLeftPlayerNumber.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblLeftPlayerNumber.ForeColor = System.Drawing.Color.Black;
            lblLeftPlayerNumber.Location = new System.Drawing.Point(5, 335);
            lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
            lblLeftPlayerNumber.Size = new System.Drawing.Size(134, 49);
            lblLeftPlayerNumber.TabIndex = 805;
            lblLeftPlayerNumber.Text = "PLAYER";
            lblLeftPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblLeftPlayerNumber.UseMnemonic = false;
            // 
            // ledtRightPenaltyTime2
            // 
            ledtRightPenaltyTime2.BackColor = System.Drawing.Color.Black;
            ledtRightPenaltyTime2.DigitType = LEDTypeEnum.Segments;
            ledtRightPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ledtRightPenaltyTime2.FontSize = 57;
            ledtRightPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            ledtRightPenaltyTime2.Location = new System.Drawing.Point(770, 464);
            ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            ledtRightPenaltyTime2.PaddingHoriz = 8;
            ledtRightPenaltyTime2.PaddingSeparator = 9;
            ledtRightPenaltyTime2.PaddingVertical = 7;
            ledtRightPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            ledtRightPenaltyTime2.ShowSeparators = true;
            ledtRightPenaltyTime2.Size = new System.Drawing.Size(163, 71);
            ledtRightPenaltyTime2.Spacing = 10;
            ledtRightPenaltyTime2.TabIndex = 13;
            ledtRightPenaltyTime2.Text = "12:34";
            ledtRightPenaltyTime2.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber2
            // 
            lednRightPlayerNumber2.BackColor = System.Drawing.Color.Black;
            lednRightPlayerNumber2.DigitType = LEDTypeEnum.Segments;
            lednRightPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednRightPlayerNumber2.FontSize = 57;
            lednRightPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber2.Location = new System.Drawing.Point(650, 464);
            lednRightPlayerNumber2.MaxValue = 99L;
            lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
            lednRightPlayerNumber2.PaddingHoriz = 8;
            lednRightPlayerNumber2.PaddingVertical = 7;
            lednRightPlayerNumber2.Size = new System.Drawing.Size(90, 71);
            lednRightPlayerNumber2.Spacing = 10;
            lednRightPlayerNumber2.TabIndex = 12;
            lednRightPlayerNumber2.Text = "88";
            // 
            // ledtRightPenaltyTime1
            // 
            ledtRightPenaltyTime1.BackColor = System.Drawing.Color.Black;
            ledtRightPenaltyTime1.DigitType = LEDTypeEnum.Segments;
            ledtRightPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ledtRightPenaltyTime1.FontSize = 57;
            ledtRightPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            ledtRightPenaltyTime1.Location = new System.Drawing.Point(770, 388);
            ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            ledtRightPenaltyTime1.PaddingHoriz = 8;
            ledtRightPenaltyTime1.PaddingSeparator = 9;
            ledtRightPenaltyTime1.PaddingVertical = 7;
            ledtRightPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            ledtRightPenaltyTime1.ShowSeparators = true;
            ledtRightPenaltyTime1.Size = new System.Drawing.Size(163, 71);
            ledtRightPenaltyTime1.Spacing = 10;
            ledtRightPenaltyTime1.TabIndex = 11;
            ledtRightPenaltyTime1.Text = "12:34";
            ledtRightPenaltyTime1.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber1
            // 
            lednRightPlayerNumber1.BackColor = System.Drawing.Color.Black;
            lednRightPlayerNumber1.DigitType = LEDTypeEnum.Segments;
            lednRightPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednRightPlayerNumber1.FontSize = 57;
            lednRightPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber1.Location = new System.Drawing.Point(650, 388);
            lednRightPlayerNumber1.MaxValue = 99L;
            lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
            lednRightPlayerNumber1.PaddingHoriz = 8;
            lednRightPlayerNumber1.PaddingVertical = 7;
            lednRightPlayerNumber1.Size = new System.Drawing.Size(90, 71);
            lednRightPlayerNumber1.Spacing = 10;
            lednRightPlayerNumber1.TabIndex = 10;
            lednRightPlayerNumber1.Text = "88";
            // 
            // ledtLeftPenaltyTime2
            // 
            ledtLeftPenaltyTime2.BackColor = System.Drawing.Color.Black;
            ledtLeftPenaltyTime2.DigitType = LEDTypeEnum.Segments;
            ledtLeftPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ledtLeftPenaltyTime2.FontSize = 57;
            ledtLeftPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            ledtLeftPenaltyTime2.Location = new System.Drawing.Point(147, 464);
            ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            ledtLeftPenaltyTime2.PaddingHoriz = 8;
            ledtLeftPenaltyTime2.PaddingSeparator = 9;
            ledtLeftPenaltyTime2.PaddingVertical = 7;
            ledtLeftPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            ledtLeftPenaltyTime2.ShowSeparators = true;
            ledtLeftPenaltyTime2.Size = new System.Drawing.Size(163, 71);
            ledtLeftPenaltyTime2.Spacing = 10;
            ledtLeftPenaltyTime2.TabIndex = 7;
            ledtLeftPenaltyTime2.Text = "12:34";
            ledtLeftPenaltyTime2.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber2
            // 
            lednLeftPlayerNumber2.BackColor = System.Drawing.Color.Black;
            lednLeftPlayerNumber2.DigitType = LEDTypeEnum.Segments;
            lednLeftPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednLeftPlayerNumber2.FontSize = 57;
            lednLeftPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber2.Location = new System.Drawing.Point(27, 464);
            lednLeftPlayerNumber2.MaxValue = 99L;
            lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
            lednLeftPlayerNumber2.PaddingHoriz = 8;
            lednLeftPlayerNumber2.PaddingVertical = 7;
            lednLeftPlayerNumber2.Size = new System.Drawing.Size(90, 71);
            lednLeftPlayerNumber2.Spacing = 10;
            lednLeftPlayerNumber2.TabIndex = 6;
            lednLeftPlayerNumber2.Text = "88";
            // 
            // ledtLeftPenaltyTime1
            // 
            ledtLeftPenaltyTime1.BackColor = System.Drawing.Color.Black;
            ledtLeftPenaltyTime1.DigitType = LEDTypeEnum.Segments;
            ledtLeftPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ledtLeftPenaltyTime1.FontSize = 57;
            ledtLeftPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            ledtLeftPenaltyTime1.Location = new System.Drawing.Point(147, 388);
            ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            ledtLeftPenaltyTime1.PaddingHoriz = 8;
            ledtLeftPenaltyTime1.PaddingSeparator = 9;
            ledtLeftPenaltyTime1.PaddingVertical = 7;
            ledtLeftPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            ledtLeftPenaltyTime1.ShowSeparators = true;
            ledtLeftPenaltyTime1.Size = new System.Drawing.Size(163, 71);
            ledtLeftPenaltyTime1.Spacing = 10;
            ledtLeftPenaltyTime1.TabIndex = 5;
            ledtLeftPenaltyTime1.Text = "12:34";
            ledtLeftPenaltyTime1.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber1
            // 
            lednLeftPlayerNumber1.BackColor = System.Drawing.Color.Black;
            lednLeftPlayerNumber1.DigitType = LEDTypeEnum.Segments;
            lednLeftPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednLeftPlayerNumber1.FontSize = 57;
            lednLeftPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber1.Location = new System.Drawing.Point(27, 388);
            lednLeftPlayerNumber1.MaxValue = 99L;
            lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
            lednLeftPlayerNumber1.PaddingHoriz = 8;
            lednLeftPlayerNumber1.PaddingVertical = 7;
            lednLeftPlayerNumber1.Size = new System.Drawing.Size(90, 71);
            lednLeftPlayerNumber1.Spacing = 10;
            lednLeftPlayerNumber1.TabIndex = 4;
            lednLeftPlayerNumber1.Text = "88";
            // 
            // pnlRightIndicators
            // 
            pnlRightIndicators.BackColor = System.Drawing.Color.Black;
            pnlRightIndicators.Controls.Add(tsGoalRight);
            pnlRightIndicators.Location = new System.Drawing.Point(559, 234);
            pnlRightIndicators.Name = "pnlRightIndicators";
            pnlRightIndicators.Size = new System.Drawing.Size(44, 44);
            pnlRightIndicators.TabIndex = 8;
            // 
            // ledtMainClock
            // 
            ledtMainClock.BackColor = System.Drawing.Color.Black;
            ledtMainClock.DigitType = LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ledtMainClock.FontSize = 85;
            ledtMainClock.ForeColor = System.Drawing.Color.Red;
            ledtMainClock.Location = new System.Drawing.Point(346, 91);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = 9;
            ledtMainClock.PaddingSeparator = 13;
            ledtMainClock.PaddingVertical = 9;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new System.Drawing.Size(269, 103);
            ledtMainClock.Spacing = 14;
            ledtMainClock.TabIndex = 0;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftShotsOnGoal
            // 
            lednLeftShotsOnGoal.BackColor = System.Drawing.Color.Black;
            lednLeftShotsOnGoal.DigitType = LEDTypeEnum.Segments;
            lednLeftShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednLeftShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednLeftShotsOnGoal.FontSize = 57;
            lednLeftShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lednLeftShotsOnGoal.Location = new System.Drawing.Point(338, 411);
            lednLeftShotsOnGoal.MaxValue = 99L;
            lednLeftShotsOnGoal.Name = "lednLeftShotsOnGoal";
            lednLeftShotsOnGoal.PaddingHoriz = 8;
            lednLeftShotsOnGoal.PaddingVertical = 7;
            lednLeftShotsOnGoal.Size = new System.Drawing.Size(90, 71);
            lednLeftShotsOnGoal.Spacing = 10;
            lednLeftShotsOnGoal.TabIndex = 8;
            lednLeftShotsOnGoal.Text = "19";
            // 
            // lblShotsOnGoal
            // 
            lblShotsOnGoal.BackColor = System.Drawing.Color.Transparent;
            lblShotsOnGoal.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblShotsOnGoal.ForeColor = System.Drawing.Color.Black;
            lblShotsOnGoal.Location = new System.Drawing.Point(338, 486);
            lblShotsOnGoal.Name = "lblShotsOnGoal";
            lblShotsOnGoal.Size = new System.Drawing.Size(285, 49);
            lblShotsOnGoal.TabIndex = 12;
            lblShotsOnGoal.Text = "SHOTS ON GOAL";
            lblShotsOnGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShotsOnGoal.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            lednLeftScore.BackColor = System.Drawing.Color.Black;
            lednLeftScore.DigitType = LEDTypeEnum.Segments;
            lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednLeftScore.FontSize = 75;
            lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednLeftScore.Location = new System.Drawing.Point(108, 232);
            lednLeftScore.MaxValue = 99L;
            lednLeftScore.Name = "lednLeftScore";
            lednLeftScore.PaddingHoriz = 9;
            lednLeftScore.PaddingVertical = 8;
            lednLeftScore.Size = new System.Drawing.Size(115, 91);
            lednLeftScore.Spacing = 13;
            lednLeftScore.TabIndex = 1;
            lednLeftScore.Text = "88";
            // 
            // lednRightShotsOnGoal
            // 
            lednRightShotsOnGoal.BackColor = System.Drawing.Color.Black;
            lednRightShotsOnGoal.DigitType = LEDTypeEnum.Segments;
            lednRightShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednRightShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednRightShotsOnGoal.FontSize = 57;
            lednRightShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lednRightShotsOnGoal.Location = new System.Drawing.Point(533, 411);
            lednRightShotsOnGoal.MaxValue = 99L;
            lednRightShotsOnGoal.Name = "lednRightShotsOnGoal";
            lednRightShotsOnGoal.PaddingHoriz = 8;
            lednRightShotsOnGoal.PaddingVertical = 7;
            lednRightShotsOnGoal.Size = new System.Drawing.Size(90, 71);
            lednRightShotsOnGoal.Spacing = 10;
            lednRightShotsOnGoal.TabIndex = 9;
            lednRightShotsOnGoal.Text = "19";
            // 
            // lblPeriod
            // 
            lblPeriod.BackColor = System.Drawing.Color.Transparent;
            lblPeriod.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblPeriod.ForeColor = System.Drawing.Color.Black;
            lblPeriod.Location = new System.Drawing.Point(358, 283);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Size = new System.Drawing.Size(245, 49);
            lblPeriod.TabIndex = 6;
            lblPeriod.Text = "PERIOD";
            lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            lednRightScore.BackColor = System.Drawing.Color.Black;
            lednRightScore.DigitType = LEDTypeEnum.Segments;
            lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednRightScore.FontSize = 75;
            lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lednRightScore.Location = new System.Drawing.Point(740, 232);
            lednRightScore.MaxValue = 99L;
            lednRightScore.Name = "lednRightScore";
            lednRightScore.PaddingHoriz = 9;
            lednRightScore.PaddingVertical = 8;
            lednRightScore.Size = new System.Drawing.Size(115, 91);
            lednRightScore.Spacing = 13;
            lednRightScore.TabIndex = 2;
            lednRightScore.Text = "88";
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            lblCreatedBy.Location = new System.Drawing.Point(330, 209);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new System.Drawing.Size(300, 20);
            lblCreatedBy.TabIndex = 2;
            lblCreatedBy.Text = "www.vendor.example";
            lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            lednPeriod.BackColor = System.Drawing.Color.Black;
            lednPeriod.DigitType = LEDTypeEnum.Segments;
            lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lednPeriod.FontSize = 57;
            lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lednPeriod.Location = new System.Drawing.Point(456, 336);
            lednPeriod.MaxValue = 9L;
            lednPeriod.Name = "lednPeriod";
            lednPeriod.PaddingHoriz = 8;
            lednPeriod.PaddingVertical = 7;
            lednPeriod.Size = new System.Drawing.Size(48, 71);
            lednPeriod.Spacing = 10;
            lednPeriod.TabIndex = 3;
            lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            picScoreboardLogo.Location = new System.Drawing.Point(435, 411);
            picScoreboardLogo.Name = "picScoreboardLogo";
            picScoreboardLogo.Size = new System.Drawing.Size(91, 70);
            picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picScoreboardLogo.TabIndex = 772;
            picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            ctlHighlight.HideHighlight = false;
            ctlHighlight.Location = new System.Drawing.Point(643, 256);
            ctlHighlight.Name = "ctlHighlight";
            ctlHighlight.Size = new System.Drawing.Size(30, 22);
            ctlHighlight.TabIndex = 9;
            ctlHighlight.TabStop = false;
            ctlHighlight.Thickness = 3L;
            ctlHighlight.ThicknessProportion = 1f;
            // 
            // picTeamLogoRight
            // 
            picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            picTeamLogoRight.Location = new System.Drawing.Point(639, 82);
            picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            picTeamLogoRight.Name = "picTeamLogoRight";
            picTeamLogoRight.Size = new System.Drawing.Size(317, 80);
            picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picTeamLogoRight.TabIndex = 788;
            picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            picTeamLogoLeft.Location = new System.Drawing.Point(7, 82);
            picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            picTeamLogoLeft.Name = "picTeamLogoLeft";
            picTeamLogoLeft.Size = new System.Drawing.Size(317, 80);
            picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picTeamLogoLeft.TabIndex = 792;
            picTeamLogoLeft.TabStop = false;
            // 
            // pnlLeftIndicators
            // 
            pnlLeftIndicators.BackColor = System.Drawing.Color.Black;
            pnlLeftIndicators.Controls.Add(tsGoalLeft);
            pnlLeftIndicators.Location = new System.Drawing.Point(358, 234);
            pnlLeftIndicators.Name = "pnlLeftIndicators";
            pnlLeftIndicators.Size = new System.Drawing.Size(44, 44);
            pnlLeftIndicators.TabIndex = 5;
            // 
            // lblTeamNameRight
            // 
            lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, 0);
            lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            lblTeamNameRight.Location = new System.Drawing.Point(639, 167);
            lblTeamNameRight.Name = "lblTeamNameRight";
            lblTeamNameRight.Size = new System.Drawing.Size(317, 60);
            lblTeamNameRight.TabIndex = 10;
            lblTeamNameRight.Text = "Team 2 N";
            lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, 0);
            lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            lblTeamNameLeft.Location = new System.Drawing.Point(7, 167);
            lblTeamNameLeft.Name = "lblTeamNameLeft";
            lblTeamNameLeft.Size = new System.Drawing.Size(317, 60);
            lblTeamNameLeft.TabIndex = 3;
            lblTeamNameLeft.Text = "Team 1gy";
            lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            tlpTop.ColumnCount = 3;
            tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            tlpTop.Controls.Add(cdTopDisplayContent, 1, 0);
            tlpTop.Controls.Add(picPictureTopRightPicture, 2, 0);
            tlpTop.Controls.Add(picPictureTopLeftPicture, 0, 0);
            tlpTop.Location = new System.Drawing.Point(7, 7);
            tlpTop.Name = "tlpTop";
            tlpTop.RowCount = 1;
            tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tlpTop.Size = new System.Drawing.Size(946, 68);
            tlpTop.TabIndex = 0;
            // 
            // shpMainClockBorder
            // 
            shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            shpMainClockBorder.BorderWidth = 6;
            shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            shpMainClockBorder.Location = new System.Drawing.Point(338, 83);
            shpMainClockBorder.Name = "shpMainClockBorder";
            shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            shpMainClockBorder.Size = new System.Drawing.Size(285, 119);
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { shpMainClockBorder });
            ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            ShapeContainer1.TabIndex = 26;
            ShapeContainer1.TabStop = false;
            // 
            // lblGoal
            // 
            lblGoal.BackColor = System.Drawing.Color.Transparent;
            lblGoal.Font = new System.Drawing.Font("Arial", 21f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            lblGoal.ForeColor = System.Drawing.Color.Black;
            lblGoal.Location = new System.Drawing.Point(409, 232);
            lblGoal.Name = "lblGoal";
            lblGoal.Size = new System.Drawing.Size(142, 49);
            lblGoal.TabIndex = 814;
            lblGoal.Text = "GOAL";
            lblGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblGoal.UseMnemonic = false;
            // 
            // DisplayScreenHockey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(lblGoal);
            Controls.Add(ledtMainClock);
            Controls.Add(lednPeriod);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednRightScore);
            Controls.Add(tlpRightIndicators);
            Controls.Add(lblPeriod);
            Controls.Add(tlpLeftIndicators);
            Controls.Add(lblRightPenaltyTime);
            Controls.Add(lednRightShotsOnGoal);
            Controls.Add(lblRightPlayerNumber);
            Controls.Add(lednLeftScore);
            Controls.Add(lblLeftPenaltyTime);
            Controls.Add(lblShotsOnGoal);
            Controls.Add(lblLeftPlayerNumber);
            Controls.Add(lednLeftShotsOnGoal);
            Controls.Add(ledtRightPenaltyTime2);
            Controls.Add(tlpTop);
            Controls.Add(lednRightPlayerNumber2);
            Controls.Add(lblTeamNameLeft);
            Controls.Add(ledtRightPenaltyTime1);
            Controls.Add(lblTeamNameRight);
            Controls.Add(lednRightPlayerNumber1);
            Controls.Add(pnlLeftIndicators);
            Controls.Add(ledtLeftPenaltyTime2);
            Controls.Add(picTeamLogoLeft);
            Controls.Add(lednLeftPlayerNumber2);
            Controls.Add(picTeamLogoRight);
            Controls.Add(ledtLeftPenaltyTime1);
            Controls.Add(pnlRightIndicators);
            Controls.Add(lednLeftPlayerNumber1);
            Controls.Add(ctlHighlight);
            Controls.Add(picScoreboardLogo);
            Controls.Add(ShapeContainer1);
            DoubleBuffered = true;
            Name = "DisplayScreenHockey";
            Size = new System.Drawing.Size(960, 540);
            tlpRightIndicators.ResumeLayout(false);
            tlpLeftIndicators.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picPictureTopRightPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)picPictureTopLeftPicture).EndInit();
            pnlRightIndicators.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picScoreboardLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)picTeamLogoRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)picTeamLogoLeft).EndInit();
            pnlLeftIndicators.ResumeLayout(false);
            tlpTop.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TriangleShape tsGoalRight
        {
            get
            {
                return _tsGoalRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tsGoalRight_Click;
                if (_tsGoalRight != null)
                {
                    _tsGoalRight.Click -= eventHandler;
                }

                _tsGoalRight = value;
                if (_tsGoalRight != null)
                {
                    _tsGoalRight.Click += eventHandler;
                }
            }
        }

        private TriangleShape _tsGoalRight;
        internal virtual System.Windows.Forms.Label lblRightPenaltyTime
        {
            get
            {
                return _lblRightPenaltyTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = lblRightPenaltyTime_Click;
                if (_lblRightPenaltyTime != null)
                {
                    _lblRightPenaltyTime.Click -= eventHandler;
                }

                _lblRightPenaltyTime = value;
                if (_lblRightPenaltyTime != null)
                {
                    _lblRightPenaltyTime.Click += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _lblRightPenaltyTime;
        internal virtual TriangleShape tsGoalLeft
        {
            get
            {
                return _tsGoalLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = tsGoalLeft_Click;
                if (_tsGoalLeft != null)
                {
                    _tsGoalLeft.Click -= eventHandler;
                }

                _tsGoalLeft = value;
                if (_tsGoalLeft != null)
                {
                    _tsGoalLeft.Click += eventHandler;
                }
            }
        }

        private TriangleShape _tsGoalLeft;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpRightIndicators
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

        private System.Windows.Forms.TableLayoutPanel _tlpRightIndicators;
        internal virtual ShapeList shpRightIndicators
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

        private ShapeList _shpRightIndicators;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpLeftIndicators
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

        private System.Windows.Forms.TableLayoutPanel _tlpLeftIndicators;
        internal virtual ShapeList shpLeftIndicators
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

        private ShapeList _shpLeftIndicators;
        internal virtual System.Windows.Forms.Label lblRightPlayerNumber
        {
            get
            {
                return _lblRightPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = lblRightPlayerNumber_Click;
                if (_lblRightPlayerNumber != null)
                {
                    _lblRightPlayerNumber.Click -= eventHandler;
                }

                _lblRightPlayerNumber = value;
                if (_lblRightPlayerNumber != null)
                {
                    _lblRightPlayerNumber.Click += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _lblRightPlayerNumber;
        internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture
        {
            get
            {
                return _picPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopRightPicture = value;
            }
        }

        private System.Windows.Forms.PictureBox _picPictureTopRightPicture;
        internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture
        {
            get
            {
                return _picPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopLeftPicture = value;
            }
        }

        private System.Windows.Forms.PictureBox _picPictureTopLeftPicture;
        internal virtual System.Windows.Forms.Label lblLeftPenaltyTime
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

        private System.Windows.Forms.Label _lblLeftPenaltyTime;
        internal virtual System.Windows.Forms.Label lblLeftPlayerNumber
        {
            get
            {
                return _lblLeftPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftPlayerNumber = value;
            }
        }

        private System.Windows.Forms.Label _lblLeftPlayerNumber;
        internal virtual LEDTime ledtRightPenaltyTime2
        {
            get
            {
                return _ledtRightPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = ledtRightPenaltyTime2_KeyDown;
                if (_ledtRightPenaltyTime2 != null)
                {
                    _ledtRightPenaltyTime2.Leave -= eventHandler;
                    _ledtRightPenaltyTime2.Enter -= eventHandler1;
                    _ledtRightPenaltyTime2.KeyDown -= keyEventHandler1;
                }

                _ledtRightPenaltyTime2 = value;
                if (_ledtRightPenaltyTime2 != null)
                {
                    _ledtRightPenaltyTime2.Leave += eventHandler;
                    _ledtRightPenaltyTime2.Enter += eventHandler1;
                    _ledtRightPenaltyTime2.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDTime _ledtRightPenaltyTime2;
        internal virtual LEDNumber lednRightPlayerNumber2
        {
            get
            {
                return _lednRightPlayerNumber2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                EventHandler eventHandler2 = lednRightPlayerNumber2_Load;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = lednRightPlayerNumber2_KeyDown;
                if (_lednRightPlayerNumber2 != null)
                {
                    _lednRightPlayerNumber2.Leave -= eventHandler;
                    _lednRightPlayerNumber2.Enter -= eventHandler1;
                    _lednRightPlayerNumber2.Load -= eventHandler2;
                    _lednRightPlayerNumber2.KeyDown -= keyEventHandler1;
                }

                _lednRightPlayerNumber2 = value;
                if (_lednRightPlayerNumber2 != null)
                {
                    _lednRightPlayerNumber2.Leave += eventHandler;
                    _lednRightPlayerNumber2.Enter += eventHandler1;
                    _lednRightPlayerNumber2.Load += eventHandler2;
                    _lednRightPlayerNumber2.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDNumber _lednRightPlayerNumber2;
        internal virtual LEDTime ledtRightPenaltyTime1
        {
            get
            {
                return _ledtRightPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                EventHandler eventHandler2 = ledtRightPenaltyTime1_Load;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = ledtRightPenaltyTime1_KeyDown;
                if (_ledtRightPenaltyTime1 != null)
                {
                    _ledtRightPenaltyTime1.Leave -= eventHandler;
                    _ledtRightPenaltyTime1.Enter -= eventHandler1;
                    _ledtRightPenaltyTime1.Load -= eventHandler2;
                    _ledtRightPenaltyTime1.KeyDown -= keyEventHandler1;
                }

                _ledtRightPenaltyTime1 = value;
                if (_ledtRightPenaltyTime1 != null)
                {
                    _ledtRightPenaltyTime1.Leave += eventHandler;
                    _ledtRightPenaltyTime1.Enter += eventHandler1;
                    _ledtRightPenaltyTime1.Load += eventHandler2;
                    _ledtRightPenaltyTime1.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDTime _ledtRightPenaltyTime1;
        internal virtual LEDNumber lednRightPlayerNumber1
        {
            get
            {
                return _lednRightPlayerNumber1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                EventHandler eventHandler2 = lednRightPlayerNumber1_Load;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = lednRightPlayerNumber1_KeyDown;
                if (_lednRightPlayerNumber1 != null)
                {
                    _lednRightPlayerNumber1.Leave -= eventHandler;
                    _lednRightPlayerNumber1.Enter -= eventHandler1;
                    _lednRightPlayerNumber1.Load -= eventHandler2;
                    _lednRightPlayerNumber1.KeyDown -= keyEventHandler1;
                }

                _lednRightPlayerNumber1 = value;
                if (_lednRightPlayerNumber1 != null)
                {
                    _lednRightPlayerNumber1.Leave += eventHandler;
                    _lednRightPlayerNumber1.Enter += eventHandler1;
                    _lednRightPlayerNumber1.Load += eventHandler2;
                    _lednRightPlayerNumber1.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDNumber _lednRightPlayerNumber1;
        internal virtual LEDTime ledtLeftPenaltyTime2
        {
            get
            {
                return _ledtLeftPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = ledtLeftPenaltyTime2_KeyDown;
                if (_ledtLeftPenaltyTime2 != null)
                {
                    _ledtLeftPenaltyTime2.Leave -= eventHandler;
                    _ledtLeftPenaltyTime2.Enter -= eventHandler1;
                    _ledtLeftPenaltyTime2.KeyDown -= keyEventHandler1;
                }

                _ledtLeftPenaltyTime2 = value;
                if (_ledtLeftPenaltyTime2 != null)
                {
                    _ledtLeftPenaltyTime2.Leave += eventHandler;
                    _ledtLeftPenaltyTime2.Enter += eventHandler1;
                    _ledtLeftPenaltyTime2.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDTime _ledtLeftPenaltyTime2;
        internal virtual LEDNumber lednLeftPlayerNumber2
        {
            get
            {
                return _lednLeftPlayerNumber2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = lednLeftPlayerNumber2_KeyDown;
                if (_lednLeftPlayerNumber2 != null)
                {
                    _lednLeftPlayerNumber2.Leave -= eventHandler;
                    _lednLeftPlayerNumber2.Enter -= eventHandler1;
                    _lednLeftPlayerNumber2.KeyDown -= keyEventHandler1;
                }

                _lednLeftPlayerNumber2 = value;
                if (_lednLeftPlayerNumber2 != null)
                {
                    _lednLeftPlayerNumber2.Leave += eventHandler;
                    _lednLeftPlayerNumber2.Enter += eventHandler1;
                    _lednLeftPlayerNumber2.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDNumber _lednLeftPlayerNumber2;
        internal virtual LEDTime ledtLeftPenaltyTime1
        {
            get
            {
                return _ledtLeftPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = ledtLeftPenaltyTime1_KeyDown;
                if (_ledtLeftPenaltyTime1 != null)
                {
                    _ledtLeftPenaltyTime1.Leave -= eventHandler;
                    _ledtLeftPenaltyTime1.Enter -= eventHandler1;
                    _ledtLeftPenaltyTime1.KeyDown -= keyEventHandler1;
                }

                _ledtLeftPenaltyTime1 = value;
                if (_ledtLeftPenaltyTime1 != null)
                {
                    _ledtLeftPenaltyTime1.Leave += eventHandler;
                    _ledtLeftPenaltyTime1.Enter += eventHandler1;
                    _ledtLeftPenaltyTime1.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDTime _ledtLeftPenaltyTime1;
        internal virtual LEDNumber lednLeftPlayerNumber1
        {
            get
            {
                return _lednLeftPlayerNumber1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                System.Windows.Forms.KeyEventHandler keyEventHandler1 = lednLeftPlayerNumber1_KeyDown;
                if (_lednLeftPlayerNumber1 != null)
                {
                    _lednLeftPlayerNumber1.Leave -= eventHandler;
                    _lednLeftPlayerNumber1.Enter -= eventHandler1;
                    _lednLeftPlayerNumber1.KeyDown -= keyEventHandler1;
                }

                _lednLeftPlayerNumber1 = value;
                if (_lednLeftPlayerNumber1 != null)
                {
                    _lednLeftPlayerNumber1.Leave += eventHandler;
                    _lednLeftPlayerNumber1.Enter += eventHandler1;
                    _lednLeftPlayerNumber1.KeyDown += keyEventHandler1;
                }
            }
        }

        private LEDNumber _lednLeftPlayerNumber1;
        internal virtual ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }

        private ContentDisplay _cdTopDisplayContent;
        internal virtual System.Windows.Forms.Panel pnlRightIndicators
        {
            get
            {
                return _pnlRightIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightIndicators = value;
            }
        }

        private System.Windows.Forms.Panel _pnlRightIndicators;
        internal virtual LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= eventHandler;
                    _ledtMainClock.Enter -= eventHandler1;
                }

                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += eventHandler;
                    _ledtMainClock.Enter += eventHandler1;
                }
            }
        }

        private LEDTime _ledtMainClock;
        internal virtual LEDNumber lednLeftShotsOnGoal
        {
            get
            {
                return _lednLeftShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_lednLeftShotsOnGoal != null)
                {
                    _lednLeftShotsOnGoal.Leave -= eventHandler;
                    _lednLeftShotsOnGoal.Enter -= eventHandler1;
                }

                _lednLeftShotsOnGoal = value;
                if (_lednLeftShotsOnGoal != null)
                {
                    _lednLeftShotsOnGoal.Leave += eventHandler;
                    _lednLeftShotsOnGoal.Enter += eventHandler1;
                }
            }
        }

        private LEDNumber _lednLeftShotsOnGoal;
        internal virtual System.Windows.Forms.Label lblShotsOnGoal
        {
            get
            {
                return _lblShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblShotsOnGoal = value;
            }
        }

        private System.Windows.Forms.Label _lblShotsOnGoal;
        internal virtual LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= eventHandler;
                    _lednLeftScore.Enter -= eventHandler1;
                }

                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += eventHandler;
                    _lednLeftScore.Enter += eventHandler1;
                }
            }
        }

        private LEDNumber _lednLeftScore;
        internal virtual LEDNumber lednRightShotsOnGoal
        {
            get
            {
                return _lednRightShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_lednRightShotsOnGoal != null)
                {
                    _lednRightShotsOnGoal.Leave -= eventHandler;
                    _lednRightShotsOnGoal.Enter -= eventHandler1;
                }

                _lednRightShotsOnGoal = value;
                if (_lednRightShotsOnGoal != null)
                {
                    _lednRightShotsOnGoal.Leave += eventHandler;
                    _lednRightShotsOnGoal.Enter += eventHandler1;
                }
            }
        }

        private LEDNumber _lednRightShotsOnGoal;
        internal virtual System.Windows.Forms.Label lblPeriod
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

        private System.Windows.Forms.Label _lblPeriod;
        internal virtual LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= eventHandler;
                    _lednRightScore.Enter -= eventHandler1;
                }

                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += eventHandler;
                    _lednRightScore.Enter += eventHandler1;
                }
            }
        }

        private LEDNumber _lednRightScore;
        internal virtual System.Windows.Forms.Label lblCreatedBy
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

        private System.Windows.Forms.Label _lblCreatedBy;
        internal virtual LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = HighlightElement_Leave;
                EventHandler eventHandler1 = HighlightElement_Enter;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= eventHandler;
                    _lednPeriod.Enter -= eventHandler1;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += eventHandler;
                    _lednPeriod.Enter += eventHandler1;
                }
            }
        }

        private LEDNumber _lednPeriod;
        internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
        {
            get
            {
                return _picScoreboardLogo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }

        private System.Windows.Forms.PictureBox _picScoreboardLogo;
        internal virtual Highlight ctlHighlight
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

        private Highlight _ctlHighlight;
        internal virtual System.Windows.Forms.PictureBox picTeamLogoRight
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

        private System.Windows.Forms.PictureBox _picTeamLogoRight;
        internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft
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

        private System.Windows.Forms.PictureBox _picTeamLogoLeft;
        internal virtual System.Windows.Forms.Panel pnlLeftIndicators
        {
            get
            {
                return _pnlLeftIndicators;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftIndicators = value;
            }
        }

        private System.Windows.Forms.Panel _pnlLeftIndicators;
        internal virtual System.Windows.Forms.Label lblTeamNameRight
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

        private System.Windows.Forms.Label _lblTeamNameRight;
        internal virtual System.Windows.Forms.Label lblTeamNameLeft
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

        private System.Windows.Forms.Label _lblTeamNameLeft;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpTop
        {
            get
            {
                return _tlpTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tlpTop = value;
            }
        }

        private System.Windows.Forms.TableLayoutPanel _tlpTop;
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

        private RectangleShape _shpMainClockBorder;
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

        private ShapeContainer _ShapeContainer1;
        internal virtual System.Windows.Forms.Label lblGoal
        {
            get
            {
                return _lblGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblGoal = value;
            }
        }

        private System.Windows.Forms.Label _lblGoal;
    }
}
