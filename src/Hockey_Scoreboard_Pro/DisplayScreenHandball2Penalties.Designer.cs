namespace Hockey_Scoreboard_Pro
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.Runtime.CompilerServices;
    using global::System.Windows.Forms;
    using global::Microsoft.VisualBasic.CompilerServices;
    using global::Microsoft.VisualBasic.PowerPacks;
    
    [DesignerGenerated()]
    internal partial class DisplayScreenHandball2Penalties : ScoreboardScreenControlBase
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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
        private System.ComponentModel.IContainer components;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblRightPenaltyTime = new Label();
            tlpRightIndicators = new TableLayoutPanel();
            shpRightIndicators = new MD.Common.ShapeList();
            tlpLeftIndicators = new TableLayoutPanel();
            shpLeftIndicators = new MD.Common.ShapeList();
            lblRightPlayerNumber = new Label();
            picPictureTopRightPicture = new PictureBox();
            picPictureTopLeftPicture = new PictureBox();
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
            cdTopDisplayContent = new MD.Common.ContentDisplay();
            ledtMainClock = new MD.LED.LEDTime();
            lednLeftFouls = new MD.LED.LEDNumber();
            lblLeftFouls = new Label();
            lednLeftScore = new MD.LED.LEDNumber();
            lednRightFouls = new MD.LED.LEDNumber();
            lblPeriod = new Label();
            lednRightScore = new MD.LED.LEDNumber();
            lblCreatedBy = new Label();
            lednPeriod = new MD.LED.LEDNumber();
            picScoreboardLogoSmall = new PictureBox();
            ctlHighlight = new MD.Common.Highlight();
            picTeamLogoRight = new PictureBox();
            picTeamLogoLeft = new PictureBox();
            lblTeamNameRight = new Label();
            lblTeamNameLeft = new Label();
            tlpTop = new TableLayoutPanel();
            shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            picScoreboardLogoLarge = new PictureBox();
            lblRightFouls = new Label();
            tlpRightIndicators.SuspendLayout();
            tlpLeftIndicators.SuspendLayout();
            ((ISupportInitialize)picPictureTopRightPicture).BeginInit();
            ((ISupportInitialize)picPictureTopLeftPicture).BeginInit();
            ((ISupportInitialize)picScoreboardLogoSmall).BeginInit();
            ((ISupportInitialize)picTeamLogoRight).BeginInit();
            ((ISupportInitialize)picTeamLogoLeft).BeginInit();
            tlpTop.SuspendLayout();
            ((ISupportInitialize)picScoreboardLogoLarge).BeginInit();
            SuspendLayout();

            // lblRightPenaltyTime
            lblRightPenaltyTime.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightPenaltyTime.ForeColor = Color.Black;
            lblRightPenaltyTime.Location = new Point(764, 335);
            lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            lblRightPenaltyTime.Size = new Size(175, 49);
            lblRightPenaltyTime.TabIndex = 808;
            lblRightPenaltyTime.Text = "PENALTY";
            lblRightPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblRightPenaltyTime.UseMnemonic = false;

            // tlpRightIndicators
            tlpRightIndicators.AutoSize = true;
            tlpRightIndicators.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpRightIndicators.BackColor = Color.Black;
            tlpRightIndicators.ColumnCount = 1;
            tlpRightIndicators.ColumnStyles.Add(new ColumnStyle());
            tlpRightIndicators.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpRightIndicators.Controls.Add(shpRightIndicators, 0, 0);
            tlpRightIndicators.Location = new Point(892, 299);
            tlpRightIndicators.Name = "tlpRightIndicators";
            tlpRightIndicators.RowCount = 1;
            tlpRightIndicators.RowStyles.Add(new RowStyle());
            tlpRightIndicators.RowStyles.Add(new RowStyle(SizeType.Absolute, 26.0f));
            tlpRightIndicators.Size = new Size(56, 26);
            tlpRightIndicators.TabIndex = 813;
            tlpRightIndicators.Visible = false;

            // shpRightIndicators
            shpRightIndicators.CornerRadiusPercent = 0;
            shpRightIndicators.ForeColor = Color.FromArgb(255, 128, 0);
            shpRightIndicators.Location = new Point(3, 3);
            shpRightIndicators.Name = "shpRightIndicators";
            shpRightIndicators.Shape = MD.Common.ShapeList.ShapeEnum.Oval;
            shpRightIndicators.ShapeCount = 2L;
            shpRightIndicators.ShapeSize = new Size(20, 20);
            shpRightIndicators.ShapeSpacingPercent = 50L;
            shpRightIndicators.Size = new Size(50, 20);
            shpRightIndicators.SizeMode = MD.Common.ShapeList.SizeModeEnum.ResizeControl;
            shpRightIndicators.TabIndex = 811;
            shpRightIndicators.UnlitColor = Color.DarkGray;

            // tlpLeftIndicators
            tlpLeftIndicators.AutoSize = true;
            tlpLeftIndicators.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpLeftIndicators.BackColor = Color.Black;
            tlpLeftIndicators.ColumnCount = 1;
            tlpLeftIndicators.ColumnStyles.Add(new ColumnStyle());
            tlpLeftIndicators.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpLeftIndicators.Controls.Add(shpLeftIndicators, 0, 0);
            tlpLeftIndicators.Location = new Point(12, 299);
            tlpLeftIndicators.Name = "tlpLeftIndicators";
            tlpLeftIndicators.RowCount = 1;
            tlpLeftIndicators.RowStyles.Add(new RowStyle());
            tlpLeftIndicators.RowStyles.Add(new RowStyle(SizeType.Absolute, 26.0f));
            tlpLeftIndicators.Size = new Size(56, 26);
            tlpLeftIndicators.TabIndex = 812;
            tlpLeftIndicators.Visible = false;

            // shpLeftIndicators
            shpLeftIndicators.CornerRadiusPercent = 0;
            shpLeftIndicators.ForeColor = Color.FromArgb(255, 128, 0);
            shpLeftIndicators.Location = new Point(3, 3);
            shpLeftIndicators.Name = "shpLeftIndicators";
            shpLeftIndicators.Shape = MD.Common.ShapeList.ShapeEnum.Oval;
            shpLeftIndicators.ShapeCount = 2L;
            shpLeftIndicators.ShapeSize = new Size(20, 20);
            shpLeftIndicators.ShapeSpacingPercent = 50L;
            shpLeftIndicators.Size = new Size(50, 20);
            shpLeftIndicators.SizeMode = MD.Common.ShapeList.SizeModeEnum.ResizeControl;
            shpLeftIndicators.TabIndex = 810;
            shpLeftIndicators.UnlitColor = Color.DarkGray;

            // lblRightPlayerNumber
            lblRightPlayerNumber.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightPlayerNumber.ForeColor = Color.Black;
            lblRightPlayerNumber.Location = new Point(628, 335);
            lblRightPlayerNumber.Name = "lblRightPlayerNumber";
            lblRightPlayerNumber.Size = new Size(134, 49);
            lblRightPlayerNumber.TabIndex = 807;
            lblRightPlayerNumber.Text = "PLAYER";
            lblRightPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
            lblRightPlayerNumber.UseMnemonic = false;

            // picPictureTopRightPicture
            picPictureTopRightPicture.BackColor = Color.Transparent;
            picPictureTopRightPicture.Location = new Point(796, 0);
            picPictureTopRightPicture.Margin = new Padding(6, 0, 0, 0);
            picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            picPictureTopRightPicture.Size = new Size(150, 68);
            picPictureTopRightPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopRightPicture.TabIndex = 760;
            picPictureTopRightPicture.TabStop = false;

            // picPictureTopLeftPicture
            picPictureTopLeftPicture.BackColor = Color.Transparent;
            picPictureTopLeftPicture.Location = new Point(0, 0);
            picPictureTopLeftPicture.Margin = new Padding(0, 0, 6, 0);
            picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            picPictureTopLeftPicture.Size = new Size(150, 68);
            picPictureTopLeftPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopLeftPicture.TabIndex = 759;
            picPictureTopLeftPicture.TabStop = false;

            // lblLeftPenaltyTime
            lblLeftPenaltyTime.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftPenaltyTime.ForeColor = Color.Black;
            lblLeftPenaltyTime.Location = new Point(141, 335);
            lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            lblLeftPenaltyTime.Size = new Size(175, 49);
            lblLeftPenaltyTime.TabIndex = 806;
            lblLeftPenaltyTime.Text = "PENALTY";
            lblLeftPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftPenaltyTime.UseMnemonic = false;

            // lblLeftPlayerNumber
            lblLeftPlayerNumber.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftPlayerNumber.ForeColor = Color.Black;
            lblLeftPlayerNumber.Location = new Point(5, 335);
            lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
            lblLeftPlayerNumber.Size = new Size(134, 49);
            lblLeftPlayerNumber.TabIndex = 805;
            lblLeftPlayerNumber.Text = "PLAYER";
            lblLeftPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftPlayerNumber.UseMnemonic = false;

            // ledtRightPenaltyTime2
            ledtRightPenaltyTime2.BackColor = Color.Black;
            ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtRightPenaltyTime2.FontSize = 57;
            ledtRightPenaltyTime2.ForeColor = Color.Red;
            ledtRightPenaltyTime2.Location = new Point(770, 464);
            ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            ledtRightPenaltyTime2.PaddingHoriz = 8;
            ledtRightPenaltyTime2.PaddingSeparator = 9;
            ledtRightPenaltyTime2.PaddingVertical = 7;
            ledtRightPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime2.SeparatorColor = Color.White;
            ledtRightPenaltyTime2.ShowSeparators = true;
            ledtRightPenaltyTime2.Size = new Size(163, 71);
            ledtRightPenaltyTime2.Spacing = 10;
            ledtRightPenaltyTime2.TabIndex = 13;
            ledtRightPenaltyTime2.Text = "12:34";
            ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;

            // lednRightPlayerNumber2
            lednRightPlayerNumber2.BackColor = Color.Black;
            lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightPlayerNumber2.FontSize = 57;
            lednRightPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber2.Location = new Point(650, 464);
            lednRightPlayerNumber2.MaxValue = 99L;
            lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
            lednRightPlayerNumber2.PaddingHoriz = 8;
            lednRightPlayerNumber2.PaddingVertical = 7;
            lednRightPlayerNumber2.Size = new Size(90, 71);
            lednRightPlayerNumber2.Spacing = 10;
            lednRightPlayerNumber2.TabIndex = 12;
            lednRightPlayerNumber2.Text = "88";

            // ledtRightPenaltyTime1
            ledtRightPenaltyTime1.BackColor = Color.Black;
            ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtRightPenaltyTime1.FontSize = 57;
            ledtRightPenaltyTime1.ForeColor = Color.Red;
            ledtRightPenaltyTime1.Location = new Point(770, 388);
            ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            ledtRightPenaltyTime1.PaddingHoriz = 8;
            ledtRightPenaltyTime1.PaddingSeparator = 9;
            ledtRightPenaltyTime1.PaddingVertical = 7;
            ledtRightPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtRightPenaltyTime1.SeparatorColor = Color.White;
            ledtRightPenaltyTime1.ShowSeparators = true;
            ledtRightPenaltyTime1.Size = new Size(163, 71);
            ledtRightPenaltyTime1.Spacing = 10;
            ledtRightPenaltyTime1.TabIndex = 11;
            ledtRightPenaltyTime1.Text = "12:34";
            ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;

            // lednRightPlayerNumber1
            lednRightPlayerNumber1.BackColor = Color.Black;
            lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightPlayerNumber1.FontSize = 57;
            lednRightPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber1.Location = new Point(650, 388);
            lednRightPlayerNumber1.MaxValue = 99L;
            lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
            lednRightPlayerNumber1.PaddingHoriz = 8;
            lednRightPlayerNumber1.PaddingVertical = 7;
            lednRightPlayerNumber1.Size = new Size(90, 71);
            lednRightPlayerNumber1.Spacing = 10;
            lednRightPlayerNumber1.TabIndex = 10;
            lednRightPlayerNumber1.Text = "88";

            // ledtLeftPenaltyTime2
            ledtLeftPenaltyTime2.BackColor = Color.Black;
            ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtLeftPenaltyTime2.FontSize = 57;
            ledtLeftPenaltyTime2.ForeColor = Color.Red;
            ledtLeftPenaltyTime2.Location = new Point(147, 464);
            ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            ledtLeftPenaltyTime2.PaddingHoriz = 8;
            ledtLeftPenaltyTime2.PaddingSeparator = 9;
            ledtLeftPenaltyTime2.PaddingVertical = 7;
            ledtLeftPenaltyTime2.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime2.SeparatorColor = Color.White;
            ledtLeftPenaltyTime2.ShowSeparators = true;
            ledtLeftPenaltyTime2.Size = new Size(163, 71);
            ledtLeftPenaltyTime2.Spacing = 10;
            ledtLeftPenaltyTime2.TabIndex = 7;
            ledtLeftPenaltyTime2.Text = "12:34";
            ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;

            // lednLeftPlayerNumber2
            lednLeftPlayerNumber2.BackColor = Color.Black;
            lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftPlayerNumber2.FontSize = 57;
            lednLeftPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber2.Location = new Point(27, 464);
            lednLeftPlayerNumber2.MaxValue = 99L;
            lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
            lednLeftPlayerNumber2.PaddingHoriz = 8;
            lednLeftPlayerNumber2.PaddingVertical = 7;
            lednLeftPlayerNumber2.Size = new Size(90, 71);
            lednLeftPlayerNumber2.Spacing = 10;
            lednLeftPlayerNumber2.TabIndex = 6;
            lednLeftPlayerNumber2.Text = "88";

            // ledtLeftPenaltyTime1
            ledtLeftPenaltyTime1.BackColor = Color.Black;
            ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtLeftPenaltyTime1.FontSize = 57;
            ledtLeftPenaltyTime1.ForeColor = Color.Red;
            ledtLeftPenaltyTime1.Location = new Point(147, 388);
            ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            ledtLeftPenaltyTime1.PaddingHoriz = 8;
            ledtLeftPenaltyTime1.PaddingSeparator = 9;
            ledtLeftPenaltyTime1.PaddingVertical = 7;
            ledtLeftPenaltyTime1.Parts = new long[] { 19L, 99L };
            ledtLeftPenaltyTime1.SeparatorColor = Color.White;
            ledtLeftPenaltyTime1.ShowSeparators = true;
            ledtLeftPenaltyTime1.Size = new Size(163, 71);
            ledtLeftPenaltyTime1.Spacing = 10;
            ledtLeftPenaltyTime1.TabIndex = 5;
            ledtLeftPenaltyTime1.Text = "12:34";
            ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;

            // lednLeftPlayerNumber1
            lednLeftPlayerNumber1.BackColor = Color.Black;
            lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftPlayerNumber1.FontSize = 57;
            lednLeftPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber1.Location = new Point(27, 388);
            lednLeftPlayerNumber1.MaxValue = 99L;
            lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
            lednLeftPlayerNumber1.PaddingHoriz = 8;
            lednLeftPlayerNumber1.PaddingVertical = 7;
            lednLeftPlayerNumber1.Size = new Size(90, 71);
            lednLeftPlayerNumber1.Spacing = 10;
            lednLeftPlayerNumber1.TabIndex = 4;
            lednLeftPlayerNumber1.Text = "88";

            // cdTopDisplayContent
            cdTopDisplayContent.AllowMessageWordWrap = false;
            cdTopDisplayContent.BackColor = Color.Transparent;
            cdTopDisplayContent.Dock = DockStyle.Fill;
            cdTopDisplayContent.Location = new Point(156, 0);
            cdTopDisplayContent.Margin = new Padding(0);
            cdTopDisplayContent.MessageFont = new Font("Microsoft Sans Serif", 12.0f);
            cdTopDisplayContent.Name = "cdTopDisplayContent";
            cdTopDisplayContent.Options = null;
            cdTopDisplayContent.Size = new Size(634, 68);
            cdTopDisplayContent.TabIndex = 0;
            cdTopDisplayContent.TabStop = false;

            // ledtMainClock
            ledtMainClock.BackColor = Color.Black;
            ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledtMainClock.FontSize = 85;
            ledtMainClock.ForeColor = Color.Red;
            ledtMainClock.Location = new Point(346, 91);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = 9;
            ledtMainClock.PaddingSeparator = 13;
            ledtMainClock.PaddingVertical = 9;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new Size(269, 103);
            ledtMainClock.Spacing = 14;
            ledtMainClock.TabIndex = 0;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;

            // lednLeftFouls
            lednLeftFouls.BackColor = Color.Black;
            lednLeftFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftFouls.FontSize = 57;
            lednLeftFouls.ForeColor = Color.FromArgb(0, 192, 0);
            lednLeftFouls.Location = new Point(364, 464);
            lednLeftFouls.MaxValue = 9L;
            lednLeftFouls.Name = "lednLeftFouls";
            lednLeftFouls.PaddingHoriz = 8;
            lednLeftFouls.PaddingVertical = 7;
            lednLeftFouls.Size = new Size(48, 71);
            lednLeftFouls.Spacing = 10;
            lednLeftFouls.TabIndex = 8;
            lednLeftFouls.Text = "8";

            // lblLeftFouls
            lblLeftFouls.BackColor = Color.Transparent;
            lblLeftFouls.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftFouls.ForeColor = Color.Black;
            lblLeftFouls.Location = new Point(324, 407);
            lblLeftFouls.Name = "lblLeftFouls";
            lblLeftFouls.Size = new Size(129, 49);
            lblLeftFouls.TabIndex = 12;
            lblLeftFouls.Text = "FOULS";
            lblLeftFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftFouls.UseMnemonic = false;

            // lednLeftScore
            lednLeftScore.BackColor = Color.Black;
            lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednLeftScore.FontSize = 75;
            lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftScore.Location = new Point(108, 232);
            lednLeftScore.MaxValue = 99L;
            lednLeftScore.Name = "lednLeftScore";
            lednLeftScore.PaddingHoriz = 9;
            lednLeftScore.PaddingVertical = 8;
            lednLeftScore.Size = new Size(115, 91);
            lednLeftScore.Spacing = 13;
            lednLeftScore.TabIndex = 1;
            lednLeftScore.Text = "88";

            // lednRightFouls
            lednRightFouls.BackColor = Color.Black;
            lednRightFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightFouls.FontSize = 57;
            lednRightFouls.ForeColor = Color.FromArgb(0, 192, 0);
            lednRightFouls.Location = new Point(548, 464);
            lednRightFouls.MaxValue = 9L;
            lednRightFouls.Name = "lednRightFouls";
            lednRightFouls.PaddingHoriz = 8;
            lednRightFouls.PaddingVertical = 7;
            lednRightFouls.Size = new Size(48, 71);
            lednRightFouls.Spacing = 10;
            lednRightFouls.TabIndex = 9;
            lednRightFouls.Text = "8";

            // lblPeriod
            lblPeriod.BackColor = Color.Transparent;
            lblPeriod.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblPeriod.ForeColor = Color.Black;
            lblPeriod.Location = new Point(358, 259);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Size = new Size(245, 49);
            lblPeriod.TabIndex = 6;
            lblPeriod.Text = "PERIOD";
            lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
            lblPeriod.UseMnemonic = false;

            // lednRightScore
            lednRightScore.BackColor = Color.Black;
            lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednRightScore.FontSize = 75;
            lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightScore.Location = new Point(740, 232);
            lednRightScore.MaxValue = 99L;
            lednRightScore.Name = "lednRightScore";
            lednRightScore.PaddingHoriz = 9;
            lednRightScore.PaddingVertical = 8;
            lednRightScore.Size = new Size(115, 91);
            lednRightScore.Spacing = 13;
            lednRightScore.TabIndex = 2;
            lednRightScore.Text = "88";

            // lblCreatedBy
            lblCreatedBy.Font = new Font("Arial", 10.0f, FontStyle.Bold);
            lblCreatedBy.ForeColor = Color.Black;
            lblCreatedBy.Location = new Point(330, 213);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(300, 25);
            lblCreatedBy.TabIndex = 2;
            lblCreatedBy.Text = "www.norrirex.com";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;

            // lednPeriod
            lednPeriod.BackColor = Color.Black;
            lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lednPeriod.FontSize = 57;
            lednPeriod.ForeColor = Color.FromArgb(0, 192, 0);
            lednPeriod.Location = new Point(456, 313);
            lednPeriod.MaxValue = 9L;
            lednPeriod.Name = "lednPeriod";
            lednPeriod.PaddingHoriz = 8;
            lednPeriod.PaddingVertical = 7;
            lednPeriod.Size = new Size(48, 71);
            lednPeriod.Spacing = 10;
            lednPeriod.TabIndex = 3;
            lednPeriod.Text = "9";

            // picScoreboardLogoSmall
            picScoreboardLogoSmall.Location = new Point(430, 464);
            picScoreboardLogoSmall.Name = "picScoreboardLogoSmall";
            picScoreboardLogoSmall.Size = new Size(100, 71);
            picScoreboardLogoSmall.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogoSmall.TabIndex = 772;
            picScoreboardLogoSmall.TabStop = false;

            // ctlHighlight
            ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
            ctlHighlight.HideHighlight = false;
            ctlHighlight.Location = new Point(643, 256);
            ctlHighlight.Name = "ctlHighlight";
            ctlHighlight.Size = new Size(30, 22);
            ctlHighlight.TabIndex = 9;
            ctlHighlight.TabStop = false;
            ctlHighlight.Thickness = 3L;
            ctlHighlight.ThicknessProportion = 1.0f;

            // picTeamLogoRight
            picTeamLogoRight.BackColor = Color.Transparent;
            picTeamLogoRight.Location = new Point(639, 82);
            picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
            picTeamLogoRight.Name = "picTeamLogoRight";
            picTeamLogoRight.Size = new Size(317, 80);
            picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoRight.TabIndex = 788;
            picTeamLogoRight.TabStop = false;

            // picTeamLogoLeft
            picTeamLogoLeft.BackColor = Color.Transparent;
            picTeamLogoLeft.Location = new Point(7, 82);
            picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
            picTeamLogoLeft.Name = "picTeamLogoLeft";
            picTeamLogoLeft.Size = new Size(317, 80);
            picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoLeft.TabIndex = 792;
            picTeamLogoLeft.TabStop = false;

            // lblTeamNameRight
            lblTeamNameRight.BackColor = Color.Transparent;
            lblTeamNameRight.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblTeamNameRight.ForeColor = Color.Black;
            lblTeamNameRight.Location = new Point(639, 167);
            lblTeamNameRight.Name = "lblTeamNameRight";
            lblTeamNameRight.Size = new Size(317, 60);
            lblTeamNameRight.TabIndex = 10;
            lblTeamNameRight.Text = "Team 2 N";
            lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameRight.UseMnemonic = false;

            // lblTeamNameLeft
            lblTeamNameLeft.BackColor = Color.Transparent;
            lblTeamNameLeft.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblTeamNameLeft.ForeColor = Color.Black;
            lblTeamNameLeft.Location = new Point(7, 167);
            lblTeamNameLeft.Name = "lblTeamNameLeft";
            lblTeamNameLeft.Size = new Size(317, 60);
            lblTeamNameLeft.TabIndex = 3;
            lblTeamNameLeft.Text = "Team 1gy";
            lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameLeft.UseMnemonic = false;

            // tlpTop
            tlpTop.ColumnCount = 3;
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpTop.Controls.Add(cdTopDisplayContent, 1, 0);
            tlpTop.Controls.Add(picPictureTopRightPicture, 2, 0);
            tlpTop.Controls.Add(picPictureTopLeftPicture, 0, 0);
            tlpTop.Location = new Point(7, 7);
            tlpTop.Name = "tlpTop";
            tlpTop.RowCount = 1;
            tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tlpTop.Size = new Size(946, 68);
            tlpTop.TabIndex = 0;

            // shpMainClockBorder
            shpMainClockBorder.BorderColor = Color.Black;
            shpMainClockBorder.BorderWidth = 6;
            shpMainClockBorder.FillColor = Color.Transparent;
            shpMainClockBorder.Location = new Point(338, 83);
            shpMainClockBorder.Name = "shpMainClockBorder";
            shpMainClockBorder.SelectionColor = Color.Transparent;
            shpMainClockBorder.Size = new Size(285, 119);

            // ShapeContainer1
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { shpMainClockBorder });
            ShapeContainer1.Size = new Size(960, 540);
            ShapeContainer1.TabIndex = 26;
            ShapeContainer1.TabStop = false;

            // picScoreboardLogoLarge
            picScoreboardLogoLarge.Location = new Point(338, 407);
            picScoreboardLogoLarge.Name = "picScoreboardLogoLarge";
            picScoreboardLogoLarge.Size = new Size(285, 128);
            picScoreboardLogoLarge.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogoLarge.TabIndex = 814;
            picScoreboardLogoLarge.TabStop = false;

            // lblRightFouls
            lblRightFouls.BackColor = Color.Transparent;
            lblRightFouls.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightFouls.ForeColor = Color.Black;
            lblRightFouls.Location = new Point(508, 407);
            lblRightFouls.Name = "lblRightFouls";
            lblRightFouls.Size = new Size(129, 49);
            lblRightFouls.TabIndex = 815;
            lblRightFouls.Text = "FOULS";
            lblRightFouls.TextAlign = ContentAlignment.MiddleCenter;
            lblRightFouls.UseMnemonic = false;

            // DisplayScreenHandball2Penalties
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            BackColor = Color.Transparent;
            Controls.Add(lblRightFouls);
            Controls.Add(lednRightFouls);
            Controls.Add(lblLeftFouls);
            Controls.Add(lednLeftFouls);
            Controls.Add(picScoreboardLogoSmall);
            Controls.Add(picScoreboardLogoLarge);
            Controls.Add(ledtMainClock);
            Controls.Add(lednPeriod);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednRightScore);
            Controls.Add(tlpRightIndicators);
            Controls.Add(lblPeriod);
            Controls.Add(tlpLeftIndicators);
            Controls.Add(lblRightPenaltyTime);
            Controls.Add(lblRightPlayerNumber);
            Controls.Add(lednLeftScore);
            Controls.Add(lblLeftPenaltyTime);
            Controls.Add(lblLeftPlayerNumber);
            Controls.Add(ledtRightPenaltyTime2);
            Controls.Add(tlpTop);
            Controls.Add(lednRightPlayerNumber2);
            Controls.Add(lblTeamNameLeft);
            Controls.Add(ledtRightPenaltyTime1);
            Controls.Add(lblTeamNameRight);
            Controls.Add(lednRightPlayerNumber1);
            Controls.Add(ledtLeftPenaltyTime2);
            Controls.Add(picTeamLogoLeft);
            Controls.Add(lednLeftPlayerNumber2);
            Controls.Add(picTeamLogoRight);
            Controls.Add(ledtLeftPenaltyTime1);
            Controls.Add(lednLeftPlayerNumber1);
            Controls.Add(ctlHighlight);
            Controls.Add(ShapeContainer1);
            DoubleBuffered = true;
            Name = "DisplayScreenHandball2Penalties";
            Size = new Size(960, 540);
            tlpRightIndicators.ResumeLayout(false);
            tlpLeftIndicators.ResumeLayout(false);
            ((ISupportInitialize)picPictureTopRightPicture).EndInit();
            ((ISupportInitialize)picPictureTopLeftPicture).EndInit();
            ((ISupportInitialize)picScoreboardLogoSmall).EndInit();
            ((ISupportInitialize)picTeamLogoRight).EndInit();
            ((ISupportInitialize)picTeamLogoLeft).EndInit();
            tlpTop.ResumeLayout(false);
            ((ISupportInitialize)picScoreboardLogoLarge).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        [AccessedThroughProperty("lblRightPenaltyTime")]
        private Label _lblRightPenaltyTime;

        internal virtual Label lblRightPenaltyTime
        {
            get
            {
                return _lblRightPenaltyTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lblRightPenaltyTime_ClickEventHandler = new EventHandler(lblRightPenaltyTime_Click);
                if (_lblRightPenaltyTime is not null)
                {
                    _lblRightPenaltyTime.Click -= lblRightPenaltyTime_ClickEventHandler;
                }

                _lblRightPenaltyTime = value;
                if (_lblRightPenaltyTime is not null)
                {
                    _lblRightPenaltyTime.Click += lblRightPenaltyTime_ClickEventHandler;
                }
            }
        }

        [AccessedThroughProperty("tlpRightIndicators")]
        private TableLayoutPanel _tlpRightIndicators;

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

        [AccessedThroughProperty("shpRightIndicators")]
        private MD.Common.ShapeList _shpRightIndicators;

        internal virtual MD.Common.ShapeList shpRightIndicators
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

        [AccessedThroughProperty("tlpLeftIndicators")]
        private TableLayoutPanel _tlpLeftIndicators;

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

        [AccessedThroughProperty("shpLeftIndicators")]
        private MD.Common.ShapeList _shpLeftIndicators;

        internal virtual MD.Common.ShapeList shpLeftIndicators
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

        [AccessedThroughProperty("lblRightPlayerNumber")]
        private Label _lblRightPlayerNumber;

        internal virtual Label lblRightPlayerNumber
        {
            get
            {
                return _lblRightPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lblRightPlayerNumber_ClickEventHandler = new EventHandler(lblRightPlayerNumber_Click);
                if (_lblRightPlayerNumber is not null)
                {
                    _lblRightPlayerNumber.Click -= lblRightPlayerNumber_ClickEventHandler;
                }

                _lblRightPlayerNumber = value;
                if (_lblRightPlayerNumber is not null)
                {
                    _lblRightPlayerNumber.Click += lblRightPlayerNumber_ClickEventHandler;
                }
            }
        }

        [AccessedThroughProperty("picPictureTopRightPicture")]
        private PictureBox _picPictureTopRightPicture;

        internal virtual PictureBox picPictureTopRightPicture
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

        [AccessedThroughProperty("picPictureTopLeftPicture")]
        private PictureBox _picPictureTopLeftPicture;

        internal virtual PictureBox picPictureTopLeftPicture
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

        [AccessedThroughProperty("lblLeftPenaltyTime")]
        private Label _lblLeftPenaltyTime;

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

        [AccessedThroughProperty("lblLeftPlayerNumber")]
        private Label _lblLeftPlayerNumber;

        internal virtual Label lblLeftPlayerNumber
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

        [AccessedThroughProperty("ledtRightPenaltyTime2")]
        private MD.LED.LEDTime _ledtRightPenaltyTime2;

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime2
        {
            get
            {
                return _ledtRightPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler ledtRightPenaltyTime2_KeyDownEventHandler = new KeyEventHandler(ledtRightPenaltyTime2_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.KeyDown -= ledtRightPenaltyTime2_KeyDownEventHandler;
                    _ledtRightPenaltyTime2.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtRightPenaltyTime2.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtRightPenaltyTime2 = value;
                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.KeyDown += ledtRightPenaltyTime2_KeyDownEventHandler;
                    _ledtRightPenaltyTime2.Leave += HighlightElement_LeaveEventHandler;
                    _ledtRightPenaltyTime2.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednRightPlayerNumber2")]
        private MD.LED.LEDNumber _lednRightPlayerNumber2;

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber2
        {
            get
            {
                return _lednRightPlayerNumber2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lednRightPlayerNumber2_LoadEventHandler = new EventHandler(lednRightPlayerNumber2_Load);
                KeyEventHandler lednRightPlayerNumber2_KeyDownEventHandler = new KeyEventHandler(lednRightPlayerNumber2_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightPlayerNumber2 is not null)
                {
                    _lednRightPlayerNumber2.Load -= lednRightPlayerNumber2_LoadEventHandler;
                    _lednRightPlayerNumber2.KeyDown -= lednRightPlayerNumber2_KeyDownEventHandler;
                    _lednRightPlayerNumber2.Leave -= HighlightElement_LeaveEventHandler;
                    _lednRightPlayerNumber2.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednRightPlayerNumber2 = value;
                if (_lednRightPlayerNumber2 is not null)
                {
                    _lednRightPlayerNumber2.Load += lednRightPlayerNumber2_LoadEventHandler;
                    _lednRightPlayerNumber2.KeyDown += lednRightPlayerNumber2_KeyDownEventHandler;
                    _lednRightPlayerNumber2.Leave += HighlightElement_LeaveEventHandler;
                    _lednRightPlayerNumber2.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("ledtRightPenaltyTime1")]
        private MD.LED.LEDTime _ledtRightPenaltyTime1;

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime1
        {
            get
            {
                return _ledtRightPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ledtRightPenaltyTime1_LoadEventHandler = new EventHandler(ledtRightPenaltyTime1_Load);
                KeyEventHandler ledtRightPenaltyTime1_KeyDownEventHandler = new KeyEventHandler(ledtRightPenaltyTime1_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Load -= ledtRightPenaltyTime1_LoadEventHandler;
                    _ledtRightPenaltyTime1.KeyDown -= ledtRightPenaltyTime1_KeyDownEventHandler;
                    _ledtRightPenaltyTime1.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtRightPenaltyTime1.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtRightPenaltyTime1 = value;
                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Load += ledtRightPenaltyTime1_LoadEventHandler;
                    _ledtRightPenaltyTime1.KeyDown += ledtRightPenaltyTime1_KeyDownEventHandler;
                    _ledtRightPenaltyTime1.Leave += HighlightElement_LeaveEventHandler;
                    _ledtRightPenaltyTime1.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednRightPlayerNumber1")]
        private MD.LED.LEDNumber _lednRightPlayerNumber1;

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber1
        {
            get
            {
                return _lednRightPlayerNumber1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler lednRightPlayerNumber1_LoadEventHandler = new EventHandler(lednRightPlayerNumber1_Load);
                KeyEventHandler lednRightPlayerNumber1_KeyDownEventHandler = new KeyEventHandler(lednRightPlayerNumber1_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightPlayerNumber1 is not null)
                {
                    _lednRightPlayerNumber1.Load -= lednRightPlayerNumber1_LoadEventHandler;
                    _lednRightPlayerNumber1.KeyDown -= lednRightPlayerNumber1_KeyDownEventHandler;
                    _lednRightPlayerNumber1.Leave -= HighlightElement_LeaveEventHandler;
                    _lednRightPlayerNumber1.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednRightPlayerNumber1 = value;
                if (_lednRightPlayerNumber1 is not null)
                {
                    _lednRightPlayerNumber1.Load += lednRightPlayerNumber1_LoadEventHandler;
                    _lednRightPlayerNumber1.KeyDown += lednRightPlayerNumber1_KeyDownEventHandler;
                    _lednRightPlayerNumber1.Leave += HighlightElement_LeaveEventHandler;
                    _lednRightPlayerNumber1.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("ledtLeftPenaltyTime2")]
        private MD.LED.LEDTime _ledtLeftPenaltyTime2;

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime2
        {
            get
            {
                return _ledtLeftPenaltyTime2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler ledtLeftPenaltyTime2_KeyDownEventHandler = new KeyEventHandler(ledtLeftPenaltyTime2_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.KeyDown -= ledtLeftPenaltyTime2_KeyDownEventHandler;
                    _ledtLeftPenaltyTime2.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtLeftPenaltyTime2.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtLeftPenaltyTime2 = value;
                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.KeyDown += ledtLeftPenaltyTime2_KeyDownEventHandler;
                    _ledtLeftPenaltyTime2.Leave += HighlightElement_LeaveEventHandler;
                    _ledtLeftPenaltyTime2.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednLeftPlayerNumber2")]
        private MD.LED.LEDNumber _lednLeftPlayerNumber2;

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber2
        {
            get
            {
                return _lednLeftPlayerNumber2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler lednLeftPlayerNumber2_KeyDownEventHandler = new KeyEventHandler(lednLeftPlayerNumber2_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftPlayerNumber2 is not null)
                {
                    _lednLeftPlayerNumber2.KeyDown -= lednLeftPlayerNumber2_KeyDownEventHandler;
                    _lednLeftPlayerNumber2.Leave -= HighlightElement_LeaveEventHandler;
                    _lednLeftPlayerNumber2.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednLeftPlayerNumber2 = value;
                if (_lednLeftPlayerNumber2 is not null)
                {
                    _lednLeftPlayerNumber2.KeyDown += lednLeftPlayerNumber2_KeyDownEventHandler;
                    _lednLeftPlayerNumber2.Leave += HighlightElement_LeaveEventHandler;
                    _lednLeftPlayerNumber2.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("ledtLeftPenaltyTime1")]
        private MD.LED.LEDTime _ledtLeftPenaltyTime1;

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime1
        {
            get
            {
                return _ledtLeftPenaltyTime1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler ledtLeftPenaltyTime1_KeyDownEventHandler = new KeyEventHandler(ledtLeftPenaltyTime1_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.KeyDown -= ledtLeftPenaltyTime1_KeyDownEventHandler;
                    _ledtLeftPenaltyTime1.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtLeftPenaltyTime1.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtLeftPenaltyTime1 = value;
                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.KeyDown += ledtLeftPenaltyTime1_KeyDownEventHandler;
                    _ledtLeftPenaltyTime1.Leave += HighlightElement_LeaveEventHandler;
                    _ledtLeftPenaltyTime1.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednLeftPlayerNumber1")]
        private MD.LED.LEDNumber _lednLeftPlayerNumber1;

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber1
        {
            get
            {
                return _lednLeftPlayerNumber1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler lednLeftPlayerNumber1_KeyDownEventHandler = new KeyEventHandler(lednLeftPlayerNumber1_KeyDown);
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftPlayerNumber1 is not null)
                {
                    _lednLeftPlayerNumber1.KeyDown -= lednLeftPlayerNumber1_KeyDownEventHandler;
                    _lednLeftPlayerNumber1.Leave -= HighlightElement_LeaveEventHandler;
                    _lednLeftPlayerNumber1.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednLeftPlayerNumber1 = value;
                if (_lednLeftPlayerNumber1 is not null)
                {
                    _lednLeftPlayerNumber1.KeyDown += lednLeftPlayerNumber1_KeyDownEventHandler;
                    _lednLeftPlayerNumber1.Leave += HighlightElement_LeaveEventHandler;
                    _lednLeftPlayerNumber1.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("cdTopDisplayContent")]
        private MD.Common.ContentDisplay _cdTopDisplayContent;

        internal virtual MD.Common.ContentDisplay cdTopDisplayContent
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

        [AccessedThroughProperty("ledtMainClock")]
        private MD.LED.LEDTime _ledtMainClock;

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtMainClock.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtMainClock = value;
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave += HighlightElement_LeaveEventHandler;
                    _ledtMainClock.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednLeftFouls")]
        private MD.LED.LEDNumber _lednLeftFouls;

        internal virtual MD.LED.LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave -= HighlightElement_LeaveEventHandler;
                    _lednLeftFouls.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednLeftFouls = value;
                if (_lednLeftFouls is not null)
                {
                    _lednLeftFouls.Leave += HighlightElement_LeaveEventHandler;
                    _lednLeftFouls.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lblLeftFouls")]
        private Label _lblLeftFouls;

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

        [AccessedThroughProperty("lednLeftScore")]
        private MD.LED.LEDNumber _lednLeftScore;

        internal virtual MD.LED.LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave -= HighlightElement_LeaveEventHandler;
                    _lednLeftScore.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednLeftScore = value;
                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave += HighlightElement_LeaveEventHandler;
                    _lednLeftScore.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lednRightFouls")]
        private MD.LED.LEDNumber _lednRightFouls;

        internal virtual MD.LED.LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave -= HighlightElement_LeaveEventHandler;
                    _lednRightFouls.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednRightFouls = value;
                if (_lednRightFouls is not null)
                {
                    _lednRightFouls.Leave += HighlightElement_LeaveEventHandler;
                    _lednRightFouls.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lblPeriod")]
        private Label _lblPeriod;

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

        [AccessedThroughProperty("lednRightScore")]
        private MD.LED.LEDNumber _lednRightScore;

        internal virtual MD.LED.LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave -= HighlightElement_LeaveEventHandler;
                    _lednRightScore.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednRightScore = value;
                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave += HighlightElement_LeaveEventHandler;
                    _lednRightScore.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("lblCreatedBy")]
        private Label _lblCreatedBy;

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

        [AccessedThroughProperty("lednPeriod")]
        private MD.LED.LEDNumber _lednPeriod;

        internal virtual MD.LED.LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler HighlightElement_LeaveEventHandler = new EventHandler(HighlightElement_Leave);
                EventHandler HighlightElement_EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave -= HighlightElement_LeaveEventHandler;
                    _lednPeriod.Enter -= HighlightElement_EnterEventHandler;
                }

                _lednPeriod = value;
                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave += HighlightElement_LeaveEventHandler;
                    _lednPeriod.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        [AccessedThroughProperty("picScoreboardLogoSmall")]
        private PictureBox _picScoreboardLogoSmall;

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

        [AccessedThroughProperty("ctlHighlight")]
        private MD.Common.Highlight _ctlHighlight;

        internal virtual MD.Common.Highlight ctlHighlight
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

        [AccessedThroughProperty("picTeamLogoRight")]
        private PictureBox _picTeamLogoRight;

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

        [AccessedThroughProperty("picTeamLogoLeft")]
        private PictureBox _picTeamLogoLeft;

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

        [AccessedThroughProperty("lblTeamNameRight")]
        private Label _lblTeamNameRight;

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

        [AccessedThroughProperty("lblTeamNameLeft")]
        private Label _lblTeamNameLeft;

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

        [AccessedThroughProperty("tlpTop")]
        private TableLayoutPanel _tlpTop;

        internal virtual TableLayoutPanel tlpTop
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

        [AccessedThroughProperty("shpMainClockBorder")]
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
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

        [AccessedThroughProperty("ShapeContainer1")]
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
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

        [AccessedThroughProperty("picScoreboardLogoLarge")]
        private PictureBox _picScoreboardLogoLarge;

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

        [AccessedThroughProperty("lblRightFouls")]
        private Label _lblRightFouls;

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
    }
}
