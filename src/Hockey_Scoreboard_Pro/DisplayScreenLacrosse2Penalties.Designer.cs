#pragma warning disable 1591

namespace Hockey_Scoreboard_Pro
{
    partial class DisplayScreenLacrosse2Penalties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRightPenaltyTime = new System.Windows.Forms.Label();
            this.lblRightPlayerNumber = new System.Windows.Forms.Label();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.lblLeftPenaltyTime = new System.Windows.Forms.Label();
            this.lblLeftPlayerNumber = new System.Windows.Forms.Label();
            this.ledtRightPenaltyTime2 = new MD.LED.LEDTime();
            this.lednRightPlayerNumber2 = new MD.LED.LEDNumber();
            this.ledtRightPenaltyTime1 = new MD.LED.LEDTime();
            this.lednRightPlayerNumber1 = new MD.LED.LEDNumber();
            this.ledtLeftPenaltyTime2 = new MD.LED.LEDTime();
            this.lednLeftPlayerNumber2 = new MD.LED.LEDNumber();
            this.ledtLeftPenaltyTime1 = new MD.LED.LEDTime();
            this.lednLeftPlayerNumber1 = new MD.LED.LEDNumber();
            this.ledtShotClock = new MD.LED.LEDTime();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.ctlHighlight = new MD.Common.Highlight();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lednLeftShotsOnGoal = new MD.LED.LEDNumber();
            this.lblLeftShotsOnGoal = new System.Windows.Forms.Label();
            this.lednRightShotsOnGoal = new MD.LED.LEDNumber();
            this.lblRightShotsOnGoal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
            this.tlpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRightPenaltyTime
            // 
            this.lblRightPenaltyTime.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightPenaltyTime.ForeColor = System.Drawing.Color.Black;
            this.lblRightPenaltyTime.Location = new System.Drawing.Point(780, 335);
            this.lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            this.lblRightPenaltyTime.Size = new System.Drawing.Size(159, 50);
            this.lblRightPenaltyTime.TabIndex = 808;
            this.lblRightPenaltyTime.Text = "PENALTY";
            this.lblRightPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightPenaltyTime.UseMnemonic = false;
            // 
            // lblRightPlayerNumber
            // 
            this.lblRightPlayerNumber.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightPlayerNumber.ForeColor = System.Drawing.Color.Black;
            this.lblRightPlayerNumber.Location = new System.Drawing.Point(639, 335);
            this.lblRightPlayerNumber.Name = "lblRightPlayerNumber";
            this.lblRightPlayerNumber.Size = new System.Drawing.Size(128, 50);
            this.lblRightPlayerNumber.TabIndex = 807;
            this.lblRightPlayerNumber.Text = "PLAYER";
            this.lblRightPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightPlayerNumber.UseMnemonic = false;
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
            this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 60);
            this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 60);
            this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // lblLeftPenaltyTime
            // 
            this.lblLeftPenaltyTime.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftPenaltyTime.ForeColor = System.Drawing.Color.Black;
            this.lblLeftPenaltyTime.Location = new System.Drawing.Point(141, 335);
            this.lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            this.lblLeftPenaltyTime.Size = new System.Drawing.Size(159, 50);
            this.lblLeftPenaltyTime.TabIndex = 806;
            this.lblLeftPenaltyTime.Text = "PENALTY";
            this.lblLeftPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftPenaltyTime.UseMnemonic = false;
            // 
            // lblLeftPlayerNumber
            // 
            this.lblLeftPlayerNumber.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftPlayerNumber.ForeColor = System.Drawing.Color.Black;
            this.lblLeftPlayerNumber.Location = new System.Drawing.Point(1, 335);
            this.lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
            this.lblLeftPlayerNumber.Size = new System.Drawing.Size(128, 50);
            this.lblLeftPlayerNumber.TabIndex = 805;
            this.lblLeftPlayerNumber.Text = "PLAYER";
            this.lblLeftPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftPlayerNumber.UseMnemonic = false;
            // 
            // ledtRightPenaltyTime2
            // 
            this.ledtRightPenaltyTime2.BackColor = System.Drawing.Color.Black;
            this.ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtRightPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtRightPenaltyTime2.FontSize = 56;
            this.ledtRightPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            this.ledtRightPenaltyTime2.Location = new System.Drawing.Point(779, 465);
            this.ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            this.ledtRightPenaltyTime2.PaddingHoriz = 8;
            this.ledtRightPenaltyTime2.PaddingSeparator = 9;
            this.ledtRightPenaltyTime2.PaddingVertical = 7;
            this.ledtRightPenaltyTime2.Parts = new long[] {
        ((long)(19)),
        ((long)(99))};
            this.ledtRightPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            this.ledtRightPenaltyTime2.ShowSeparators = true;
            this.ledtRightPenaltyTime2.Size = new System.Drawing.Size(160, 70);
            this.ledtRightPenaltyTime2.Spacing = 10;
            this.ledtRightPenaltyTime2.TabIndex = 14;
            this.ledtRightPenaltyTime2.Text = "12:34";
            this.ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber2
            // 
            this.lednRightPlayerNumber2.BackColor = System.Drawing.Color.Black;
            this.lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightPlayerNumber2.FontSize = 56;
            this.lednRightPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednRightPlayerNumber2.Location = new System.Drawing.Point(659, 465);
            this.lednRightPlayerNumber2.MaxValue = ((long)(99));
            this.lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
            this.lednRightPlayerNumber2.PaddingHoriz = 8;
            this.lednRightPlayerNumber2.PaddingVertical = 7;
            this.lednRightPlayerNumber2.Size = new System.Drawing.Size(88, 70);
            this.lednRightPlayerNumber2.Spacing = 10;
            this.lednRightPlayerNumber2.TabIndex = 13;
            this.lednRightPlayerNumber2.Text = "88";
            // 
            // ledtRightPenaltyTime1
            // 
            this.ledtRightPenaltyTime1.BackColor = System.Drawing.Color.Black;
            this.ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtRightPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtRightPenaltyTime1.FontSize = 56;
            this.ledtRightPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            this.ledtRightPenaltyTime1.Location = new System.Drawing.Point(779, 390);
            this.ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            this.ledtRightPenaltyTime1.PaddingHoriz = 8;
            this.ledtRightPenaltyTime1.PaddingSeparator = 9;
            this.ledtRightPenaltyTime1.PaddingVertical = 7;
            this.ledtRightPenaltyTime1.Parts = new long[] {
        ((long)(19)),
        ((long)(99))};
            this.ledtRightPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            this.ledtRightPenaltyTime1.ShowSeparators = true;
            this.ledtRightPenaltyTime1.Size = new System.Drawing.Size(160, 70);
            this.ledtRightPenaltyTime1.Spacing = 10;
            this.ledtRightPenaltyTime1.TabIndex = 12;
            this.ledtRightPenaltyTime1.Text = "12:34";
            this.ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber1
            // 
            this.lednRightPlayerNumber1.BackColor = System.Drawing.Color.Black;
            this.lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightPlayerNumber1.FontSize = 56;
            this.lednRightPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednRightPlayerNumber1.Location = new System.Drawing.Point(659, 390);
            this.lednRightPlayerNumber1.MaxValue = ((long)(99));
            this.lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
            this.lednRightPlayerNumber1.PaddingHoriz = 8;
            this.lednRightPlayerNumber1.PaddingVertical = 7;
            this.lednRightPlayerNumber1.Size = new System.Drawing.Size(88, 70);
            this.lednRightPlayerNumber1.Spacing = 10;
            this.lednRightPlayerNumber1.TabIndex = 11;
            this.lednRightPlayerNumber1.Text = "88";
            // 
            // ledtLeftPenaltyTime2
            // 
            this.ledtLeftPenaltyTime2.BackColor = System.Drawing.Color.Black;
            this.ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtLeftPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtLeftPenaltyTime2.FontSize = 56;
            this.ledtLeftPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            this.ledtLeftPenaltyTime2.Location = new System.Drawing.Point(140, 465);
            this.ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            this.ledtLeftPenaltyTime2.PaddingHoriz = 8;
            this.ledtLeftPenaltyTime2.PaddingSeparator = 9;
            this.ledtLeftPenaltyTime2.PaddingVertical = 7;
            this.ledtLeftPenaltyTime2.Parts = new long[] {
        ((long)(19)),
        ((long)(99))};
            this.ledtLeftPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            this.ledtLeftPenaltyTime2.ShowSeparators = true;
            this.ledtLeftPenaltyTime2.Size = new System.Drawing.Size(160, 70);
            this.ledtLeftPenaltyTime2.Spacing = 10;
            this.ledtLeftPenaltyTime2.TabIndex = 10;
            this.ledtLeftPenaltyTime2.Text = "12:34";
            this.ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber2
            // 
            this.lednLeftPlayerNumber2.BackColor = System.Drawing.Color.Black;
            this.lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftPlayerNumber2.FontSize = 56;
            this.lednLeftPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednLeftPlayerNumber2.Location = new System.Drawing.Point(21, 465);
            this.lednLeftPlayerNumber2.MaxValue = ((long)(99));
            this.lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
            this.lednLeftPlayerNumber2.PaddingHoriz = 8;
            this.lednLeftPlayerNumber2.PaddingVertical = 7;
            this.lednLeftPlayerNumber2.Size = new System.Drawing.Size(88, 70);
            this.lednLeftPlayerNumber2.Spacing = 10;
            this.lednLeftPlayerNumber2.TabIndex = 9;
            this.lednLeftPlayerNumber2.Text = "88";
            // 
            // ledtLeftPenaltyTime1
            // 
            this.ledtLeftPenaltyTime1.BackColor = System.Drawing.Color.Black;
            this.ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtLeftPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtLeftPenaltyTime1.FontSize = 56;
            this.ledtLeftPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            this.ledtLeftPenaltyTime1.Location = new System.Drawing.Point(140, 390);
            this.ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            this.ledtLeftPenaltyTime1.PaddingHoriz = 8;
            this.ledtLeftPenaltyTime1.PaddingSeparator = 9;
            this.ledtLeftPenaltyTime1.PaddingVertical = 7;
            this.ledtLeftPenaltyTime1.Parts = new long[] {
        ((long)(19)),
        ((long)(99))};
            this.ledtLeftPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            this.ledtLeftPenaltyTime1.ShowSeparators = true;
            this.ledtLeftPenaltyTime1.Size = new System.Drawing.Size(160, 70);
            this.ledtLeftPenaltyTime1.Spacing = 10;
            this.ledtLeftPenaltyTime1.TabIndex = 8;
            this.ledtLeftPenaltyTime1.Text = "12:34";
            this.ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber1
            // 
            this.lednLeftPlayerNumber1.BackColor = System.Drawing.Color.Black;
            this.lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftPlayerNumber1.FontSize = 56;
            this.lednLeftPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednLeftPlayerNumber1.Location = new System.Drawing.Point(21, 390);
            this.lednLeftPlayerNumber1.MaxValue = ((long)(99));
            this.lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
            this.lednLeftPlayerNumber1.PaddingHoriz = 8;
            this.lednLeftPlayerNumber1.PaddingVertical = 7;
            this.lednLeftPlayerNumber1.Size = new System.Drawing.Size(88, 70);
            this.lednLeftPlayerNumber1.Spacing = 10;
            this.lednLeftPlayerNumber1.TabIndex = 7;
            this.lednLeftPlayerNumber1.Text = "88";
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 56;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(432, 465);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 8;
            this.ledtShotClock.PaddingSeparator = 6;
            this.ledtShotClock.PaddingVertical = 7;
            this.ledtShotClock.Parts = new long[] {
        ((long)(9)),
        ((long)(9))};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(96, 70);
            this.ledtShotClock.Spacing = 10;
            this.ledtShotClock.TabIndex = 6;
            this.ledtShotClock.Text = "3 5";
            this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 60);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // lblShotClock
            // 
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblShotClock.ForeColor = System.Drawing.Color.Black;
            this.lblShotClock.Location = new System.Drawing.Point(338, 411);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(285, 50);
            this.lblShotClock.TabIndex = 16;
            this.lblShotClock.Text = "SHOT CLOCK";
            this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 85;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
            this.ledtMainClock.Location = new System.Drawing.Point(346, 83);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 9;
            this.ledtMainClock.PaddingSeparator = 13;
            this.ledtMainClock.PaddingVertical = 9;
            this.ledtMainClock.Parts = new long[] {
        ((long)(99)),
        ((long)(99))};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(269, 103);
            this.ledtMainClock.Spacing = 14;
            this.ledtMainClock.TabIndex = 0;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 72;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednLeftScore.Location = new System.Drawing.Point(110, 227);
            this.lednLeftScore.MaxValue = ((long)(99));
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 9;
            this.lednLeftScore.PaddingVertical = 8;
            this.lednLeftScore.Size = new System.Drawing.Size(110, 88);
            this.lednLeftScore.Spacing = 12;
            this.lednLeftScore.TabIndex = 1;
            this.lednLeftScore.Text = "88";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(358, 227);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(245, 50);
            this.lblPeriod.TabIndex = 6;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 72;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednRightScore.Location = new System.Drawing.Point(742, 227);
            this.lednRightScore.MaxValue = ((long)(99));
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 9;
            this.lednRightScore.PaddingVertical = 8;
            this.lednRightScore.Size = new System.Drawing.Size(110, 88);
            this.lednRightScore.Spacing = 12;
            this.lednRightScore.TabIndex = 2;
            this.lednRightScore.Text = "88";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(330, 202);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(300, 25);
            this.lblCreatedBy.TabIndex = 2;
            this.lblCreatedBy.Text = "www.displaymaker.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 56;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednPeriod.Location = new System.Drawing.Point(457, 281);
            this.lednPeriod.MaxValue = ((long)(9));
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 8;
            this.lednPeriod.PaddingVertical = 7;
            this.lednPeriod.Size = new System.Drawing.Size(47, 70);
            this.lednPeriod.Spacing = 10;
            this.lednPeriod.TabIndex = 3;
            this.lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(335, 411);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(290, 124);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(643, 256);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 9;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = ((long)(3));
            this.ctlHighlight.ThicknessProportion = 1F;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new System.Drawing.Point(639, 74);
            this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(317, 87);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 788;
            this.picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(7, 74);
            this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(317, 87);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 792;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 33F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(639, 166);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(317, 56);
            this.lblTeamNameRight.TabIndex = 10;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 33F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(7, 166);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(317, 56);
            this.lblTeamNameLeft.TabIndex = 3;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 3;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.Size = new System.Drawing.Size(946, 60);
            this.tlpTop.TabIndex = 0;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(338, 75);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(285, 119);
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.shpMainClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 26;
            this.ShapeContainer1.TabStop = false;
            // 
            // lednLeftShotsOnGoal
            // 
            this.lednLeftShotsOnGoal.BackColor = System.Drawing.Color.Black;
            this.lednLeftShotsOnGoal.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftShotsOnGoal.FontSize = 56;
            this.lednLeftShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednLeftShotsOnGoal.Location = new System.Drawing.Point(333, 331);
            this.lednLeftShotsOnGoal.MaxValue = ((long)(99));
            this.lednLeftShotsOnGoal.Name = "lednLeftShotsOnGoal";
            this.lednLeftShotsOnGoal.PaddingHoriz = 8;
            this.lednLeftShotsOnGoal.PaddingVertical = 7;
            this.lednLeftShotsOnGoal.Size = new System.Drawing.Size(88, 70);
            this.lednLeftShotsOnGoal.Spacing = 10;
            this.lednLeftShotsOnGoal.TabIndex = 4;
            this.lednLeftShotsOnGoal.Text = "99";
            // 
            // lblLeftShotsOnGoal
            // 
            this.lblLeftShotsOnGoal.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftShotsOnGoal.ForeColor = System.Drawing.Color.Black;
            this.lblLeftShotsOnGoal.Location = new System.Drawing.Point(315, 277);
            this.lblLeftShotsOnGoal.Name = "lblLeftShotsOnGoal";
            this.lblLeftShotsOnGoal.Size = new System.Drawing.Size(125, 50);
            this.lblLeftShotsOnGoal.TabIndex = 810;
            this.lblLeftShotsOnGoal.Text = "SHOTS";
            this.lblLeftShotsOnGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftShotsOnGoal.UseMnemonic = false;
            // 
            // lednRightShotsOnGoal
            // 
            this.lednRightShotsOnGoal.BackColor = System.Drawing.Color.Black;
            this.lednRightShotsOnGoal.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightShotsOnGoal.FontSize = 56;
            this.lednRightShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednRightShotsOnGoal.Location = new System.Drawing.Point(539, 331);
            this.lednRightShotsOnGoal.MaxValue = ((long)(99));
            this.lednRightShotsOnGoal.Name = "lednRightShotsOnGoal";
            this.lednRightShotsOnGoal.PaddingHoriz = 8;
            this.lednRightShotsOnGoal.PaddingVertical = 7;
            this.lednRightShotsOnGoal.Size = new System.Drawing.Size(88, 70);
            this.lednRightShotsOnGoal.Spacing = 10;
            this.lednRightShotsOnGoal.TabIndex = 5;
            this.lednRightShotsOnGoal.Text = "99";
            // 
            // lblRightShotsOnGoal
            // 
            this.lblRightShotsOnGoal.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightShotsOnGoal.ForeColor = System.Drawing.Color.Black;
            this.lblRightShotsOnGoal.Location = new System.Drawing.Point(521, 277);
            this.lblRightShotsOnGoal.Name = "lblRightShotsOnGoal";
            this.lblRightShotsOnGoal.Size = new System.Drawing.Size(125, 50);
            this.lblRightShotsOnGoal.TabIndex = 812;
            this.lblRightShotsOnGoal.Text = "SHOTS";
            this.lblRightShotsOnGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightShotsOnGoal.UseMnemonic = false;
            // 
            // DisplayScreenLacrosse2Penalties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lednRightShotsOnGoal);
            this.Controls.Add(this.lblRightShotsOnGoal);
            this.Controls.Add(this.lednLeftShotsOnGoal);
            this.Controls.Add(this.lblLeftShotsOnGoal);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblRightPenaltyTime);
            this.Controls.Add(this.lblRightPlayerNumber);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lblLeftPenaltyTime);
            this.Controls.Add(this.lblLeftPlayerNumber);
            this.Controls.Add(this.ledtRightPenaltyTime2);
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.lednRightPlayerNumber2);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.ledtRightPenaltyTime1);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.lednRightPlayerNumber1);
            this.Controls.Add(this.ledtLeftPenaltyTime2);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.lednLeftPlayerNumber2);
            this.Controls.Add(this.picTeamLogoRight);
            this.Controls.Add(this.ledtLeftPenaltyTime1);
            this.Controls.Add(this.lednLeftPlayerNumber1);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.Name = "DisplayScreenLacrosse2Penalties";
            this.Size = new System.Drawing.Size(960, 540);
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
            this.tlpTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal virtual System.Windows.Forms.Label lblRightPenaltyTime { get; set; }
        internal virtual System.Windows.Forms.Label lblRightPlayerNumber { get; set; }
        internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture { get; set; }
        internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture { get; set; }
        internal virtual System.Windows.Forms.Label lblLeftPenaltyTime { get; set; }
        internal virtual System.Windows.Forms.Label lblLeftPlayerNumber { get; set; }

        private MD.LED.LEDTime _ledtRightPenaltyTime2;

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime2
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtRightPenaltyTime2;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtRightPenaltyTime2 != null)
                {
                    _ledtRightPenaltyTime2.KeyDown -= ledtRightPenaltyTime2_KeyDown;
                    _ledtRightPenaltyTime2.Leave -= HighlightElement_Leave;
                    _ledtRightPenaltyTime2.Enter -= HighlightElement_Enter;
                }

                _ledtRightPenaltyTime2 = value;
                if (_ledtRightPenaltyTime2 != null)
                {
                    _ledtRightPenaltyTime2.KeyDown += ledtRightPenaltyTime2_KeyDown;
                    _ledtRightPenaltyTime2.Leave += HighlightElement_Leave;
                    _ledtRightPenaltyTime2.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDNumber _lednRightPlayerNumber2;

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber2
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednRightPlayerNumber2;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednRightPlayerNumber2 != null)
                {
                    _lednRightPlayerNumber2.KeyDown -= lednRightPlayerNumber2_KeyDown;
                    _lednRightPlayerNumber2.Leave -= HighlightElement_Leave;
                    _lednRightPlayerNumber2.Enter -= HighlightElement_Enter;
                }

                _lednRightPlayerNumber2 = value;
                if (_lednRightPlayerNumber2 != null)
                {
                    _lednRightPlayerNumber2.KeyDown += lednRightPlayerNumber2_KeyDown;
                    _lednRightPlayerNumber2.Leave += HighlightElement_Leave;
                    _lednRightPlayerNumber2.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDTime _ledtRightPenaltyTime1;

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime1
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtRightPenaltyTime1;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtRightPenaltyTime1 != null)
                {
                    _ledtRightPenaltyTime1.KeyDown -= ledtRightPenaltyTime1_KeyDown;
                    _ledtRightPenaltyTime1.Leave -= HighlightElement_Leave;
                    _ledtRightPenaltyTime1.Enter -= HighlightElement_Enter;
                }

                _ledtRightPenaltyTime1 = value;
                if (_ledtRightPenaltyTime1 != null)
                {
                    _ledtRightPenaltyTime1.KeyDown += ledtRightPenaltyTime1_KeyDown;
                    _ledtRightPenaltyTime1.Leave += HighlightElement_Leave;
                    _ledtRightPenaltyTime1.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDNumber _lednRightPlayerNumber1;

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber1
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednRightPlayerNumber1;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednRightPlayerNumber1 != null)
                {
                    _lednRightPlayerNumber1.KeyDown -= lednRightPlayerNumber1_KeyDown;
                    _lednRightPlayerNumber1.Leave -= HighlightElement_Leave;
                    _lednRightPlayerNumber1.Enter -= HighlightElement_Enter;
                }

                _lednRightPlayerNumber1 = value;
                if (_lednRightPlayerNumber1 != null)
                {
                    _lednRightPlayerNumber1.KeyDown += lednRightPlayerNumber1_KeyDown;
                    _lednRightPlayerNumber1.Leave += HighlightElement_Leave;
                    _lednRightPlayerNumber1.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDTime _ledtLeftPenaltyTime2;

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime2
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtLeftPenaltyTime2;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtLeftPenaltyTime2 != null)
                {
                    _ledtLeftPenaltyTime2.KeyDown -= ledtLeftPenaltyTime2_KeyDown;
                    _ledtLeftPenaltyTime2.Leave -= HighlightElement_Leave;
                    _ledtLeftPenaltyTime2.Enter -= HighlightElement_Enter;
                }

                _ledtLeftPenaltyTime2 = value;
                if (_ledtLeftPenaltyTime2 != null)
                {
                    _ledtLeftPenaltyTime2.KeyDown += ledtLeftPenaltyTime2_KeyDown;
                    _ledtLeftPenaltyTime2.Leave += HighlightElement_Leave;
                    _ledtLeftPenaltyTime2.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDNumber _lednLeftPlayerNumber2;

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber2
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednLeftPlayerNumber2;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednLeftPlayerNumber2 != null)
                {
                    _lednLeftPlayerNumber2.KeyDown -= lednLeftPlayerNumber2_KeyDown;
                    _lednLeftPlayerNumber2.Leave -= HighlightElement_Leave;
                    _lednLeftPlayerNumber2.Enter -= HighlightElement_Enter;
                }

                _lednLeftPlayerNumber2 = value;
                if (_lednLeftPlayerNumber2 != null)
                {
                    _lednLeftPlayerNumber2.KeyDown += lednLeftPlayerNumber2_KeyDown;
                    _lednLeftPlayerNumber2.Leave += HighlightElement_Leave;
                    _lednLeftPlayerNumber2.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDTime _ledtLeftPenaltyTime1;

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime1
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtLeftPenaltyTime1;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtLeftPenaltyTime1 != null)
                {
                    _ledtLeftPenaltyTime1.KeyDown -= ledtLeftPenaltyTime1_KeyDown;
                    _ledtLeftPenaltyTime1.Leave -= HighlightElement_Leave;
                    _ledtLeftPenaltyTime1.Enter -= HighlightElement_Enter;
                }

                _ledtLeftPenaltyTime1 = value;
                if (_ledtLeftPenaltyTime1 != null)
                {
                    _ledtLeftPenaltyTime1.KeyDown += ledtLeftPenaltyTime1_KeyDown;
                    _ledtLeftPenaltyTime1.Leave += HighlightElement_Leave;
                    _ledtLeftPenaltyTime1.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDNumber _lednLeftPlayerNumber1;

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber1
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednLeftPlayerNumber1;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednLeftPlayerNumber1 != null)
                {
                    _lednLeftPlayerNumber1.KeyDown -= lednLeftPlayerNumber1_KeyDown;
                    _lednLeftPlayerNumber1.Leave -= HighlightElement_Leave;
                    _lednLeftPlayerNumber1.Enter -= HighlightElement_Enter;
                }

                _lednLeftPlayerNumber1 = value;
                if (_lednLeftPlayerNumber1 != null)
                {
                    _lednLeftPlayerNumber1.KeyDown += lednLeftPlayerNumber1_KeyDown;
                    _lednLeftPlayerNumber1.Leave += HighlightElement_Leave;
                    _lednLeftPlayerNumber1.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDTime _ledtShotClock;

        internal virtual MD.LED.LEDTime ledtShotClock
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtShotClock;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave -= HighlightElement_Leave;
                    _ledtShotClock.Enter -= HighlightElement_Enter;
                }

                _ledtShotClock = value;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave += HighlightElement_Leave;
                    _ledtShotClock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual MD.Common.ContentDisplay cdTopDisplayContent { get; set; }
        internal virtual System.Windows.Forms.Label lblShotClock { get; set; }

        private MD.LED.LEDTime _ledtMainClock;

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _ledtMainClock;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= HighlightElement_Leave;
                    _ledtMainClock.Enter -= HighlightElement_Enter;
                }

                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += HighlightElement_Leave;
                    _ledtMainClock.Enter += HighlightElement_Enter;
                }
            }
        }

        private MD.LED.LEDNumber _lednLeftScore;

        internal virtual MD.LED.LEDNumber lednLeftScore
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednLeftScore;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= HighlightElement_Leave;
                    _lednLeftScore.Enter -= HighlightElement_Enter;
                }

                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += HighlightElement_Leave;
                    _lednLeftScore.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblPeriod { get; set; }

        private MD.LED.LEDNumber _lednRightScore;

        internal virtual MD.LED.LEDNumber lednRightScore
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednRightScore;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= HighlightElement_Leave;
                    _lednRightScore.Enter -= HighlightElement_Enter;
                }

                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += HighlightElement_Leave;
                    _lednRightScore.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblCreatedBy { get; set; }

        private MD.LED.LEDNumber _lednPeriod;

        internal virtual MD.LED.LEDNumber lednPeriod
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednPeriod;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= HighlightElement_Leave;
                    _lednPeriod.Enter -= HighlightElement_Enter;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += HighlightElement_Leave;
                    _lednPeriod.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox picScoreboardLogo { get; set; }
        internal virtual MD.Common.Highlight ctlHighlight { get; set; }
        internal virtual System.Windows.Forms.PictureBox picTeamLogoRight { get; set; }
        internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft { get; set; }
        internal virtual System.Windows.Forms.Label lblTeamNameRight { get; set; }
        internal virtual System.Windows.Forms.Label lblTeamNameLeft { get; set; }
        internal virtual System.Windows.Forms.TableLayoutPanel tlpTop { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; set; }

        private MD.LED.LEDNumber _lednLeftShotsOnGoal;

        internal virtual MD.LED.LEDNumber lednLeftShotsOnGoal
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednLeftShotsOnGoal;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednLeftShotsOnGoal != null)
                {
                    _lednLeftShotsOnGoal.Leave -= HighlightElement_Leave;
                    _lednLeftShotsOnGoal.Enter -= HighlightElement_Enter;
                }

                _lednLeftShotsOnGoal = value;
                if (_lednLeftShotsOnGoal != null)
                {
                    _lednLeftShotsOnGoal.Leave += HighlightElement_Leave;
                    _lednLeftShotsOnGoal.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblLeftShotsOnGoal { get; set; }

        private MD.LED.LEDNumber _lednRightShotsOnGoal;

        internal virtual MD.LED.LEDNumber lednRightShotsOnGoal
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            get
            {
                return _lednRightShotsOnGoal;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811", Justification = "Needed for WinForms Designer support")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Needed for WinForms Designer support")]
            set
            {
                if (_lednRightShotsOnGoal != null)
                {
                    _lednRightShotsOnGoal.Leave -= HighlightElement_Leave;
                    _lednRightShotsOnGoal.Enter -= HighlightElement_Enter;
                }

                _lednRightShotsOnGoal = value;
                if (_lednRightShotsOnGoal != null)
                {
                    _lednRightShotsOnGoal.Leave += HighlightElement_Leave;
                    _lednRightShotsOnGoal.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblRightShotsOnGoal { get; set; }
    }
}

#pragma warning restore 1591
