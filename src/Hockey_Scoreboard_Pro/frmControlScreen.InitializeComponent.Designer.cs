#pragma warning disable 1591

namespace Hockey_Scoreboard_Pro
{
	internal partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
			this.lblLeftScore = new System.Windows.Forms.Label();
			this.lednLeftShotsOnGoal = new GALRARIX.LED.LEDNumber();
			this.lblLeftShotsOnGoal = new System.Windows.Forms.Label();
			this.btnLeftShotsOnGoalPlus1 = new System.Windows.Forms.Button();
			this.btnLeftShotsOnGoalMinus1 = new System.Windows.Forms.Button();
			this.lednLeftScore = new GALRARIX.LED.LEDNumber();
			this.btnLeftScorePlus2 = new System.Windows.Forms.Button();
			this.btnLeftScorePlus1 = new System.Windows.Forms.Button();
			this.btnLeftScoreMinus1 = new System.Windows.Forms.Button();
			this.lblTeamNameLeft = new System.Windows.Forms.Label();
			this.lblRightScore = new System.Windows.Forms.Label();
			this.lednRightShotsOnGoal = new GALRARIX.LED.LEDNumber();
			this.lblRightShotsOnGoal = new System.Windows.Forms.Label();
			this.btnRightShotsOnGoalPlus1 = new System.Windows.Forms.Button();
			this.btnRightShotsOnGoalMinus1 = new System.Windows.Forms.Button();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.lblShotClock = new System.Windows.Forms.Label();
			this.lblMainClockSource = new System.Windows.Forms.Label();
			this.lednRightScore = new GALRARIX.LED.LEDNumber();
			this.lblShotClockRunningState = new System.Windows.Forms.Label();
			this.lblMainClockRunningState = new System.Windows.Forms.Label();
			this.btnRightScorePlus2 = new System.Windows.Forms.Button();
			this.ledtMainClock = new GALRARIX.LED.LEDTime();
			this.ledtShotClock = new GALRARIX.LED.LEDTime();
			this.btnRightScorePlus1 = new System.Windows.Forms.Button();
			this.lednPeriod = new GALRARIX.LED.LEDNumber();
			this.btnRightScoreMinus1 = new System.Windows.Forms.Button();
			this.btnPeriodMinus1 = new System.Windows.Forms.Button();
			this.btnPeriodPlus1 = new System.Windows.Forms.Button();
			this.btnShotClockReset2 = new System.Windows.Forms.Button();
			this.btnMainClockReset = new System.Windows.Forms.Button();
			this.btnSoundBuzzer = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnNewGame = new System.Windows.Forms.Button();
			this.lblGoal = new System.Windows.Forms.Label();
			this.btnGoalNone = new System.Windows.Forms.Button();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnShotClockReset1 = new System.Windows.Forms.Button();
			this.btnTimeout2 = new System.Windows.Forms.Button();
			this.btnTimeout1 = new System.Windows.Forms.Button();
			this.btnCorrection = new System.Windows.Forms.Button();
			this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
			this.lblTeamNameRight = new System.Windows.Forms.Label();
			this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
			this.btnGoalLeft = new GALRARIX.Common.ButtonTriangleContent();
			this.btnGoalRight = new GALRARIX.Common.ButtonTriangleContent();
			this.vpcVideoPlayerControl = new GALRARIX.Common.VideoPlayerControl();
			this.btnShowScoreboard = new System.Windows.Forms.Button();
			this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
			this.picScoreboardLogoNoShotClock = new System.Windows.Forms.PictureBox();
			this.btnMainClockStart = new System.Windows.Forms.Button();
			this.btnMainClockStop = new System.Windows.Forms.Button();
			this.btnShotClockStop = new System.Windows.Forms.Button();
			this.btnShotClockStart = new System.Windows.Forms.Button();
			this.ctlHighlight = new GALRARIX.Common.Highlight();
			this.btnAllClocksStop = new System.Windows.Forms.Button();
			this.btnAllClocksStart = new System.Windows.Forms.Button();
			this.btnAllPenaltiesStop = new System.Windows.Forms.Button();
			this.btnAllPenaltiesStart = new System.Windows.Forms.Button();
			this.btnSoundHorn = new System.Windows.Forms.Button();
			this.ctlLeftPenaltyList = new GALRARIX.PenaltyComponents.PenaltyListControl();
			this.ctlRightPenaltyList = new GALRARIX.PenaltyComponents.PenaltyListControl();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.pnlRightScore = new System.Windows.Forms.Panel();
			this.tlpRightScore = new System.Windows.Forms.TableLayoutPanel();
			this.psLeftShotsOnGoalFouls = new GALRARIX.Common.PanelStack();
			this.pspLeftShotsOnGoal = new GALRARIX.Common.PanelStackPanel();
			this.pspLeftFouls = new GALRARIX.Common.PanelStackPanel();
			this.lblLeftFouls = new System.Windows.Forms.Label();
			this.btnLeftFoulsMinus1 = new System.Windows.Forms.Button();
			this.btnLeftFoulsPlus1 = new System.Windows.Forms.Button();
			this.lednLeftFouls = new GALRARIX.LED.LEDNumber();
			this.psRightShotsOnGoalFouls = new GALRARIX.Common.PanelStack();
			this.pspRightShotsOnGoal = new GALRARIX.Common.PanelStackPanel();
			this.pspRightFouls = new GALRARIX.Common.PanelStackPanel();
			this.lblRightFouls = new System.Windows.Forms.Label();
			this.btnRightFoulsMinus1 = new System.Windows.Forms.Button();
			this.btnRightFoulsPlus1 = new System.Windows.Forms.Button();
			this.lednRightFouls = new GALRARIX.LED.LEDNumber();
			this.pnlLeftShotsOnGoalFoulsSpacer = new System.Windows.Forms.Panel();
			this.tlpLeftShotsOnGoalFouls = new System.Windows.Forms.TableLayoutPanel();
			this.tlpRightShotsOnGoalFouls = new System.Windows.Forms.TableLayoutPanel();
			this.pnlRightShotsOnGoalFoulsSpacer = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).BeginInit();
			this.pnlRightScore.SuspendLayout();
			this.tlpRightScore.SuspendLayout();
			this.psLeftShotsOnGoalFouls.SuspendLayout();
			this.pspLeftShotsOnGoal.SuspendLayout();
			this.pspLeftFouls.SuspendLayout();
			this.psRightShotsOnGoalFouls.SuspendLayout();
			this.pspRightShotsOnGoal.SuspendLayout();
			this.pspRightFouls.SuspendLayout();
			this.tlpLeftShotsOnGoalFouls.SuspendLayout();
			this.tlpRightShotsOnGoalFouls.SuspendLayout();
			this.SuspendLayout();
			//
			// picTeamLogoLeft
			//
			this.picTeamLogoLeft.Location = new System.Drawing.Point(10, 223);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(238, 40);
			this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 660;
			this.picTeamLogoLeft.TabStop = false;
			//
			// lblLeftScore
			//
			this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
			this.lblLeftScore.Location = new System.Drawing.Point(12, 271);
			this.lblLeftScore.Name = "lblLeftScore";
			this.lblLeftScore.Size = new System.Drawing.Size(150, 19);
			this.lblLeftScore.TabIndex = 28;
			this.lblLeftScore.Text = "SCORE";
			this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftScore.UseMnemonic = false;
			//
			// lednLeftShotsOnGoal
			//
			this.lednLeftShotsOnGoal.BackColor = System.Drawing.Color.Black;
			this.lednLeftShotsOnGoal.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednLeftShotsOnGoal.FontSize = 29;
			this.lednLeftShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftShotsOnGoal.Location = new System.Drawing.Point(53, 24);
			this.lednLeftShotsOnGoal.MaxValue = 99L;
			this.lednLeftShotsOnGoal.Name = "lednLeftShotsOnGoal";
			this.lednLeftShotsOnGoal.PaddingHoriz = 6;
			this.lednLeftShotsOnGoal.PaddingVertical = 4;
			this.lednLeftShotsOnGoal.Size = new System.Drawing.Size(54, 37);
			this.lednLeftShotsOnGoal.Spacing = 10;
			this.lednLeftShotsOnGoal.TabIndex = 2;
			this.lednLeftShotsOnGoal.Text = "19";
			//
			// lblLeftShotsOnGoal
			//
			this.lblLeftShotsOnGoal.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLeftShotsOnGoal.ForeColor = System.Drawing.Color.Black;
			this.lblLeftShotsOnGoal.Location = new System.Drawing.Point(0, 0);
			this.lblLeftShotsOnGoal.Name = "lblLeftShotsOnGoal";
			this.lblLeftShotsOnGoal.Size = new System.Drawing.Size(160, 19);
			this.lblLeftShotsOnGoal.TabIndex = 0;
			this.lblLeftShotsOnGoal.Text = "SHOTS ON GOAL";
			this.lblLeftShotsOnGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftShotsOnGoal.UseMnemonic = false;
			//
			// btnLeftShotsOnGoalPlus1
			//
			this.btnLeftShotsOnGoalPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftShotsOnGoalPlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftShotsOnGoalPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftShotsOnGoalPlus1.Location = new System.Drawing.Point(110, 24);
			this.btnLeftShotsOnGoalPlus1.Name = "btnLeftShotsOnGoalPlus1";
			this.btnLeftShotsOnGoalPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftShotsOnGoalPlus1.TabIndex = 3;
			this.btnLeftShotsOnGoalPlus1.Text = "+ 1";
			this.btnLeftShotsOnGoalPlus1.UseVisualStyleBackColor = false;
			//
			// btnLeftShotsOnGoalMinus1
			//
			this.btnLeftShotsOnGoalMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftShotsOnGoalMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftShotsOnGoalMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftShotsOnGoalMinus1.Location = new System.Drawing.Point(5, 24);
			this.btnLeftShotsOnGoalMinus1.Name = "btnLeftShotsOnGoalMinus1";
			this.btnLeftShotsOnGoalMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftShotsOnGoalMinus1.TabIndex = 1;
			this.btnLeftShotsOnGoalMinus1.Text = "- 1";
			this.btnLeftShotsOnGoalMinus1.UseVisualStyleBackColor = false;
			//
			// lednLeftScore
			//
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednLeftScore.FontSize = 29;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftScore.Location = new System.Drawing.Point(60, 295);
			this.lednLeftScore.MaxValue = 99L;
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 6;
			this.lednLeftScore.PaddingVertical = 4;
			this.lednLeftScore.Size = new System.Drawing.Size(54, 37);
			this.lednLeftScore.Spacing = 10;
			this.lednLeftScore.TabIndex = 30;
			this.lednLeftScore.Text = "8";
			//
			// btnLeftScorePlus2
			//
			this.btnLeftScorePlus2.BackColor = System.Drawing.Color.Lime;
			this.btnLeftScorePlus2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftScorePlus2.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScorePlus2.Location = new System.Drawing.Point(165, 295);
			this.btnLeftScorePlus2.Name = "btnLeftScorePlus2";
			this.btnLeftScorePlus2.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScorePlus2.TabIndex = 32;
			this.btnLeftScorePlus2.Text = "+ 2";
			this.btnLeftScorePlus2.UseVisualStyleBackColor = false;
			//
			// btnLeftScorePlus1
			//
			this.btnLeftScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftScorePlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScorePlus1.Location = new System.Drawing.Point(117, 295);
			this.btnLeftScorePlus1.Name = "btnLeftScorePlus1";
			this.btnLeftScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScorePlus1.TabIndex = 31;
			this.btnLeftScorePlus1.Text = "+ 1";
			this.btnLeftScorePlus1.UseVisualStyleBackColor = false;
			//
			// btnLeftScoreMinus1
			//
			this.btnLeftScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnLeftScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftScoreMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScoreMinus1.Location = new System.Drawing.Point(12, 295);
			this.btnLeftScoreMinus1.Name = "btnLeftScoreMinus1";
			this.btnLeftScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScoreMinus1.TabIndex = 29;
			this.btnLeftScoreMinus1.Text = "- 1";
			this.btnLeftScoreMinus1.UseVisualStyleBackColor = false;
			//
			// lblTeamNameLeft
			//
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 14f, System.Drawing.FontStyle.Bold);
			this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(10, 190);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(238, 29);
			this.lblTeamNameLeft.TabIndex = 27;
			this.lblTeamNameLeft.Text = "Team 1 N";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			//
			// lblRightScore
			//
			this.lblRightScore.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblRightScore.ForeColor = System.Drawing.Color.Black;
			this.lblRightScore.Location = new System.Drawing.Point(0, 0);
			this.lblRightScore.Margin = new System.Windows.Forms.Padding(0);
			this.lblRightScore.Name = "lblRightScore";
			this.lblRightScore.Size = new System.Drawing.Size(150, 19);
			this.lblRightScore.TabIndex = 0;
			this.lblRightScore.Text = "SCORE";
			this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightScore.UseMnemonic = false;
			//
			// lednRightShotsOnGoal
			//
			this.lednRightShotsOnGoal.BackColor = System.Drawing.Color.Black;
			this.lednRightShotsOnGoal.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightShotsOnGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightShotsOnGoal.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednRightShotsOnGoal.FontSize = 29;
			this.lednRightShotsOnGoal.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightShotsOnGoal.Location = new System.Drawing.Point(53, 24);
			this.lednRightShotsOnGoal.MaxValue = 99L;
			this.lednRightShotsOnGoal.Name = "lednRightShotsOnGoal";
			this.lednRightShotsOnGoal.PaddingHoriz = 6;
			this.lednRightShotsOnGoal.PaddingVertical = 4;
			this.lednRightShotsOnGoal.Size = new System.Drawing.Size(54, 37);
			this.lednRightShotsOnGoal.Spacing = 10;
			this.lednRightShotsOnGoal.TabIndex = 2;
			this.lednRightShotsOnGoal.Text = "19";
			//
			// lblRightShotsOnGoal
			//
			this.lblRightShotsOnGoal.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblRightShotsOnGoal.ForeColor = System.Drawing.Color.Black;
			this.lblRightShotsOnGoal.Location = new System.Drawing.Point(0, 0);
			this.lblRightShotsOnGoal.Name = "lblRightShotsOnGoal";
			this.lblRightShotsOnGoal.Size = new System.Drawing.Size(160, 19);
			this.lblRightShotsOnGoal.TabIndex = 0;
			this.lblRightShotsOnGoal.Text = "SHOTS ON GOAL";
			this.lblRightShotsOnGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightShotsOnGoal.UseMnemonic = false;
			//
			// btnRightShotsOnGoalPlus1
			//
			this.btnRightShotsOnGoalPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightShotsOnGoalPlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightShotsOnGoalPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightShotsOnGoalPlus1.Location = new System.Drawing.Point(110, 24);
			this.btnRightShotsOnGoalPlus1.Name = "btnRightShotsOnGoalPlus1";
			this.btnRightShotsOnGoalPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightShotsOnGoalPlus1.TabIndex = 3;
			this.btnRightShotsOnGoalPlus1.Text = "+ 1";
			this.btnRightShotsOnGoalPlus1.UseVisualStyleBackColor = false;
			//
			// btnRightShotsOnGoalMinus1
			//
			this.btnRightShotsOnGoalMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightShotsOnGoalMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightShotsOnGoalMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightShotsOnGoalMinus1.Location = new System.Drawing.Point(5, 24);
			this.btnRightShotsOnGoalMinus1.Name = "btnRightShotsOnGoalMinus1";
			this.btnRightShotsOnGoalMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightShotsOnGoalMinus1.TabIndex = 1;
			this.btnRightShotsOnGoalMinus1.Text = "- 1";
			this.btnRightShotsOnGoalMinus1.UseVisualStyleBackColor = false;
			//
			// lblPeriod
			//
			this.lblPeriod.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblPeriod.ForeColor = System.Drawing.Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(417, 243);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(126, 19);
			this.lblPeriod.TabIndex = 35;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPeriod.UseMnemonic = false;
			//
			// lblShotClock
			//
			this.lblShotClock.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblShotClock.ForeColor = System.Drawing.Color.Black;
			this.lblShotClock.Location = new System.Drawing.Point(372, 401);
			this.lblShotClock.Name = "lblShotClock";
			this.lblShotClock.Size = new System.Drawing.Size(220, 19);
			this.lblShotClock.TabIndex = 46;
			this.lblShotClock.Text = "SHOT CLOCK";
			this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblShotClock.UseMnemonic = false;
			//
			// lblMainClockSource
			//
			this.lblMainClockSource.BackColor = System.Drawing.Color.Black;
			this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.lblMainClockSource.ForeColor = System.Drawing.Color.White;
			this.lblMainClockSource.Location = new System.Drawing.Point(522, 43);
			this.lblMainClockSource.Name = "lblMainClockSource";
			this.lblMainClockSource.Padding = new System.Windows.Forms.Padding(5);
			this.lblMainClockSource.Size = new System.Drawing.Size(107, 37);
			this.lblMainClockSource.TabIndex = 10;
			this.lblMainClockSource.Text = "Time of Day";
			this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lednRightScore
			//
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednRightScore.FontSize = 29;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightScore.Location = new System.Drawing.Point(48, 24);
			this.lednRightScore.Margin = new System.Windows.Forms.Padding(4);
			this.lednRightScore.MaxValue = 99L;
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 6;
			this.lednRightScore.PaddingVertical = 4;
			this.lednRightScore.Size = new System.Drawing.Size(54, 37);
			this.lednRightScore.Spacing = 10;
			this.lednRightScore.TabIndex = 2;
			this.lednRightScore.Text = "8";
			//
			// lblShotClockRunningState
			//
			this.lblShotClockRunningState.BackColor = System.Drawing.Color.Black;
			this.lblShotClockRunningState.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.lblShotClockRunningState.ForeColor = System.Drawing.Color.Red;
			this.lblShotClockRunningState.Location = new System.Drawing.Point(368, 425);
			this.lblShotClockRunningState.Name = "lblShotClockRunningState";
			this.lblShotClockRunningState.Padding = new System.Windows.Forms.Padding(5);
			this.lblShotClockRunningState.Size = new System.Drawing.Size(84, 37);
			this.lblShotClockRunningState.TabIndex = 47;
			this.lblShotClockRunningState.Text = "Paused";
			this.lblShotClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblMainClockRunningState
			//
			this.lblMainClockRunningState.BackColor = System.Drawing.Color.Black;
			this.lblMainClockRunningState.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.lblMainClockRunningState.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lblMainClockRunningState.Location = new System.Drawing.Point(331, 43);
			this.lblMainClockRunningState.Name = "lblMainClockRunningState";
			this.lblMainClockRunningState.Padding = new System.Windows.Forms.Padding(5);
			this.lblMainClockRunningState.Size = new System.Drawing.Size(84, 37);
			this.lblMainClockRunningState.TabIndex = 8;
			this.lblMainClockRunningState.Text = "Running";
			this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// btnRightScorePlus2
			//
			this.btnRightScorePlus2.BackColor = System.Drawing.Color.Lime;
			this.btnRightScorePlus2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightScorePlus2.ForeColor = System.Drawing.Color.Black;
			this.btnRightScorePlus2.Location = new System.Drawing.Point(153, 24);
			this.btnRightScorePlus2.Margin = new System.Windows.Forms.Padding(0);
			this.btnRightScorePlus2.Name = "btnRightScorePlus2";
			this.btnRightScorePlus2.Size = new System.Drawing.Size(45, 37);
			this.btnRightScorePlus2.TabIndex = 4;
			this.btnRightScorePlus2.Text = "+ 2";
			this.btnRightScorePlus2.UseVisualStyleBackColor = false;
			//
			// ledtMainClock
			//
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ledtMainClock.FontSize = 29;
			this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtMainClock.Location = new System.Drawing.Point(419, 43);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 6;
			this.ledtMainClock.PaddingSeparator = 5;
			this.ledtMainClock.PaddingVertical = 4;
			this.ledtMainClock.Parts = new long[] { 99L, 99L };
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(99, 37);
			this.ledtMainClock.Spacing = 5;
			this.ledtMainClock.TabIndex = 9;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			//
			// ledtShotClock
			//
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.ledtShotClock.FontSize = 29;
			this.ledtShotClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtShotClock.Location = new System.Drawing.Point(456, 425);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 6;
			this.ledtShotClock.PaddingSeparator = 3;
			this.ledtShotClock.PaddingVertical = 4;
			this.ledtShotClock.Parts = new long[] { 9L, 9L };
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(53, 37);
			this.ledtShotClock.Spacing = 5;
			this.ledtShotClock.TabIndex = 48;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
			//
			// btnRightScorePlus1
			//
			this.btnRightScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightScorePlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScorePlus1.Location = new System.Drawing.Point(105, 24);
			this.btnRightScorePlus1.Margin = new System.Windows.Forms.Padding(0);
			this.btnRightScorePlus1.Name = "btnRightScorePlus1";
			this.btnRightScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScorePlus1.TabIndex = 3;
			this.btnRightScorePlus1.Text = "+ 1";
			this.btnRightScorePlus1.UseVisualStyleBackColor = false;
			//
			// lednPeriod
			//
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednPeriod.FontSize = 29;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednPeriod.Location = new System.Drawing.Point(466, 267);
			this.lednPeriod.MaxValue = 9L;
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 6;
			this.lednPeriod.PaddingVertical = 4;
			this.lednPeriod.Size = new System.Drawing.Size(28, 37);
			this.lednPeriod.Spacing = 5;
			this.lednPeriod.TabIndex = 37;
			this.lednPeriod.Text = "9";
			//
			// btnRightScoreMinus1
			//
			this.btnRightScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRightScoreMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightScoreMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScoreMinus1.Location = new System.Drawing.Point(0, 24);
			this.btnRightScoreMinus1.Margin = new System.Windows.Forms.Padding(0);
			this.btnRightScoreMinus1.Name = "btnRightScoreMinus1";
			this.btnRightScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScoreMinus1.TabIndex = 1;
			this.btnRightScoreMinus1.Text = "- 1";
			this.btnRightScoreMinus1.UseVisualStyleBackColor = false;
			//
			// btnPeriodMinus1
			//
			this.btnPeriodMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnPeriodMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnPeriodMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnPeriodMinus1.Location = new System.Drawing.Point(418, 267);
			this.btnPeriodMinus1.Name = "btnPeriodMinus1";
			this.btnPeriodMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnPeriodMinus1.TabIndex = 36;
			this.btnPeriodMinus1.Text = "- 1";
			this.btnPeriodMinus1.UseVisualStyleBackColor = false;
			//
			// btnPeriodPlus1
			//
			this.btnPeriodPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnPeriodPlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnPeriodPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnPeriodPlus1.Location = new System.Drawing.Point(497, 267);
			this.btnPeriodPlus1.Name = "btnPeriodPlus1";
			this.btnPeriodPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnPeriodPlus1.TabIndex = 38;
			this.btnPeriodPlus1.Text = "+ 1";
			this.btnPeriodPlus1.UseVisualStyleBackColor = false;
			//
			// btnShotClockReset2
			//
			this.btnShotClockReset2.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockReset2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnShotClockReset2.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockReset2.Location = new System.Drawing.Point(368, 499);
			this.btnShotClockReset2.Name = "btnShotClockReset2";
			this.btnShotClockReset2.Size = new System.Drawing.Size(113, 32);
			this.btnShotClockReset2.TabIndex = 51;
			this.btnShotClockReset2.Text = "Reset (24)";
			this.btnShotClockReset2.UseVisualStyleBackColor = false;
			this.btnShotClockReset2.Visible = false;
			//
			// btnMainClockReset
			//
			this.btnMainClockReset.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockReset.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnMainClockReset.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockReset.Location = new System.Drawing.Point(562, 118);
			this.btnMainClockReset.Name = "btnMainClockReset";
			this.btnMainClockReset.Size = new System.Drawing.Size(69, 32);
			this.btnMainClockReset.TabIndex = 17;
			this.btnMainClockReset.Text = "Reset";
			this.btnMainClockReset.UseVisualStyleBackColor = false;
			//
			// btnSoundBuzzer
			//
			this.btnSoundBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.btnSoundBuzzer.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnSoundBuzzer.ForeColor = System.Drawing.Color.Black;
			this.btnSoundBuzzer.Location = new System.Drawing.Point(110, 121);
			this.btnSoundBuzzer.Name = "btnSoundBuzzer";
			this.btnSoundBuzzer.Size = new System.Drawing.Size(112, 32);
			this.btnSoundBuzzer.TabIndex = 6;
			this.btnSoundBuzzer.Text = "Buzzer";
			this.btnSoundBuzzer.UseVisualStyleBackColor = false;
			//
			// btnExit
			//
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnExit.ForeColor = System.Drawing.Color.Black;
			this.btnExit.Location = new System.Drawing.Point(10, 87);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(80, 32);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			//
			// btnNewGame
			//
			this.btnNewGame.BackColor = System.Drawing.Color.Transparent;
			this.btnNewGame.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnNewGame.ForeColor = System.Drawing.Color.Black;
			this.btnNewGame.Location = new System.Drawing.Point(110, 7);
			this.btnNewGame.Name = "btnNewGame";
			this.btnNewGame.Size = new System.Drawing.Size(112, 32);
			this.btnNewGame.TabIndex = 3;
			this.btnNewGame.Text = "New Game";
			this.btnNewGame.UseVisualStyleBackColor = false;
			//
			// lblGoal
			//
			this.lblGoal.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblGoal.ForeColor = System.Drawing.Color.Black;
			this.lblGoal.Location = new System.Drawing.Point(388, 322);
			this.lblGoal.Name = "lblGoal";
			this.lblGoal.Size = new System.Drawing.Size(185, 19);
			this.lblGoal.TabIndex = 41;
			this.lblGoal.Text = "GOAL";
			this.lblGoal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblGoal.UseMnemonic = false;
			//
			// btnGoalNone
			//
			this.btnGoalNone.BackColor = System.Drawing.Color.Transparent;
			this.btnGoalNone.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnGoalNone.ForeColor = System.Drawing.Color.Black;
			this.btnGoalNone.Location = new System.Drawing.Point(450, 345);
			this.btnGoalNone.Name = "btnGoalNone";
			this.btnGoalNone.Size = new System.Drawing.Size(61, 35);
			this.btnGoalNone.TabIndex = 43;
			this.btnGoalNone.Text = "None";
			this.btnGoalNone.UseVisualStyleBackColor = false;
			//
			// picScoreboardLogo
			//
			this.picScoreboardLogo.Location = new System.Drawing.Point(513, 425);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(79, 37);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 548;
			this.picScoreboardLogo.TabStop = false;
			//
			// lblCreatedBy
			//
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 6f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(331, 226);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(298, 12);
			this.lblCreatedBy.TabIndex = 34;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			// btnOptions
			//
			this.btnOptions.BackColor = System.Drawing.Color.Transparent;
			this.btnOptions.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnOptions.ForeColor = System.Drawing.Color.Black;
			this.btnOptions.Location = new System.Drawing.Point(10, 41);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(80, 32);
			this.btnOptions.TabIndex = 1;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = false;
			//
			// btnHelp
			//
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnHelp.ForeColor = System.Drawing.Color.Black;
			this.btnHelp.Location = new System.Drawing.Point(10, 7);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(80, 32);
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = false;
			//
			// btnShotClockReset1
			//
			this.btnShotClockReset1.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockReset1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnShotClockReset1.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockReset1.Location = new System.Drawing.Point(368, 465);
			this.btnShotClockReset1.Name = "btnShotClockReset1";
			this.btnShotClockReset1.Size = new System.Drawing.Size(113, 32);
			this.btnShotClockReset1.TabIndex = 49;
			this.btnShotClockReset1.Text = "Reset (35)";
			this.btnShotClockReset1.UseVisualStyleBackColor = false;
			//
			// btnTimeout2
			//
			this.btnTimeout2.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnTimeout2.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout2.Location = new System.Drawing.Point(562, 188);
			this.btnTimeout2.Name = "btnTimeout2";
			this.btnTimeout2.Size = new System.Drawing.Size(130, 32);
			this.btnTimeout2.TabIndex = 23;
			this.btnTimeout2.Text = "Timeout (99:59)";
			this.btnTimeout2.UseVisualStyleBackColor = false;
			//
			// btnTimeout1
			//
			this.btnTimeout1.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnTimeout1.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout1.Location = new System.Drawing.Point(428, 188);
			this.btnTimeout1.Name = "btnTimeout1";
			this.btnTimeout1.Size = new System.Drawing.Size(130, 32);
			this.btnTimeout1.TabIndex = 22;
			this.btnTimeout1.Text = "Timeout (30)";
			this.btnTimeout1.UseVisualStyleBackColor = false;
			//
			// btnCorrection
			//
			this.btnCorrection.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrection.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnCorrection.ForeColor = System.Drawing.Color.Black;
			this.btnCorrection.Location = new System.Drawing.Point(110, 41);
			this.btnCorrection.Name = "btnCorrection";
			this.btnCorrection.Size = new System.Drawing.Size(112, 32);
			this.btnCorrection.TabIndex = 4;
			this.btnCorrection.Text = "Correction";
			this.btnCorrection.UseVisualStyleBackColor = false;
			//
			// btnMainClockToggleTimeOfDay
			//
			this.btnMainClockToggleTimeOfDay.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockToggleTimeOfDay.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnMainClockToggleTimeOfDay.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(269, 188);
			this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
			this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(153, 32);
			this.btnMainClockToggleTimeOfDay.TabIndex = 21;
			this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
			this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = false;
			//
			// lblTeamNameRight
			//
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 14f, System.Drawing.FontStyle.Bold);
			this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(713, 190);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(238, 29);
			this.lblTeamNameRight.TabIndex = 54;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			//
			// picTeamLogoRight
			//
			this.picTeamLogoRight.Location = new System.Drawing.Point(713, 223);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(238, 40);
			this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 546;
			this.picTeamLogoRight.TabStop = false;
			//
			// btnGoalLeft
			//
			this.btnGoalLeft.BackColor = System.Drawing.Color.Transparent;
			this.btnGoalLeft.BorderColor = System.Drawing.Color.Black;
			this.btnGoalLeft.BorderWidth = 2;
			this.btnGoalLeft.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnGoalLeft.Location = new System.Drawing.Point(388, 345);
			this.btnGoalLeft.Name = "btnGoalLeft";
			this.btnGoalLeft.Size = new System.Drawing.Size(60, 35);
			this.btnGoalLeft.TabIndex = 42;
			this.btnGoalLeft.TriangleDirection = GALRARIX.Common.ButtonTriangleContent.TriangleDirectionEnum.Left;
			this.btnGoalLeft.TriangleSize = new System.Drawing.Size(20, 20);
			this.btnGoalLeft.UseVisualStyleBackColor = false;
			//
			// btnGoalRight
			//
			this.btnGoalRight.BackColor = System.Drawing.Color.Transparent;
			this.btnGoalRight.BorderColor = System.Drawing.Color.Black;
			this.btnGoalRight.BorderWidth = 2;
			this.btnGoalRight.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnGoalRight.Location = new System.Drawing.Point(513, 345);
			this.btnGoalRight.Name = "btnGoalRight";
			this.btnGoalRight.Size = new System.Drawing.Size(60, 35);
			this.btnGoalRight.TabIndex = 44;
			this.btnGoalRight.TriangleDirection = GALRARIX.Common.ButtonTriangleContent.TriangleDirectionEnum.Right;
			this.btnGoalRight.TriangleSize = new System.Drawing.Size(20, 20);
			this.btnGoalRight.UseVisualStyleBackColor = false;
			//
			// vpcVideoPlayerControl
			//
			this.vpcVideoPlayerControl.ActiveLinkColor = System.Drawing.Color.Red;
			this.vpcVideoPlayerControl.ForeColor = System.Drawing.Color.Black;
			this.vpcVideoPlayerControl.LinkColor = System.Drawing.Color.Blue;
			this.vpcVideoPlayerControl.Location = new System.Drawing.Point(676, 7);
			this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
			this.vpcVideoPlayerControl.Size = new System.Drawing.Size(275, 125);
			this.vpcVideoPlayerControl.TabIndex = 24;
			this.vpcVideoPlayerControl.VideoPlayerController = null;
			this.vpcVideoPlayerControl.VideoPlayerOptions = null;
			//
			// btnShowScoreboard
			//
			this.btnShowScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.btnShowScoreboard.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnShowScoreboard.ForeColor = System.Drawing.Color.Black;
			this.btnShowScoreboard.Location = new System.Drawing.Point(726, 135);
			this.btnShowScoreboard.Name = "btnShowScoreboard";
			this.btnShowScoreboard.Size = new System.Drawing.Size(175, 32);
			this.btnShowScoreboard.TabIndex = 25;
			this.btnShowScoreboard.Text = "Show Scoreboard";
			this.btnShowScoreboard.UseVisualStyleBackColor = false;
			//
			// cdTopDisplayContent
			//
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.ForeColor = System.Drawing.Color.Black;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(334, 7);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(292, 33);
			this.cdTopDisplayContent.TabIndex = 7;
			this.cdTopDisplayContent.TabStop = false;
			//
			// picScoreboardLogoNoShotClock
			//
			this.picScoreboardLogoNoShotClock.Location = new System.Drawing.Point(368, 401);
			this.picScoreboardLogoNoShotClock.Name = "picScoreboardLogoNoShotClock";
			this.picScoreboardLogoNoShotClock.Size = new System.Drawing.Size(224, 129);
			this.picScoreboardLogoNoShotClock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogoNoShotClock.TabIndex = 769;
			this.picScoreboardLogoNoShotClock.TabStop = false;
			//
			// btnMainClockStart
			//
			this.btnMainClockStart.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStart.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnMainClockStart.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStart.Location = new System.Drawing.Point(428, 118);
			this.btnMainClockStart.Name = "btnMainClockStart";
			this.btnMainClockStart.Size = new System.Drawing.Size(63, 32);
			this.btnMainClockStart.TabIndex = 15;
			this.btnMainClockStart.Text = "Start";
			this.btnMainClockStart.UseVisualStyleBackColor = false;
			//
			// btnMainClockStop
			//
			this.btnMainClockStop.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStop.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnMainClockStop.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStop.Location = new System.Drawing.Point(495, 118);
			this.btnMainClockStop.Name = "btnMainClockStop";
			this.btnMainClockStop.Size = new System.Drawing.Size(63, 32);
			this.btnMainClockStop.TabIndex = 16;
			this.btnMainClockStop.Text = "Stop";
			this.btnMainClockStop.UseVisualStyleBackColor = false;
			//
			// btnShotClockStop
			//
			this.btnShotClockStop.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockStop.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnShotClockStop.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockStop.Location = new System.Drawing.Point(483, 499);
			this.btnShotClockStop.Name = "btnShotClockStop";
			this.btnShotClockStop.Size = new System.Drawing.Size(109, 32);
			this.btnShotClockStop.TabIndex = 52;
			this.btnShotClockStop.Text = "Stop";
			this.btnShotClockStop.UseVisualStyleBackColor = false;
			//
			// btnShotClockStart
			//
			this.btnShotClockStart.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockStart.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnShotClockStart.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockStart.Location = new System.Drawing.Point(483, 465);
			this.btnShotClockStart.Name = "btnShotClockStart";
			this.btnShotClockStart.Size = new System.Drawing.Size(109, 32);
			this.btnShotClockStart.TabIndex = 50;
			this.btnShotClockStart.Text = "Start";
			this.btnShotClockStart.UseVisualStyleBackColor = false;
			//
			// ctlHighlight
			//
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(918, 133);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 26;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1f;
			//
			// btnAllClocksStop
			//
			this.btnAllClocksStop.BackColor = System.Drawing.Color.Transparent;
			this.btnAllClocksStop.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnAllClocksStop.ForeColor = System.Drawing.Color.Black;
			this.btnAllClocksStop.Location = new System.Drawing.Point(495, 83);
			this.btnAllClocksStop.Name = "btnAllClocksStop";
			this.btnAllClocksStop.Size = new System.Drawing.Size(63, 32);
			this.btnAllClocksStop.TabIndex = 13;
			this.btnAllClocksStop.Text = "Stop";
			this.btnAllClocksStop.UseVisualStyleBackColor = false;
			//
			// btnAllClocksStart
			//
			this.btnAllClocksStart.BackColor = System.Drawing.Color.Transparent;
			this.btnAllClocksStart.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnAllClocksStart.ForeColor = System.Drawing.Color.Black;
			this.btnAllClocksStart.Location = new System.Drawing.Point(428, 83);
			this.btnAllClocksStart.Name = "btnAllClocksStart";
			this.btnAllClocksStart.Size = new System.Drawing.Size(63, 32);
			this.btnAllClocksStart.TabIndex = 12;
			this.btnAllClocksStart.Text = "Start";
			this.btnAllClocksStart.UseVisualStyleBackColor = false;
			//
			// btnAllPenaltiesStop
			//
			this.btnAllPenaltiesStop.BackColor = System.Drawing.Color.Transparent;
			this.btnAllPenaltiesStop.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnAllPenaltiesStop.ForeColor = System.Drawing.Color.Black;
			this.btnAllPenaltiesStop.Location = new System.Drawing.Point(495, 153);
			this.btnAllPenaltiesStop.Name = "btnAllPenaltiesStop";
			this.btnAllPenaltiesStop.Size = new System.Drawing.Size(63, 32);
			this.btnAllPenaltiesStop.TabIndex = 20;
			this.btnAllPenaltiesStop.Text = "Stop";
			this.btnAllPenaltiesStop.UseVisualStyleBackColor = false;
			//
			// btnAllPenaltiesStart
			//
			this.btnAllPenaltiesStart.BackColor = System.Drawing.Color.Transparent;
			this.btnAllPenaltiesStart.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnAllPenaltiesStart.ForeColor = System.Drawing.Color.Black;
			this.btnAllPenaltiesStart.Location = new System.Drawing.Point(428, 153);
			this.btnAllPenaltiesStart.Name = "btnAllPenaltiesStart";
			this.btnAllPenaltiesStart.Size = new System.Drawing.Size(63, 32);
			this.btnAllPenaltiesStart.TabIndex = 19;
			this.btnAllPenaltiesStart.Text = "Start";
			this.btnAllPenaltiesStart.UseVisualStyleBackColor = false;
			//
			// btnSoundHorn
			//
			this.btnSoundHorn.BackColor = System.Drawing.Color.Transparent;
			this.btnSoundHorn.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnSoundHorn.ForeColor = System.Drawing.Color.Black;
			this.btnSoundHorn.Location = new System.Drawing.Point(110, 87);
			this.btnSoundHorn.Name = "btnSoundHorn";
			this.btnSoundHorn.Size = new System.Drawing.Size(112, 32);
			this.btnSoundHorn.TabIndex = 5;
			this.btnSoundHorn.Text = "Horn";
			this.btnSoundHorn.UseVisualStyleBackColor = false;
			//
			// ctlLeftPenaltyList
			//
			this.ctlLeftPenaltyList.AddPenaltyLocation = GALRARIX.PenaltyComponents.PenaltyListControl.AddPenaltyLocationEnum.Right;
			this.ctlLeftPenaltyList.ButtonSize = new System.Drawing.Size(32, 32);
			this.ctlLeftPenaltyList.ButtonSpacing = 3;
			this.ctlLeftPenaltyList.ClearKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.CommonPenaltyLengthOptions = null;
			this.ctlLeftPenaltyList.EditPenaltyVisible = true;
			this.ctlLeftPenaltyList.HeaderFont = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.ctlLeftPenaltyList.HeaderHeight = 19;
			this.ctlLeftPenaltyList.HeaderMarginBottom = 3;
			this.ctlLeftPenaltyList.HeaderTextColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.Icon = null;
			this.ctlLeftPenaltyList.IndicatorBackColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.IndicatorCornerRadiusPercent = 0;
			this.ctlLeftPenaltyList.IndicatorCount = 2L;
			this.ctlLeftPenaltyList.IndicatorForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlLeftPenaltyList.IndicatorMargin = new System.Windows.Forms.Padding(2);
			this.ctlLeftPenaltyList.IndicatorPadding = new System.Windows.Forms.Padding(3);
			this.ctlLeftPenaltyList.IndicatorShape = GALRARIX.Common.ShapeList.ShapeEnum.Oval;
			this.ctlLeftPenaltyList.IndicatorShapeSize = new System.Drawing.Size(16, 16);
			this.ctlLeftPenaltyList.IndicatorShapeSpacingPercent = 50L;
			this.ctlLeftPenaltyList.IndicatorUnlitColor = System.Drawing.Color.Gray;
			this.ctlLeftPenaltyList.IndicatorVisible = false;
			this.ctlLeftPenaltyList.LedBackColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.LedDigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ctlLeftPenaltyList.LedFontSize = 29;
			this.ctlLeftPenaltyList.LedMargin = 4;
			this.ctlLeftPenaltyList.LedPaddingHoriz = 5;
			this.ctlLeftPenaltyList.LedPaddingVertical = 4;
			this.ctlLeftPenaltyList.LedSpacing = 10;
			this.ctlLeftPenaltyList.Location = new System.Drawing.Point(10, 361);
			this.ctlLeftPenaltyList.Name = "ctlLeftPenaltyList";
			this.ctlLeftPenaltyList.PenaltyListController = null;
			this.ctlLeftPenaltyList.PenaltySpacing = 0;
			this.ctlLeftPenaltyList.PenaltyTimeForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlLeftPenaltyList.PenaltyTimeHeaderText = "PENALTY";
			this.ctlLeftPenaltyList.PenaltyTimePaddingSeparator = 5;
			this.ctlLeftPenaltyList.PenaltyTimeParts = new long[] { 19L, 99L };
			this.ctlLeftPenaltyList.PenaltyTimeSeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlLeftPenaltyList.PlayerNumberForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlLeftPenaltyList.PlayerNumberHeaderText = "PLAYER";
			this.ctlLeftPenaltyList.PlayerNumberMaxValue = 99L;
			this.ctlLeftPenaltyList.PlayerNumberPenaltyTimeSpacing = 2;
			this.ctlLeftPenaltyList.PlayerNumberVisible = true;
			this.ctlLeftPenaltyList.ProgramName = null;
			this.ctlLeftPenaltyList.RemovePenaltyKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.RemovePenaltyVisible = true;
			this.ctlLeftPenaltyList.ScrollBarWidth = 17;
			this.ctlLeftPenaltyList.Size = new System.Drawing.Size(335, 170);
			this.ctlLeftPenaltyList.StartPenaltyVisible = true;
			this.ctlLeftPenaltyList.StartRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.StopPenaltyVisible = true;
			this.ctlLeftPenaltyList.StopRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.TabIndex = 45;
			this.ctlLeftPenaltyList.TimeMode = GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds;
			this.ctlLeftPenaltyList.TimeSelectMaxMinutes = 19L;
			this.ctlLeftPenaltyList.TimeSelectMaxSeconds = 59m;
			this.ctlLeftPenaltyList.TimeSelectSecondsDecimals = 0;
			this.ctlLeftPenaltyList.ToggleRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.UpDownKeysIncrementDecrementUnit = GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes;
			//
			// ctlRightPenaltyList
			//
			this.ctlRightPenaltyList.AddPenaltyLocation = GALRARIX.PenaltyComponents.PenaltyListControl.AddPenaltyLocationEnum.Left;
			this.ctlRightPenaltyList.ButtonSize = new System.Drawing.Size(32, 32);
			this.ctlRightPenaltyList.ButtonSpacing = 3;
			this.ctlRightPenaltyList.ClearKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.CommonPenaltyLengthOptions = null;
			this.ctlRightPenaltyList.EditPenaltyVisible = true;
			this.ctlRightPenaltyList.HeaderFont = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.ctlRightPenaltyList.HeaderHeight = 19;
			this.ctlRightPenaltyList.HeaderMarginBottom = 3;
			this.ctlRightPenaltyList.HeaderTextColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.Icon = null;
			this.ctlRightPenaltyList.IndicatorBackColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.IndicatorCornerRadiusPercent = 0;
			this.ctlRightPenaltyList.IndicatorCount = 2L;
			this.ctlRightPenaltyList.IndicatorForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlRightPenaltyList.IndicatorMargin = new System.Windows.Forms.Padding(2);
			this.ctlRightPenaltyList.IndicatorPadding = new System.Windows.Forms.Padding(3);
			this.ctlRightPenaltyList.IndicatorShape = GALRARIX.Common.ShapeList.ShapeEnum.Oval;
			this.ctlRightPenaltyList.IndicatorShapeSize = new System.Drawing.Size(16, 16);
			this.ctlRightPenaltyList.IndicatorShapeSpacingPercent = 50L;
			this.ctlRightPenaltyList.IndicatorUnlitColor = System.Drawing.Color.Gray;
			this.ctlRightPenaltyList.IndicatorVisible = false;
			this.ctlRightPenaltyList.LedBackColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.LedDigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ctlRightPenaltyList.LedFontSize = 29;
			this.ctlRightPenaltyList.LedMargin = 4;
			this.ctlRightPenaltyList.LedPaddingHoriz = 5;
			this.ctlRightPenaltyList.LedPaddingVertical = 4;
			this.ctlRightPenaltyList.LedSpacing = 10;
			this.ctlRightPenaltyList.Location = new System.Drawing.Point(616, 361);
			this.ctlRightPenaltyList.Name = "ctlRightPenaltyList";
			this.ctlRightPenaltyList.PenaltyListController = null;
			this.ctlRightPenaltyList.PenaltySpacing = 0;
			this.ctlRightPenaltyList.PenaltyTimeForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlRightPenaltyList.PenaltyTimeHeaderText = "PENALTY";
			this.ctlRightPenaltyList.PenaltyTimePaddingSeparator = 5;
			this.ctlRightPenaltyList.PenaltyTimeParts = new long[] { 19L, 99L };
			this.ctlRightPenaltyList.PenaltyTimeSeparatorColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlRightPenaltyList.PlayerNumberForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlRightPenaltyList.PlayerNumberHeaderText = "PLAYER";
			this.ctlRightPenaltyList.PlayerNumberMaxValue = 99L;
			this.ctlRightPenaltyList.PlayerNumberPenaltyTimeSpacing = 2;
			this.ctlRightPenaltyList.PlayerNumberVisible = true;
			this.ctlRightPenaltyList.ProgramName = null;
			this.ctlRightPenaltyList.RemovePenaltyKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.RemovePenaltyVisible = true;
			this.ctlRightPenaltyList.ScrollBarWidth = 17;
			this.ctlRightPenaltyList.Size = new System.Drawing.Size(335, 170);
			this.ctlRightPenaltyList.StartPenaltyVisible = true;
			this.ctlRightPenaltyList.StartRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.StopPenaltyVisible = true;
			this.ctlRightPenaltyList.StopRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.TabIndex = 53;
			this.ctlRightPenaltyList.TimeMode = GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds;
			this.ctlRightPenaltyList.TimeSelectMaxMinutes = 19L;
			this.ctlRightPenaltyList.TimeSelectMaxSeconds = 59m;
			this.ctlRightPenaltyList.TimeSelectSecondsDecimals = 0;
			this.ctlRightPenaltyList.ToggleRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.UpDownKeysIncrementDecrementUnit = GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes;
			//
			// Label1
			//
			this.Label1.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Location = new System.Drawing.Point(269, 90);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(153, 19);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "ALL TIMES:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label1.UseMnemonic = false;
			//
			// Label2
			//
			this.Label2.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.Label2.ForeColor = System.Drawing.Color.Black;
			this.Label2.Location = new System.Drawing.Point(277, 125);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(145, 19);
			this.Label2.TabIndex = 14;
			this.Label2.Text = "PERIOD TIME:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label2.UseMnemonic = false;
			//
			// Label3
			//
			this.Label3.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.Label3.ForeColor = System.Drawing.Color.Black;
			this.Label3.Location = new System.Drawing.Point(277, 160);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(145, 19);
			this.Label3.TabIndex = 18;
			this.Label3.Text = "ALL PENALTIES:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label3.UseMnemonic = false;
			//
			// pnlRightScore
			//
			this.pnlRightScore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pnlRightScore.AutoSize = true;
			this.pnlRightScore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlRightScore.Controls.Add(this.lblRightScore);
			this.pnlRightScore.Controls.Add(this.btnRightScoreMinus1);
			this.pnlRightScore.Controls.Add(this.btnRightScorePlus1);
			this.pnlRightScore.Controls.Add(this.btnRightScorePlus2);
			this.pnlRightScore.Controls.Add(this.lednRightScore);
			this.pnlRightScore.Location = new System.Drawing.Point(4, 0);
			this.pnlRightScore.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRightScore.Name = "pnlRightScore";
			this.pnlRightScore.Size = new System.Drawing.Size(198, 65);
			this.pnlRightScore.TabIndex = 0;
			//
			// tlpRightScore
			//
			this.tlpRightScore.ColumnCount = 1;
			this.tlpRightScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpRightScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tlpRightScore.Controls.Add(this.pnlRightScore, 0, 0);
			this.tlpRightScore.Location = new System.Drawing.Point(749, 271);
			this.tlpRightScore.Name = "tlpRightScore";
			this.tlpRightScore.RowCount = 1;
			this.tlpRightScore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpRightScore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70f));
			this.tlpRightScore.Size = new System.Drawing.Size(202, 70);
			this.tlpRightScore.TabIndex = 40;
			//
			// psLeftShotsOnGoalFouls
			//
			this.psLeftShotsOnGoalFouls.BackColor = System.Drawing.Color.Transparent;
			this.psLeftShotsOnGoalFouls.Controls.Add(this.pspLeftShotsOnGoal);
			this.psLeftShotsOnGoalFouls.Controls.Add(this.pspLeftFouls);
			this.psLeftShotsOnGoalFouls.CurrentPanel = this.pspLeftShotsOnGoal;
			this.psLeftShotsOnGoalFouls.Location = new System.Drawing.Point(22, 0);
			this.psLeftShotsOnGoalFouls.Margin = new System.Windows.Forms.Padding(0);
			this.psLeftShotsOnGoalFouls.Name = "psLeftShotsOnGoalFouls";
			this.psLeftShotsOnGoalFouls.Panels = new GALRARIX.Common.PanelStackPanel[] { this.pspLeftShotsOnGoal, this.pspLeftFouls };
			this.psLeftShotsOnGoalFouls.Size = new System.Drawing.Size(160, 66);
			this.psLeftShotsOnGoalFouls.TabIndex = 0;
			//
			// pspLeftShotsOnGoal
			//
			this.pspLeftShotsOnGoal.BackColor = System.Drawing.Color.Transparent;
			this.pspLeftShotsOnGoal.Controls.Add(this.lblLeftShotsOnGoal);
			this.pspLeftShotsOnGoal.Controls.Add(this.btnLeftShotsOnGoalMinus1);
			this.pspLeftShotsOnGoal.Controls.Add(this.btnLeftShotsOnGoalPlus1);
			this.pspLeftShotsOnGoal.Controls.Add(this.lednLeftShotsOnGoal);
			this.pspLeftShotsOnGoal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspLeftShotsOnGoal.DoubleBuffered = false;
			this.pspLeftShotsOnGoal.Location = new System.Drawing.Point(0, 0);
			this.pspLeftShotsOnGoal.Name = "pspLeftShotsOnGoal";
			this.pspLeftShotsOnGoal.Size = new System.Drawing.Size(160, 66);
			this.pspLeftShotsOnGoal.TabIndex = 0;
			//
			// pspLeftFouls
			//
			this.pspLeftFouls.BackColor = System.Drawing.Color.Transparent;
			this.pspLeftFouls.Controls.Add(this.lblLeftFouls);
			this.pspLeftFouls.Controls.Add(this.btnLeftFoulsMinus1);
			this.pspLeftFouls.Controls.Add(this.btnLeftFoulsPlus1);
			this.pspLeftFouls.Controls.Add(this.lednLeftFouls);
			this.pspLeftFouls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspLeftFouls.DoubleBuffered = false;
			this.pspLeftFouls.Location = new System.Drawing.Point(0, 0);
			this.pspLeftFouls.Name = "pspLeftFouls";
			this.pspLeftFouls.Size = new System.Drawing.Size(160, 66);
			this.pspLeftFouls.TabIndex = 1;
			//
			// lblLeftFouls
			//
			this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLeftFouls.ForeColor = System.Drawing.Color.Black;
			this.lblLeftFouls.Location = new System.Drawing.Point(0, 0);
			this.lblLeftFouls.Name = "lblLeftFouls";
			this.lblLeftFouls.Size = new System.Drawing.Size(160, 19);
			this.lblLeftFouls.TabIndex = 0;
			this.lblLeftFouls.Text = "FOULS";
			this.lblLeftFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftFouls.UseMnemonic = false;
			//
			// btnLeftFoulsMinus1
			//
			this.btnLeftFoulsMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnLeftFoulsMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftFoulsMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftFoulsMinus1.Location = new System.Drawing.Point(18, 24);
			this.btnLeftFoulsMinus1.Name = "btnLeftFoulsMinus1";
			this.btnLeftFoulsMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftFoulsMinus1.TabIndex = 1;
			this.btnLeftFoulsMinus1.Text = "- 1";
			this.btnLeftFoulsMinus1.UseVisualStyleBackColor = false;
			//
			// btnLeftFoulsPlus1
			//
			this.btnLeftFoulsPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftFoulsPlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnLeftFoulsPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftFoulsPlus1.Location = new System.Drawing.Point(97, 24);
			this.btnLeftFoulsPlus1.Name = "btnLeftFoulsPlus1";
			this.btnLeftFoulsPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftFoulsPlus1.TabIndex = 3;
			this.btnLeftFoulsPlus1.Text = "+ 1";
			this.btnLeftFoulsPlus1.UseVisualStyleBackColor = false;
			//
			// lednLeftFouls
			//
			this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
			this.lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednLeftFouls.FontSize = 29;
			this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftFouls.Location = new System.Drawing.Point(66, 24);
			this.lednLeftFouls.MaxValue = 9L;
			this.lednLeftFouls.Name = "lednLeftFouls";
			this.lednLeftFouls.PaddingHoriz = 6;
			this.lednLeftFouls.PaddingVertical = 4;
			this.lednLeftFouls.Size = new System.Drawing.Size(28, 37);
			this.lednLeftFouls.Spacing = 10;
			this.lednLeftFouls.TabIndex = 2;
			this.lednLeftFouls.Text = "8";
			//
			// psRightShotsOnGoalFouls
			//
			this.psRightShotsOnGoalFouls.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.psRightShotsOnGoalFouls.BackColor = System.Drawing.Color.Transparent;
			this.psRightShotsOnGoalFouls.Controls.Add(this.pspRightShotsOnGoal);
			this.psRightShotsOnGoalFouls.Controls.Add(this.pspRightFouls);
			this.psRightShotsOnGoalFouls.CurrentPanel = this.pspRightShotsOnGoal;
			this.psRightShotsOnGoalFouls.Location = new System.Drawing.Point(1, 0);
			this.psRightShotsOnGoalFouls.Margin = new System.Windows.Forms.Padding(0);
			this.psRightShotsOnGoalFouls.Name = "psRightShotsOnGoalFouls";
			this.psRightShotsOnGoalFouls.Panels = new GALRARIX.Common.PanelStackPanel[] { this.pspRightShotsOnGoal, this.pspRightFouls };
			this.psRightShotsOnGoalFouls.Size = new System.Drawing.Size(160, 66);
			this.psRightShotsOnGoalFouls.TabIndex = 0;
			//
			// pspRightShotsOnGoal
			//
			this.pspRightShotsOnGoal.BackColor = System.Drawing.Color.Transparent;
			this.pspRightShotsOnGoal.Controls.Add(this.lblRightShotsOnGoal);
			this.pspRightShotsOnGoal.Controls.Add(this.btnRightShotsOnGoalMinus1);
			this.pspRightShotsOnGoal.Controls.Add(this.btnRightShotsOnGoalPlus1);
			this.pspRightShotsOnGoal.Controls.Add(this.lednRightShotsOnGoal);
			this.pspRightShotsOnGoal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspRightShotsOnGoal.DoubleBuffered = false;
			this.pspRightShotsOnGoal.Location = new System.Drawing.Point(0, 0);
			this.pspRightShotsOnGoal.Name = "pspRightShotsOnGoal";
			this.pspRightShotsOnGoal.Size = new System.Drawing.Size(160, 66);
			this.pspRightShotsOnGoal.TabIndex = 0;
			//
			// pspRightFouls
			//
			this.pspRightFouls.BackColor = System.Drawing.Color.Transparent;
			this.pspRightFouls.Controls.Add(this.lblRightFouls);
			this.pspRightFouls.Controls.Add(this.btnRightFoulsMinus1);
			this.pspRightFouls.Controls.Add(this.btnRightFoulsPlus1);
			this.pspRightFouls.Controls.Add(this.lednRightFouls);
			this.pspRightFouls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspRightFouls.DoubleBuffered = false;
			this.pspRightFouls.Location = new System.Drawing.Point(0, 0);
			this.pspRightFouls.Name = "pspRightFouls";
			this.pspRightFouls.Size = new System.Drawing.Size(160, 66);
			this.pspRightFouls.TabIndex = 1;
			//
			// lblRightFouls
			//
			this.lblRightFouls.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblRightFouls.ForeColor = System.Drawing.Color.Black;
			this.lblRightFouls.Location = new System.Drawing.Point(0, 0);
			this.lblRightFouls.Name = "lblRightFouls";
			this.lblRightFouls.Size = new System.Drawing.Size(160, 19);
			this.lblRightFouls.TabIndex = 0;
			this.lblRightFouls.Text = "FOULS";
			this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightFouls.UseMnemonic = false;
			//
			// btnRightFoulsMinus1
			//
			this.btnRightFoulsMinus1.BackColor = System.Drawing.Color.FromArgb(255, 75, 75);
			this.btnRightFoulsMinus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightFoulsMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightFoulsMinus1.Location = new System.Drawing.Point(18, 24);
			this.btnRightFoulsMinus1.Name = "btnRightFoulsMinus1";
			this.btnRightFoulsMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightFoulsMinus1.TabIndex = 1;
			this.btnRightFoulsMinus1.Text = "- 1";
			this.btnRightFoulsMinus1.UseVisualStyleBackColor = false;
			//
			// btnRightFoulsPlus1
			//
			this.btnRightFoulsPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightFoulsPlus1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.btnRightFoulsPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightFoulsPlus1.Location = new System.Drawing.Point(97, 24);
			this.btnRightFoulsPlus1.Name = "btnRightFoulsPlus1";
			this.btnRightFoulsPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightFoulsPlus1.TabIndex = 3;
			this.btnRightFoulsPlus1.Text = "+ 1";
			this.btnRightFoulsPlus1.UseVisualStyleBackColor = false;
			//
			// lednRightFouls
			//
			this.lednRightFouls.BackColor = System.Drawing.Color.Black;
			this.lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lednRightFouls.FontSize = 29;
			this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightFouls.Location = new System.Drawing.Point(66, 24);
			this.lednRightFouls.MaxValue = 9L;
			this.lednRightFouls.Name = "lednRightFouls";
			this.lednRightFouls.PaddingHoriz = 6;
			this.lednRightFouls.PaddingVertical = 4;
			this.lednRightFouls.Size = new System.Drawing.Size(28, 37);
			this.lednRightFouls.Spacing = 10;
			this.lednRightFouls.TabIndex = 2;
			this.lednRightFouls.Text = "9";
			//
			// pnlLeftShotsOnGoalFoulsSpacer
			//
			this.pnlLeftShotsOnGoalFoulsSpacer.Location = new System.Drawing.Point(0, 0);
			this.pnlLeftShotsOnGoalFoulsSpacer.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLeftShotsOnGoalFoulsSpacer.Name = "pnlLeftShotsOnGoalFoulsSpacer";
			this.pnlLeftShotsOnGoalFoulsSpacer.Size = new System.Drawing.Size(22, 20);
			this.pnlLeftShotsOnGoalFoulsSpacer.TabIndex = 0;
			//
			// tlpLeftShotsOnGoalFouls
			//
			this.tlpLeftShotsOnGoalFouls.BackColor = System.Drawing.Color.Transparent;
			this.tlpLeftShotsOnGoalFouls.ColumnCount = 2;
			this.tlpLeftShotsOnGoalFouls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLeftShotsOnGoalFouls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpLeftShotsOnGoalFouls.Controls.Add(this.pnlLeftShotsOnGoalFoulsSpacer, 0, 0);
			this.tlpLeftShotsOnGoalFouls.Controls.Add(this.psLeftShotsOnGoalFouls, 1, 0);
			this.tlpLeftShotsOnGoalFouls.Location = new System.Drawing.Point(212, 271);
			this.tlpLeftShotsOnGoalFouls.Name = "tlpLeftShotsOnGoalFouls";
			this.tlpLeftShotsOnGoalFouls.RowCount = 1;
			this.tlpLeftShotsOnGoalFouls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpLeftShotsOnGoalFouls.Size = new System.Drawing.Size(183, 67);
			this.tlpLeftShotsOnGoalFouls.TabIndex = 33;
			//
			// tlpRightShotsOnGoalFouls
			//
			this.tlpRightShotsOnGoalFouls.BackColor = System.Drawing.Color.Transparent;
			this.tlpRightShotsOnGoalFouls.ColumnCount = 2;
			this.tlpRightShotsOnGoalFouls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tlpRightShotsOnGoalFouls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpRightShotsOnGoalFouls.Controls.Add(this.pnlRightShotsOnGoalFoulsSpacer, 1, 0);
			this.tlpRightShotsOnGoalFouls.Controls.Add(this.psRightShotsOnGoalFouls, 0, 0);
			this.tlpRightShotsOnGoalFouls.Location = new System.Drawing.Point(565, 271);
			this.tlpRightShotsOnGoalFouls.Name = "tlpRightShotsOnGoalFouls";
			this.tlpRightShotsOnGoalFouls.RowCount = 1;
			this.tlpRightShotsOnGoalFouls.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpRightShotsOnGoalFouls.Size = new System.Drawing.Size(183, 67);
			this.tlpRightShotsOnGoalFouls.TabIndex = 39;
			//
			// pnlRightShotsOnGoalFoulsSpacer
			//
			this.pnlRightShotsOnGoalFoulsSpacer.Location = new System.Drawing.Point(161, 0);
			this.pnlRightShotsOnGoalFoulsSpacer.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRightShotsOnGoalFoulsSpacer.Name = "pnlRightShotsOnGoalFoulsSpacer";
			this.pnlRightShotsOnGoalFoulsSpacer.Size = new System.Drawing.Size(22, 20);
			this.pnlRightShotsOnGoalFoulsSpacer.TabIndex = 0;
			//
			// frmControlScreen
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(this.lblGoal);
			this.Controls.Add(this.tlpRightShotsOnGoalFouls);
			this.Controls.Add(this.tlpLeftShotsOnGoalFouls);
			this.Controls.Add(this.tlpRightScore);
			this.Controls.Add(this.btnMainClockToggleTimeOfDay);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.btnTimeout2);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ctlRightPenaltyList);
			this.Controls.Add(this.ctlLeftPenaltyList);
			this.Controls.Add(this.btnSoundHorn);
			this.Controls.Add(this.btnAllPenaltiesStop);
			this.Controls.Add(this.btnAllPenaltiesStart);
			this.Controls.Add(this.btnAllClocksStop);
			this.Controls.Add(this.btnAllClocksStart);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.ledtShotClock);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.btnShotClockStop);
			this.Controls.Add(this.btnShotClockStart);
			this.Controls.Add(this.btnMainClockStop);
			this.Controls.Add(this.btnMainClockStart);
			this.Controls.Add(this.cdTopDisplayContent);
			this.Controls.Add(this.btnShowScoreboard);
			this.Controls.Add(this.vpcVideoPlayerControl);
			this.Controls.Add(this.btnGoalRight);
			this.Controls.Add(this.btnGoalLeft);
			this.Controls.Add(this.picTeamLogoLeft);
			this.Controls.Add(this.lblLeftScore);
			this.Controls.Add(this.btnLeftScorePlus2);
			this.Controls.Add(this.btnLeftScorePlus1);
			this.Controls.Add(this.btnLeftScoreMinus1);
			this.Controls.Add(this.lblTeamNameLeft);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.lblShotClock);
			this.Controls.Add(this.lblMainClockSource);
			this.Controls.Add(this.lblShotClockRunningState);
			this.Controls.Add(this.lblMainClockRunningState);
			this.Controls.Add(this.btnPeriodMinus1);
			this.Controls.Add(this.btnPeriodPlus1);
			this.Controls.Add(this.btnShotClockReset2);
			this.Controls.Add(this.btnMainClockReset);
			this.Controls.Add(this.btnSoundBuzzer);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNewGame);
			this.Controls.Add(this.btnGoalNone);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.btnOptions);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnShotClockReset1);
			this.Controls.Add(this.btnTimeout1);
			this.Controls.Add(this.btnCorrection);
			this.Controls.Add(this.lblTeamNameRight);
			this.Controls.Add(this.picTeamLogoRight);
			this.Controls.Add(this.picScoreboardLogoNoShotClock);
			this.Controls.Add(this.lednPeriod);
			this.KeyPreview = true;
			this.Name = "frmControlScreen";
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).EndInit();
			this.pnlRightScore.ResumeLayout(false);
			this.tlpRightScore.ResumeLayout(false);
			this.tlpRightScore.PerformLayout();
			this.psLeftShotsOnGoalFouls.ResumeLayout(false);
			this.pspLeftShotsOnGoal.ResumeLayout(false);
			this.pspLeftFouls.ResumeLayout(false);
			this.psRightShotsOnGoalFouls.ResumeLayout(false);
			this.pspRightShotsOnGoal.ResumeLayout(false);
			this.pspRightFouls.ResumeLayout(false);
			this.tlpLeftShotsOnGoalFouls.ResumeLayout(false);
			this.tlpRightShotsOnGoalFouls.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
#pragma warning restore 1591
