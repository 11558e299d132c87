using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.NumberComponents;
using GALRARIX.Options;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
	[DesignerGenerated()]
	internal partial class frmCorrection : Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		//Required by the Windows Form Designer
		private IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblPeriodTimeMin = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnPeriodSet = new System.Windows.Forms.Button();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.btnRightShotsOnGoalSet = new System.Windows.Forms.Button();
			this.lblRightShotsOnGoal = new System.Windows.Forms.Label();
			this.btnRightScoreSet = new System.Windows.Forms.Button();
			this.lblRightScore = new System.Windows.Forms.Label();
			this.lblPeriodTimeSec = new System.Windows.Forms.Label();
			this.nsRightShotsOnGoal = new NumberSelect();
			this.nsRightScore = new NumberSelect();
			this.btnPeriodTimeSet = new System.Windows.Forms.Button();
			this.lblShotClockTime = new System.Windows.Forms.Label();
			this.lblPeriodTime = new System.Windows.Forms.Label();
			this.btnLeftShotsOnGoalSet = new System.Windows.Forms.Button();
			this.lblLeftShotsOnGoal = new System.Windows.Forms.Label();
			this.btnLeftScoreSet = new System.Windows.Forms.Button();
			this.lblLeftScore = new System.Windows.Forms.Label();
			this.btnShotClockTimeSet = new System.Windows.Forms.Button();
			this.nsLeftShotsOnGoal = new NumberSelect();
			this.nsLeftScore = new NumberSelect();
			this.lblLeftTeamName = new System.Windows.Forms.Label();
			this.lblRightTeamName = new System.Windows.Forms.Label();
			this.lineMiddleRight = new LineShape();
			this.lineMiddleLeft = new LineShape();
			this.ts2PeriodTime = new MD.Options.TimeSelect2();
			this.ts2ShotClockTime = new MD.Options.TimeSelect2();
			this.nsPeriod = new NumberSelect();
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.psRightShotsOnGoalFouls = new MD.Common.PanelStack();
			this.pspRightShotsOnGoal = new MD.Common.PanelStackPanel();
			this.pspRightFouls = new MD.Common.PanelStackPanel();
			this.lblRightFouls = new System.Windows.Forms.Label();
			this.btnRightFoulsSet = new System.Windows.Forms.Button();
			this.nsRightFouls = new NumberSelect();
			this.psLeftShotsOnGoalFouls = new MD.Common.PanelStack();
			this.pspLeftShotsOnGoal = new MD.Common.PanelStackPanel();
			this.pspLeftFouls = new MD.Common.PanelStackPanel();
			this.lblLeftFouls = new System.Windows.Forms.Label();
			this.btnLeftFoulsSet = new System.Windows.Forms.Button();
			this.nsLeftFouls = new NumberSelect();
			this.ShapeContainer2 = new ShapeContainer();
			((ISupportInitialize)(this.nsRightShotsOnGoal)).BeginInit();
			((ISupportInitialize)(this.nsRightScore)).BeginInit();
			((ISupportInitialize)(this.nsLeftShotsOnGoal)).BeginInit();
			((ISupportInitialize)(this.nsLeftScore)).BeginInit();
			((ISupportInitialize)(this.ts2PeriodTime)).BeginInit();
			((ISupportInitialize)(this.ts2ShotClockTime)).BeginInit();
			((ISupportInitialize)(this.nsPeriod)).BeginInit();
			this.tlpMain.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.psRightShotsOnGoalFouls.SuspendLayout();
			this.pspRightShotsOnGoal.SuspendLayout();
			this.pspRightFouls.SuspendLayout();
			((ISupportInitialize)(this.nsRightFouls)).BeginInit();
			this.psLeftShotsOnGoalFouls.SuspendLayout();
			this.pspLeftShotsOnGoal.SuspendLayout();
			this.pspLeftFouls.SuspendLayout();
			((ISupportInitialize)(this.nsLeftFouls)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPeriodTimeMin
			// 
			this.lblPeriodTimeMin.AutoSize = true;
			this.lblPeriodTimeMin.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblPeriodTimeMin.Location = new Point(279, 68);
			this.lblPeriodTimeMin.Margin = new Padding(3, 0, 3, 20);
			this.lblPeriodTimeMin.Name = "lblPeriodTimeMin";
			this.lblPeriodTimeMin.Size = new Size(28, 15);
			this.lblPeriodTimeMin.TabIndex = 8;
			this.lblPeriodTimeMin.Text = "min";
			this.lblPeriodTimeMin.UseMnemonic = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Font = new Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.btnClose.Location = new Point(766, 340);
			this.btnClose.Margin = new Padding(0, 35, 0, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(105, 32);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = false;
			// 
			// btnPeriodSet
			// 
			this.btnPeriodSet.BackColor = Color.Transparent;
			this.btnPeriodSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnPeriodSet.Location = new Point(411, 150);
			this.btnPeriodSet.Margin = new Padding(3, 3, 3, 20);
			this.btnPeriodSet.Name = "btnPeriodSet";
			this.btnPeriodSet.Size = new Size(61, 25);
			this.btnPeriodSet.TabIndex = 12;
			this.btnPeriodSet.Text = "Set";
			this.btnPeriodSet.UseVisualStyleBackColor = false;
			// 
			// lblPeriod
			// 
			this.lblPeriod.AutoEllipsis = true;
			this.lblPeriod.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriod.Location = new Point(293, 128);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new Size(179, 18);
			this.lblPeriod.TabIndex = 10;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.UseMnemonic = false;
			// 
			// btnRightShotsOnGoalSet
			// 
			this.btnRightShotsOnGoalSet.BackColor = Color.Transparent;
			this.btnRightShotsOnGoalSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightShotsOnGoalSet.Location = new Point(115, 22);
			this.btnRightShotsOnGoalSet.Margin = new Padding(3, 3, 3, 20);
			this.btnRightShotsOnGoalSet.Name = "btnRightShotsOnGoalSet";
			this.btnRightShotsOnGoalSet.Size = new Size(61, 25);
			this.btnRightShotsOnGoalSet.TabIndex = 2;
			this.btnRightShotsOnGoalSet.Text = "Set";
			this.btnRightShotsOnGoalSet.UseVisualStyleBackColor = false;
			// 
			// lblRightShotsOnGoal
			// 
			this.lblRightShotsOnGoal.AutoEllipsis = true;
			this.lblRightShotsOnGoal.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblRightShotsOnGoal.Location = new Point(0, 0);
			this.lblRightShotsOnGoal.Name = "lblRightShotsOnGoal";
			this.lblRightShotsOnGoal.Size = new Size(176, 18);
			this.lblRightShotsOnGoal.TabIndex = 0;
			this.lblRightShotsOnGoal.Text = "SHOTS ON GOAL";
			this.lblRightShotsOnGoal.UseMnemonic = false;
			// 
			// btnRightScoreSet
			// 
			this.btnRightScoreSet.BackColor = Color.Transparent;
			this.btnRightScoreSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightScoreSet.Location = new Point(693, 79);
			this.btnRightScoreSet.Margin = new Padding(3, 3, 3, 20);
			this.btnRightScoreSet.Name = "btnRightScoreSet";
			this.btnRightScoreSet.Size = new Size(61, 25);
			this.btnRightScoreSet.TabIndex = 19;
			this.btnRightScoreSet.Text = "Set";
			this.btnRightScoreSet.UseVisualStyleBackColor = false;
			// 
			// lblRightScore
			// 
			this.lblRightScore.AutoEllipsis = true;
			this.lblRightScore.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblRightScore.Location = new Point(578, 57);
			this.lblRightScore.Name = "lblRightScore";
			this.lblRightScore.Size = new Size(184, 18);
			this.lblRightScore.TabIndex = 17;
			this.lblRightScore.Text = "SCORE";
			this.lblRightScore.UseMnemonic = false;
			// 
			// lblPeriodTimeSec
			// 
			this.lblPeriodTimeSec.AutoSize = true;
			this.lblPeriodTimeSec.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblPeriodTimeSec.Location = new Point(383, 69);
			this.lblPeriodTimeSec.Margin = new Padding(3, 0, 3, 20);
			this.lblPeriodTimeSec.Name = "lblPeriodTimeSec";
			this.lblPeriodTimeSec.Size = new Size(28, 15);
			this.lblPeriodTimeSec.TabIndex = 9;
			this.lblPeriodTimeSec.Text = "sec";
			this.lblPeriodTimeSec.UseMnemonic = false;
			// 
			// nsRightShotsOnGoal
			// 
			this.nsRightShotsOnGoal.AccessibleDescription = "";
			this.nsRightShotsOnGoal.AutoSize = true;
			this.nsRightShotsOnGoal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsRightShotsOnGoal.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsRightShotsOnGoal.BoxWidth = 32;
			this.nsRightShotsOnGoal.ButtonWidth = 20;
			this.nsRightShotsOnGoal.ButtonWidthAutoSize = true;
			this.nsRightShotsOnGoal.CanClear = true;
			this.nsRightShotsOnGoal.DecimalPlaces = 0;
			this.nsRightShotsOnGoal.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightShotsOnGoal.InterceptArrowKeys = true;
			this.nsRightShotsOnGoal.IsEmpty = false;
			this.nsRightShotsOnGoal.Location = new Point(0, 22);
			this.nsRightShotsOnGoal.Margin = new Padding(5, 4, 5, 4);
			this.nsRightShotsOnGoal.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsRightShotsOnGoal.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightShotsOnGoal.Name = "nsRightShotsOnGoal";
			this.nsRightShotsOnGoal.ReadOnly = false;
			this.nsRightShotsOnGoal.ShowClearButton = true;
			this.nsRightShotsOnGoal.Size = new Size(107, 25);
			this.nsRightShotsOnGoal.TabIndex = 1;
			this.nsRightShotsOnGoal.TextAlign = HorizontalAlignment.Right;
			this.nsRightShotsOnGoal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightShotsOnGoal.ValueString = "0";
			// 
			// nsRightScore
			// 
			this.nsRightScore.AutoSize = true;
			this.nsRightScore.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsRightScore.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsRightScore.BoxWidth = 32;
			this.nsRightScore.ButtonWidth = 20;
			this.nsRightScore.ButtonWidthAutoSize = true;
			this.nsRightScore.CanClear = true;
			this.nsRightScore.DecimalPlaces = 0;
			this.nsRightScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightScore.InterceptArrowKeys = true;
			this.nsRightScore.IsEmpty = false;
			this.nsRightScore.Location = new Point(578, 79);
			this.nsRightScore.Margin = new Padding(5, 4, 5, 4);
			this.nsRightScore.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsRightScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightScore.Name = "nsRightScore";
			this.nsRightScore.ReadOnly = false;
			this.nsRightScore.ShowClearButton = true;
			this.nsRightScore.Size = new Size(107, 25);
			this.nsRightScore.TabIndex = 18;
			this.nsRightScore.TextAlign = HorizontalAlignment.Right;
			this.nsRightScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightScore.ValueString = "0";
			// 
			// btnPeriodTimeSet
			// 
			this.btnPeriodTimeSet.BackColor = Color.Transparent;
			this.btnPeriodTimeSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnPeriodTimeSet.Location = new Point(451, 42);
			this.btnPeriodTimeSet.Margin = new Padding(3, 3, 3, 20);
			this.btnPeriodTimeSet.Name = "btnPeriodTimeSet";
			this.btnPeriodTimeSet.Size = new Size(61, 25);
			this.btnPeriodTimeSet.TabIndex = 7;
			this.btnPeriodTimeSet.Text = "Set";
			this.btnPeriodTimeSet.UseVisualStyleBackColor = false;
			// 
			// lblShotClockTime
			// 
			this.lblShotClockTime.AutoEllipsis = true;
			this.lblShotClockTime.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblShotClockTime.Location = new Point(289, 218);
			this.lblShotClockTime.Name = "lblShotClockTime";
			this.lblShotClockTime.Size = new Size(187, 18);
			this.lblShotClockTime.TabIndex = 13;
			this.lblShotClockTime.Text = "SHOT CLOCK";
			this.lblShotClockTime.UseMnemonic = false;
			// 
			// lblPeriodTime
			// 
			this.lblPeriodTime.AutoEllipsis = true;
			this.lblPeriodTime.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriodTime.Location = new Point(253, 20);
			this.lblPeriodTime.Name = "lblPeriodTime";
			this.lblPeriodTime.Size = new Size(259, 18);
			this.lblPeriodTime.TabIndex = 5;
			this.lblPeriodTime.Text = "PERIOD TIME";
			this.lblPeriodTime.UseMnemonic = false;
			// 
			// btnLeftShotsOnGoalSet
			// 
			this.btnLeftShotsOnGoalSet.BackColor = Color.Transparent;
			this.btnLeftShotsOnGoalSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftShotsOnGoalSet.Location = new Point(115, 22);
			this.btnLeftShotsOnGoalSet.Margin = new Padding(3, 3, 3, 20);
			this.btnLeftShotsOnGoalSet.Name = "btnLeftShotsOnGoalSet";
			this.btnLeftShotsOnGoalSet.Size = new Size(61, 25);
			this.btnLeftShotsOnGoalSet.TabIndex = 2;
			this.btnLeftShotsOnGoalSet.Text = "Set";
			this.btnLeftShotsOnGoalSet.UseVisualStyleBackColor = false;
			// 
			// lblLeftShotsOnGoal
			// 
			this.lblLeftShotsOnGoal.AutoEllipsis = true;
			this.lblLeftShotsOnGoal.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftShotsOnGoal.Location = new Point(0, 0);
			this.lblLeftShotsOnGoal.Name = "lblLeftShotsOnGoal";
			this.lblLeftShotsOnGoal.Size = new Size(176, 18);
			this.lblLeftShotsOnGoal.TabIndex = 0;
			this.lblLeftShotsOnGoal.Text = "SHOTS ON GOAL";
			this.lblLeftShotsOnGoal.UseMnemonic = false;
			// 
			// btnLeftScoreSet
			// 
			this.btnLeftScoreSet.BackColor = Color.Transparent;
			this.btnLeftScoreSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftScoreSet.Location = new Point(125, 79);
			this.btnLeftScoreSet.Margin = new Padding(3, 3, 3, 20);
			this.btnLeftScoreSet.Name = "btnLeftScoreSet";
			this.btnLeftScoreSet.Size = new Size(61, 25);
			this.btnLeftScoreSet.TabIndex = 3;
			this.btnLeftScoreSet.Text = "Set";
			this.btnLeftScoreSet.UseVisualStyleBackColor = false;
			// 
			// lblLeftScore
			// 
			this.lblLeftScore.AutoEllipsis = true;
			this.lblLeftScore.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftScore.Location = new Point(10, 57);
			this.lblLeftScore.Name = "lblLeftScore";
			this.lblLeftScore.Size = new Size(184, 18);
			this.lblLeftScore.TabIndex = 1;
			this.lblLeftScore.Text = "SCORE";
			this.lblLeftScore.UseMnemonic = false;
			// 
			// btnShotClockTimeSet
			// 
			this.btnShotClockTimeSet.BackColor = Color.Transparent;
			this.btnShotClockTimeSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShotClockTimeSet.Location = new Point(415, 240);
			this.btnShotClockTimeSet.Margin = new Padding(3, 3, 3, 20);
			this.btnShotClockTimeSet.Name = "btnShotClockTimeSet";
			this.btnShotClockTimeSet.Size = new Size(61, 25);
			this.btnShotClockTimeSet.TabIndex = 15;
			this.btnShotClockTimeSet.Text = "Set";
			this.btnShotClockTimeSet.UseVisualStyleBackColor = false;
			// 
			// nsLeftShotsOnGoal
			// 
			this.nsLeftShotsOnGoal.AutoSize = true;
			this.nsLeftShotsOnGoal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsLeftShotsOnGoal.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsLeftShotsOnGoal.BoxWidth = 32;
			this.nsLeftShotsOnGoal.ButtonWidth = 20;
			this.nsLeftShotsOnGoal.ButtonWidthAutoSize = true;
			this.nsLeftShotsOnGoal.CanClear = true;
			this.nsLeftShotsOnGoal.DecimalPlaces = 0;
			this.nsLeftShotsOnGoal.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftShotsOnGoal.InterceptArrowKeys = true;
			this.nsLeftShotsOnGoal.IsEmpty = false;
			this.nsLeftShotsOnGoal.Location = new Point(0, 22);
			this.nsLeftShotsOnGoal.Margin = new Padding(5, 4, 5, 4);
			this.nsLeftShotsOnGoal.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsLeftShotsOnGoal.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftShotsOnGoal.Name = "nsLeftShotsOnGoal";
			this.nsLeftShotsOnGoal.ReadOnly = false;
			this.nsLeftShotsOnGoal.ShowClearButton = true;
			this.nsLeftShotsOnGoal.Size = new Size(107, 25);
			this.nsLeftShotsOnGoal.TabIndex = 1;
			this.nsLeftShotsOnGoal.TextAlign = HorizontalAlignment.Right;
			this.nsLeftShotsOnGoal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftShotsOnGoal.ValueString = "0";
			// 
			// nsLeftScore
			// 
			this.nsLeftScore.AutoSize = true;
			this.nsLeftScore.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsLeftScore.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsLeftScore.BoxWidth = 32;
			this.nsLeftScore.ButtonWidth = 20;
			this.nsLeftScore.ButtonWidthAutoSize = true;
			this.nsLeftScore.CanClear = true;
			this.nsLeftScore.DecimalPlaces = 0;
			this.nsLeftScore.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftScore.InterceptArrowKeys = true;
			this.nsLeftScore.IsEmpty = false;
			this.nsLeftScore.Location = new Point(10, 79);
			this.nsLeftScore.Margin = new Padding(5, 4, 5, 4);
			this.nsLeftScore.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.nsLeftScore.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftScore.Name = "nsLeftScore";
			this.nsLeftScore.ReadOnly = false;
			this.nsLeftScore.ShowClearButton = true;
			this.nsLeftScore.Size = new Size(107, 25);
			this.nsLeftScore.TabIndex = 2;
			this.nsLeftScore.TextAlign = HorizontalAlignment.Right;
			this.nsLeftScore.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftScore.ValueString = "0";
			// 
			// lblLeftTeamName
			// 
			this.lblLeftTeamName.Font = new Font("Arial", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftTeamName.Location = new Point(0, 0);
			this.lblLeftTeamName.Margin = new Padding(0);
			this.lblLeftTeamName.Name = "lblLeftTeamName";
			this.lblLeftTeamName.Size = new Size(197, 28);
			this.lblLeftTeamName.TabIndex = 0;
			this.lblLeftTeamName.Text = "Label1";
			this.lblLeftTeamName.TextAlign = ContentAlignment.MiddleCenter;
			this.lblLeftTeamName.UseMnemonic = false;
			// 
			// lblRightTeamName
			// 
			this.lblRightTeamName.Font = new Font("Arial", 12F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblRightTeamName.Location = new Point(568, 0);
			this.lblRightTeamName.Margin = new Padding(0);
			this.lblRightTeamName.Name = "lblRightTeamName";
			this.lblRightTeamName.Size = new Size(197, 28);
			this.lblRightTeamName.TabIndex = 16;
			this.lblRightTeamName.Text = "Label1";
			this.lblRightTeamName.TextAlign = ContentAlignment.MiddleCenter;
			this.lblRightTeamName.UseMnemonic = false;
			// 
			// lineMiddleRight
			// 
			this.lineMiddleRight.BorderColor = SystemColors.ControlDark;
			this.lineMiddleRight.Name = "lineMiddleRight";
			this.lineMiddleRight.X1 = 548;
			this.lineMiddleRight.X2 = 548;
			this.lineMiddleRight.Y1 = 0;
			this.lineMiddleRight.Y2 = 300;
			// 
			// lineMiddleLeft
			// 
			this.lineMiddleLeft.BorderColor = SystemColors.ControlDark;
			this.lineMiddleLeft.Name = "lineMiddleLeft";
			this.lineMiddleLeft.X1 = 217;
			this.lineMiddleLeft.X2 = 217;
			this.lineMiddleLeft.Y1 = 0;
			this.lineMiddleLeft.Y2 = 300;
			// 
			// ts2PeriodTime
			// 
			this.ts2PeriodTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.ts2PeriodTime.BackColor = Color.Transparent;
			this.ts2PeriodTime.BoxWidthHours = 30L;
			this.ts2PeriodTime.BoxWidthMinutes = 35L;
			this.ts2PeriodTime.BoxWidthSeconds = 45L;
			this.ts2PeriodTime.ButtonWidth = 20;
			this.ts2PeriodTime.ButtonWidthAutoSize = true;
			this.ts2PeriodTime.CanClear = false;
			this.ts2PeriodTime.IsEmpty = false;
			this.ts2PeriodTime.LabelFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ts2PeriodTime.LabelWidth = 0L;
			this.ts2PeriodTime.Location = new Point(253, 42);
			this.ts2PeriodTime.MaxHours = 0L;
			this.ts2PeriodTime.MaxMinutes = 99L;
			this.ts2PeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
			this.ts2PeriodTime.MinHours = 0L;
			this.ts2PeriodTime.MinMinutes = 0L;
			this.ts2PeriodTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.ts2PeriodTime.Name = "ts2PeriodTime";
			this.ts2PeriodTime.SecondsDecimals = 1;
			this.ts2PeriodTime.ShowClearButton = false;
			this.ts2PeriodTime.Size = new Size(192, 25);
			this.ts2PeriodTime.TabIndex = 6;
			this.ts2PeriodTime.Time = TimeSpan.Parse("00:59:59.9000000");
			this.ts2PeriodTime.TimeFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ts2PeriodTime.TimeLabel = "";
			// 
			// ts2ShotClockTime
			// 
			this.ts2ShotClockTime.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.ts2ShotClockTime.BackColor = Color.Transparent;
			this.ts2ShotClockTime.BoxWidthHours = 30L;
			this.ts2ShotClockTime.BoxWidthMinutes = 30L;
			this.ts2ShotClockTime.BoxWidthSeconds = 45L;
			this.ts2ShotClockTime.ButtonWidth = 20;
			this.ts2ShotClockTime.ButtonWidthAutoSize = true;
			this.ts2ShotClockTime.CanClear = true;
			this.ts2ShotClockTime.IsEmpty = false;
			this.ts2ShotClockTime.LabelFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ts2ShotClockTime.LabelWidth = 0L;
			this.ts2ShotClockTime.Location = new Point(289, 240);
			this.ts2ShotClockTime.MaxHours = 0L;
			this.ts2ShotClockTime.MaxMinutes = 0L;
			this.ts2ShotClockTime.MaxSeconds = new decimal(new int[] { 99, 0, 0, 0 });
			this.ts2ShotClockTime.MinHours = 0L;
			this.ts2ShotClockTime.MinMinutes = 0L;
			this.ts2ShotClockTime.MinSeconds = new decimal(new int[] { 0, 0, 0, 0 });
			this.ts2ShotClockTime.Name = "ts2ShotClockTime";
			this.ts2ShotClockTime.SecondsDecimals = 1;
			this.ts2ShotClockTime.ShowClearButton = true;
			this.ts2ShotClockTime.Size = new Size(120, 25);
			this.ts2ShotClockTime.TabIndex = 14;
			this.ts2ShotClockTime.Time = TimeSpan.Parse("00:01:39");
			this.ts2ShotClockTime.TimeFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ts2ShotClockTime.TimeLabel = "";
			// 
			// nsPeriod
			// 
			this.nsPeriod.AutoSize = true;
			this.nsPeriod.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsPeriod.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsPeriod.BoxWidth = 35;
			this.nsPeriod.ButtonWidth = 20;
			this.nsPeriod.ButtonWidthAutoSize = true;
			this.nsPeriod.CanClear = true;
			this.nsPeriod.DecimalPlaces = 0;
			this.nsPeriod.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsPeriod.InterceptArrowKeys = true;
			this.nsPeriod.IsEmpty = false;
			this.nsPeriod.Location = new Point(293, 150);
			this.nsPeriod.Margin = new Padding(5, 4, 5, 4);
			this.nsPeriod.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nsPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsPeriod.Name = "nsPeriod";
			this.nsPeriod.ReadOnly = false;
			this.nsPeriod.ShowClearButton = true;
			this.nsPeriod.Size = new Size(110, 25);
			this.nsPeriod.TabIndex = 11;
			this.nsPeriod.TextAlign = HorizontalAlignment.Right;
			this.nsPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsPeriod.ValueString = "1";
			// 
			// tlpMain
			// 
			this.tlpMain.AutoSize = true;
			this.tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tlpMain.ColumnCount = 1;
			this.tlpMain.ColumnStyles.Add(new ColumnStyle());
			this.tlpMain.Controls.Add(this.pnlTop, 0, 0);
			this.tlpMain.Controls.Add(this.btnClose, 0, 1);
			this.tlpMain.Dock = DockStyle.Fill;
			this.tlpMain.Location = new Point(0, 0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.Padding = new Padding(20);
			this.tlpMain.RowCount = 2;
			this.tlpMain.RowStyles.Add(new RowStyle());
			this.tlpMain.RowStyles.Add(new RowStyle());
			this.tlpMain.Size = new Size(891, 443);
			this.tlpMain.TabIndex = 0;
			// 
			// pnlTop
			// 
			this.pnlTop.AutoSize = true;
			this.pnlTop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.pnlTop.Controls.Add(this.psRightShotsOnGoalFouls);
			this.pnlTop.Controls.Add(this.psLeftShotsOnGoalFouls);
			this.pnlTop.Controls.Add(this.lblLeftTeamName);
			this.pnlTop.Controls.Add(this.nsPeriod);
			this.pnlTop.Controls.Add(this.btnShotClockTimeSet);
			this.pnlTop.Controls.Add(this.ts2ShotClockTime);
			this.pnlTop.Controls.Add(this.lblPeriodTime);
			this.pnlTop.Controls.Add(this.ts2PeriodTime);
			this.pnlTop.Controls.Add(this.lblShotClockTime);
			this.pnlTop.Controls.Add(this.lblRightTeamName);
			this.pnlTop.Controls.Add(this.btnPeriodTimeSet);
			this.pnlTop.Controls.Add(this.lblPeriodTimeSec);
			this.pnlTop.Controls.Add(this.lblPeriod);
			this.pnlTop.Controls.Add(this.btnPeriodSet);
			this.pnlTop.Controls.Add(this.nsRightScore);
			this.pnlTop.Controls.Add(this.lblLeftScore);
			this.pnlTop.Controls.Add(this.btnLeftScoreSet);
			this.pnlTop.Controls.Add(this.btnRightScoreSet);
			this.pnlTop.Controls.Add(this.lblRightScore);
			this.pnlTop.Controls.Add(this.lblPeriodTimeMin);
			this.pnlTop.Controls.Add(this.nsLeftScore);
			this.pnlTop.Controls.Add(this.ShapeContainer2);
			this.pnlTop.Location = new Point(20, 20);
			this.pnlTop.Margin = new Padding(0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new Size(765, 285);
			this.pnlTop.TabIndex = 0;
			// 
			// psRightShotsOnGoalFouls
			// 
			this.psRightShotsOnGoalFouls.Controls.Add(this.pspRightShotsOnGoal);
			this.psRightShotsOnGoalFouls.Controls.Add(this.pspRightFouls);
			this.psRightShotsOnGoalFouls.CurrentPanel = this.pspRightShotsOnGoal;
			this.psRightShotsOnGoalFouls.Location = new Point(578, 147);
			this.psRightShotsOnGoalFouls.Margin = new Padding(3, 3, 3, 15);
			this.psRightShotsOnGoalFouls.Name = "psRightShotsOnGoalFouls";
			this.psRightShotsOnGoalFouls.Panels = new PanelStackPanel[] { this.pspRightShotsOnGoal, this.pspRightFouls };
			this.psRightShotsOnGoalFouls.Size = new Size(181, 52);
			this.psRightShotsOnGoalFouls.TabIndex = 20;
			// 
			// pspRightShotsOnGoal
			// 
			this.pspRightShotsOnGoal.Controls.Add(this.lblRightShotsOnGoal);
			this.pspRightShotsOnGoal.Controls.Add(this.btnRightShotsOnGoalSet);
			this.pspRightShotsOnGoal.Controls.Add(this.nsRightShotsOnGoal);
			this.pspRightShotsOnGoal.Dock = DockStyle.Fill;
			this.pspRightShotsOnGoal.DoubleBuffered = false;
			this.pspRightShotsOnGoal.Location = new Point(0, 0);
			this.pspRightShotsOnGoal.Name = "pspRightShotsOnGoal";
			this.pspRightShotsOnGoal.Size = new Size(181, 52);
			this.pspRightShotsOnGoal.TabIndex = 0;
			// 
			// pspRightFouls
			// 
			this.pspRightFouls.Controls.Add(this.lblRightFouls);
			this.pspRightFouls.Controls.Add(this.btnRightFoulsSet);
			this.pspRightFouls.Controls.Add(this.nsRightFouls);
			this.pspRightFouls.Dock = DockStyle.Fill;
			this.pspRightFouls.DoubleBuffered = false;
			this.pspRightFouls.Location = new Point(0, 0);
			this.pspRightFouls.Name = "pspRightFouls";
			this.pspRightFouls.Size = new Size(181, 52);
			this.pspRightFouls.TabIndex = 1;
			// 
			// lblRightFouls
			// 
			this.lblRightFouls.AutoEllipsis = true;
			this.lblRightFouls.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblRightFouls.Location = new Point(0, 0);
			this.lblRightFouls.Name = "lblRightFouls";
			this.lblRightFouls.Size = new Size(172, 18);
			this.lblRightFouls.TabIndex = 0;
			this.lblRightFouls.Text = "FOULS";
			this.lblRightFouls.UseMnemonic = false;
			// 
			// btnRightFoulsSet
			// 
			this.btnRightFoulsSet.BackColor = Color.Transparent;
			this.btnRightFoulsSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightFoulsSet.Location = new Point(111, 22);
			this.btnRightFoulsSet.Margin = new Padding(3, 3, 3, 20);
			this.btnRightFoulsSet.Name = "btnRightFoulsSet";
			this.btnRightFoulsSet.Size = new Size(61, 25);
			this.btnRightFoulsSet.TabIndex = 2;
			this.btnRightFoulsSet.Text = "Set";
			this.btnRightFoulsSet.UseVisualStyleBackColor = false;
			// 
			// nsRightFouls
			// 
			this.nsRightFouls.AccessibleDescription = "";
			this.nsRightFouls.AutoSize = true;
			this.nsRightFouls.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsRightFouls.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsRightFouls.BoxWidth = 28;
			this.nsRightFouls.ButtonWidth = 20;
			this.nsRightFouls.ButtonWidthAutoSize = true;
			this.nsRightFouls.CanClear = true;
			this.nsRightFouls.DecimalPlaces = 0;
			this.nsRightFouls.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsRightFouls.InterceptArrowKeys = true;
			this.nsRightFouls.IsEmpty = false;
			this.nsRightFouls.Location = new Point(0, 22);
			this.nsRightFouls.Margin = new Padding(5, 4, 5, 4);
			this.nsRightFouls.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsRightFouls.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightFouls.Name = "nsRightFouls";
			this.nsRightFouls.ReadOnly = false;
			this.nsRightFouls.ShowClearButton = true;
			this.nsRightFouls.Size = new Size(103, 25);
			this.nsRightFouls.TabIndex = 1;
			this.nsRightFouls.TextAlign = HorizontalAlignment.Right;
			this.nsRightFouls.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsRightFouls.ValueString = "0";
			// 
			// psLeftShotsOnGoalFouls
			// 
			this.psLeftShotsOnGoalFouls.Controls.Add(this.pspLeftShotsOnGoal);
			this.psLeftShotsOnGoalFouls.Controls.Add(this.pspLeftFouls);
			this.psLeftShotsOnGoalFouls.CurrentPanel = this.pspLeftShotsOnGoal;
			this.psLeftShotsOnGoalFouls.Location = new Point(10, 147);
			this.psLeftShotsOnGoalFouls.Margin = new Padding(3, 3, 3, 15);
			this.psLeftShotsOnGoalFouls.Name = "psLeftShotsOnGoalFouls";
			this.psLeftShotsOnGoalFouls.Panels = new PanelStackPanel[] { this.pspLeftShotsOnGoal, this.pspLeftFouls };
			this.psLeftShotsOnGoalFouls.Size = new Size(181, 52);
			this.psLeftShotsOnGoalFouls.TabIndex = 4;
			// 
			// pspLeftShotsOnGoal
			// 
			this.pspLeftShotsOnGoal.Controls.Add(this.lblLeftShotsOnGoal);
			this.pspLeftShotsOnGoal.Controls.Add(this.btnLeftShotsOnGoalSet);
			this.pspLeftShotsOnGoal.Controls.Add(this.nsLeftShotsOnGoal);
			this.pspLeftShotsOnGoal.Dock = DockStyle.Fill;
			this.pspLeftShotsOnGoal.DoubleBuffered = false;
			this.pspLeftShotsOnGoal.Location = new Point(0, 0);
			this.pspLeftShotsOnGoal.Name = "pspLeftShotsOnGoal";
			this.pspLeftShotsOnGoal.Size = new Size(181, 52);
			this.pspLeftShotsOnGoal.TabIndex = 0;
			// 
			// pspLeftFouls
			// 
			this.pspLeftFouls.Controls.Add(this.lblLeftFouls);
			this.pspLeftFouls.Controls.Add(this.btnLeftFoulsSet);
			this.pspLeftFouls.Controls.Add(this.nsLeftFouls);
			this.pspLeftFouls.Dock = DockStyle.Fill;
			this.pspLeftFouls.DoubleBuffered = false;
			this.pspLeftFouls.Location = new Point(0, 0);
			this.pspLeftFouls.Name = "pspLeftFouls";
			this.pspLeftFouls.Size = new Size(181, 52);
			this.pspLeftFouls.TabIndex = 1;
			// 
			// lblLeftFouls
			// 
			this.lblLeftFouls.AutoEllipsis = true;
			this.lblLeftFouls.Font = new Font("Arial", 11.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
			this.lblLeftFouls.Location = new Point(0, 0);
			this.lblLeftFouls.Name = "lblLeftFouls";
			this.lblLeftFouls.Size = new Size(172, 18);
			this.lblLeftFouls.TabIndex = 0;
			this.lblLeftFouls.Text = "FOULS";
			this.lblLeftFouls.UseMnemonic = false;
			// 
			// btnLeftFoulsSet
			// 
			this.btnLeftFoulsSet.BackColor = Color.Transparent;
			this.btnLeftFoulsSet.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftFoulsSet.Location = new Point(111, 22);
			this.btnLeftFoulsSet.Margin = new Padding(3, 3, 3, 20);
			this.btnLeftFoulsSet.Name = "btnLeftFoulsSet";
			this.btnLeftFoulsSet.Size = new Size(61, 25);
			this.btnLeftFoulsSet.TabIndex = 2;
			this.btnLeftFoulsSet.Text = "Set";
			this.btnLeftFoulsSet.UseVisualStyleBackColor = false;
			// 
			// nsLeftFouls
			// 
			this.nsLeftFouls.AutoSize = true;
			this.nsLeftFouls.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.nsLeftFouls.BoxFont = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nsLeftFouls.BoxWidth = 28;
			this.nsLeftFouls.ButtonWidth = 20;
			this.nsLeftFouls.ButtonWidthAutoSize = true;
			this.nsLeftFouls.CanClear = true;
			this.nsLeftFouls.DecimalPlaces = 0;
			this.nsLeftFouls.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.nsLeftFouls.InterceptArrowKeys = true;
			this.nsLeftFouls.IsEmpty = false;
			this.nsLeftFouls.Location = new Point(0, 22);
			this.nsLeftFouls.Margin = new Padding(5, 4, 5, 4);
			this.nsLeftFouls.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nsLeftFouls.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftFouls.Name = "nsLeftFouls";
			this.nsLeftFouls.ReadOnly = false;
			this.nsLeftFouls.ShowClearButton = true;
			this.nsLeftFouls.Size = new Size(103, 25);
			this.nsLeftFouls.TabIndex = 1;
			this.nsLeftFouls.TextAlign = HorizontalAlignment.Right;
			this.nsLeftFouls.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.nsLeftFouls.ValueString = "0";
			// 
			// ShapeContainer2
			// 
			this.ShapeContainer2.Location = new Point(0, 0);
			this.ShapeContainer2.Margin = new Padding(0);
			this.ShapeContainer2.Name = "ShapeContainer2";
			this.ShapeContainer2.Shapes.AddRange(new Shape[] { this.lineMiddleRight, this.lineMiddleLeft });
			this.ShapeContainer2.Size = new Size(765, 285);
			this.ShapeContainer2.TabIndex = 0;
			this.ShapeContainer2.TabStop = false;
			// 
			// frmCorrection
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ClientSize = new Size(891, 443);
			this.Controls.Add(this.tlpMain);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCorrection";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = SCREEN_NAME;
			((ISupportInitialize)(this.nsRightShotsOnGoal)).EndInit();
			((ISupportInitialize)(this.nsRightScore)).EndInit();
			((ISupportInitialize)(this.nsLeftShotsOnGoal)).EndInit();
			((ISupportInitialize)(this.nsLeftScore)).EndInit();
			((ISupportInitialize)(this.ts2PeriodTime)).EndInit();
			((ISupportInitialize)(this.ts2ShotClockTime)).EndInit();
			((ISupportInitialize)(this.nsPeriod)).EndInit();
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.psRightShotsOnGoalFouls.ResumeLayout(false);
			this.pspRightShotsOnGoal.ResumeLayout(false);
			this.pspRightShotsOnGoal.PerformLayout();
			this.pspRightFouls.ResumeLayout(false);
			this.pspRightFouls.PerformLayout();
			((ISupportInitialize)(this.nsRightFouls)).EndInit();
			this.psLeftShotsOnGoalFouls.ResumeLayout(false);
			this.pspLeftShotsOnGoal.ResumeLayout(false);
			this.pspLeftShotsOnGoal.PerformLayout();
			this.pspLeftFouls.ResumeLayout(false);
			this.pspLeftFouls.PerformLayout();
			((ISupportInitialize)(this.nsLeftFouls)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual Label lblPeriodTimeMin
		{
			get
			{
				return _lblPeriodTimeMin;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTimeMin = value;
			}
		}
		private Label _lblPeriodTimeMin;

		internal virtual Button btnClose
		{
			get
			{
				return _btnClose;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnClose_Click;
				if (_btnClose != null)
				{
					_btnClose.Click -= handler;
				}

				_btnClose = value;
				if (_btnClose != null)
				{
					_btnClose.Click += handler;
				}
			}
		}
		private Button _btnClose;

		internal virtual Button btnPeriodSet
		{
			get
			{
				return _btnPeriodSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnPeriodSet_Click;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click -= handler;
				}

				_btnPeriodSet = value;
				if (_btnPeriodSet != null)
				{
					_btnPeriodSet.Click += handler;
				}
			}
		}
		private Button _btnPeriodSet;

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
		private Label _lblPeriod;

		internal virtual Button btnRightShotsOnGoalSet
		{
			get
			{
				return _btnRightShotsOnGoalSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnRightShotsOnGoalSet_Click;
				if (_btnRightShotsOnGoalSet != null)
				{
					_btnRightShotsOnGoalSet.Click -= handler;
				}

				_btnRightShotsOnGoalSet = value;
				if (_btnRightShotsOnGoalSet != null)
				{
					_btnRightShotsOnGoalSet.Click += handler;
				}
			}
		}
		private Button _btnRightShotsOnGoalSet;

		internal virtual Label lblRightShotsOnGoal
		{
			get
			{
				return _lblRightShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightShotsOnGoal = value;
			}
		}
		private Label _lblRightShotsOnGoal;

		internal virtual Button btnRightScoreSet
		{
			get
			{
				return _btnRightScoreSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnRightScoreSet_Click;
				if (_btnRightScoreSet != null)
				{
					_btnRightScoreSet.Click -= handler;
				}

				_btnRightScoreSet = value;
				if (_btnRightScoreSet != null)
				{
					_btnRightScoreSet.Click += handler;
				}
			}
		}
		private Button _btnRightScoreSet;

		internal virtual Label lblRightScore
		{
			get
			{
				return _lblRightScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightScore = value;
			}
		}
		private Label _lblRightScore;

		internal virtual Label lblPeriodTimeSec
		{
			get
			{
				return _lblPeriodTimeSec;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTimeSec = value;
			}
		}
		private Label _lblPeriodTimeSec;

		internal virtual Button btnPeriodTimeSet
		{
			get
			{
				return _btnPeriodTimeSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnPeriodTimeSet_Click;
				if (_btnPeriodTimeSet != null)
				{
					_btnPeriodTimeSet.Click -= handler;
				}

				_btnPeriodTimeSet = value;
				if (_btnPeriodTimeSet != null)
				{
					_btnPeriodTimeSet.Click += handler;
				}
			}
		}
		private Button _btnPeriodTimeSet;

		internal virtual Label lblShotClockTime
		{
			get
			{
				return _lblShotClockTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClockTime = value;
			}
		}
		private Label _lblShotClockTime;

		internal virtual Label lblPeriodTime
		{
			get
			{
				return _lblPeriodTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriodTime = value;
			}
		}
		private Label _lblPeriodTime;

		internal virtual Button btnLeftShotsOnGoalSet
		{
			get
			{
				return _btnLeftShotsOnGoalSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnLeftShotsOnGoalSet_Click;
				if (_btnLeftShotsOnGoalSet != null)
				{
					_btnLeftShotsOnGoalSet.Click -= handler;
				}

				_btnLeftShotsOnGoalSet = value;
				if (_btnLeftShotsOnGoalSet != null)
				{
					_btnLeftShotsOnGoalSet.Click += handler;
				}
			}
		}
		private Button _btnLeftShotsOnGoalSet;

		internal virtual Label lblLeftShotsOnGoal
		{
			get
			{
				return _lblLeftShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftShotsOnGoal = value;
			}
		}
		private Label _lblLeftShotsOnGoal;

		internal virtual Button btnLeftScoreSet
		{
			get
			{
				return _btnLeftScoreSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnLeftScoreSet_Click;
				if (_btnLeftScoreSet != null)
				{
					_btnLeftScoreSet.Click -= handler;
				}

				_btnLeftScoreSet = value;
				if (_btnLeftScoreSet != null)
				{
					_btnLeftScoreSet.Click += handler;
				}
			}
		}
		private Button _btnLeftScoreSet;

		internal virtual Label lblLeftScore
		{
			get
			{
				return _lblLeftScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftScore = value;
			}
		}
		private Label _lblLeftScore;

		internal virtual Button btnShotClockTimeSet
		{
			get
			{
				return _btnShotClockTimeSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnShotClockTimeSet_Click;
				if (_btnShotClockTimeSet != null)
				{
					_btnShotClockTimeSet.Click -= handler;
				}

				_btnShotClockTimeSet = value;
				if (_btnShotClockTimeSet != null)
				{
					_btnShotClockTimeSet.Click += handler;
				}
			}
		}
		private Button _btnShotClockTimeSet;

		internal virtual NumberSelect nsLeftScore
		{
			get
			{
				return _nsLeftScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftScore = value;
			}
		}
		private NumberSelect _nsLeftScore;

		internal virtual NumberSelect nsLeftShotsOnGoal
		{
			get
			{
				return _nsLeftShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftShotsOnGoal = value;
			}
		}
		private NumberSelect _nsLeftShotsOnGoal;

		internal virtual NumberSelect nsRightShotsOnGoal
		{
			get
			{
				return _nsRightShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsRightShotsOnGoal = value;
			}
		}
		private NumberSelect _nsRightShotsOnGoal;

		internal virtual NumberSelect nsRightScore
		{
			get
			{
				return _nsRightScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsRightScore = value;
			}
		}
		private NumberSelect _nsRightScore;

		internal virtual Label lblLeftTeamName
		{
			get
			{
				return _lblLeftTeamName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTeamName = value;
			}
		}
		private Label _lblLeftTeamName;

		internal virtual Label lblRightTeamName
		{
			get
			{
				return _lblRightTeamName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTeamName = value;
			}
		}
		private Label _lblRightTeamName;

		internal virtual TimeSelect2 ts2PeriodTime
		{
			get
			{
				return _ts2PeriodTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ts2PeriodTime = value;
			}
		}
		private TimeSelect2 _ts2PeriodTime;

		internal virtual TimeSelect2 ts2ShotClockTime
		{
			get
			{
				return _ts2ShotClockTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ts2ShotClockTime = value;
			}
		}
		private TimeSelect2 _ts2ShotClockTime;

		internal virtual NumberSelect nsPeriod
		{
			get
			{
				return _nsPeriod;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsPeriod = value;
			}
		}
		private NumberSelect _nsPeriod;

		internal virtual LineShape lineMiddleLeft
		{
			get
			{
				return _lineMiddleLeft;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lineMiddleLeft = value;
			}
		}
		private LineShape _lineMiddleLeft;

		internal virtual LineShape lineMiddleRight
		{
			get
			{
				return _lineMiddleRight;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lineMiddleRight = value;
			}
		}
		private LineShape _lineMiddleRight;

		internal virtual TableLayoutPanel tlpMain
		{
			get
			{
				return _tlpMain;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpMain = value;
			}
		}
		private TableLayoutPanel _tlpMain;

		internal virtual Panel pnlTop
		{
			get
			{
				return _pnlTop;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlTop = value;
			}
		}
		private Panel _pnlTop;

		internal virtual ShapeContainer ShapeContainer2
		{
			get
			{
				return _ShapeContainer2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer2 = value;
			}
		}
		private ShapeContainer _ShapeContainer2;

		internal virtual PanelStack psLeftShotsOnGoalFouls
		{
			get
			{
				return _psLeftShotsOnGoalFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psLeftShotsOnGoalFouls = value;
			}
		}
		private PanelStack _psLeftShotsOnGoalFouls;

		internal virtual PanelStack psRightShotsOnGoalFouls
		{
			get
			{
				return _psRightShotsOnGoalFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psRightShotsOnGoalFouls = value;
			}
		}
		private PanelStack _psRightShotsOnGoalFouls;

		internal virtual PanelStackPanel pspLeftShotsOnGoal
		{
			get
			{
				return _pspLeftShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspLeftShotsOnGoal = value;
			}
		}
		private PanelStackPanel _pspLeftShotsOnGoal;

		internal virtual PanelStackPanel pspLeftFouls
		{
			get
			{
				return _pspLeftFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspLeftFouls = value;
			}
		}
		private PanelStackPanel _pspLeftFouls;

		internal virtual PanelStackPanel pspRightShotsOnGoal
		{
			get
			{
				return _pspRightShotsOnGoal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspRightShotsOnGoal = value;
			}
		}
		private PanelStackPanel _pspRightShotsOnGoal;

		internal virtual PanelStackPanel pspRightFouls
		{
			get
			{
				return _pspRightFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pspRightFouls = value;
			}
		}
		private PanelStackPanel _pspRightFouls;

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
		private Label _lblLeftFouls;

		internal virtual Button btnLeftFoulsSet
		{
			get
			{
				return _btnLeftFoulsSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnLeftFoulsSet_Click;
				if (_btnLeftFoulsSet != null)
				{
					_btnLeftFoulsSet.Click -= handler;
				}

				_btnLeftFoulsSet = value;
				if (_btnLeftFoulsSet != null)
				{
					_btnLeftFoulsSet.Click += handler;
				}
			}
		}
		private Button _btnLeftFoulsSet;

		internal virtual NumberSelect nsLeftFouls
		{
			get
			{
				return _nsLeftFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsLeftFouls = value;
			}
		}
		private NumberSelect _nsLeftFouls;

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
		private Label _lblRightFouls;

		internal virtual Button btnRightFoulsSet
		{
			get
			{
				return _btnRightFoulsSet;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = this.btnRightFoulsSet_Click;
				if (_btnRightFoulsSet != null)
				{
					_btnRightFoulsSet.Click -= handler;
				}

				_btnRightFoulsSet = value;
				if (_btnRightFoulsSet != null)
				{
					_btnRightFoulsSet.Click += handler;
				}
			}
		}
		private Button _btnRightFoulsSet;

		internal virtual NumberSelect nsRightFouls
		{
			get
			{
				return _nsRightFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsRightFouls = value;
			}
		}
		private NumberSelect _nsRightFouls;
	}
}
