using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Hockey_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class DisplayScreenHandball3Penalties : Hockey_Scoreboard_Pro.ScoreboardScreenControlBase
	{
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			lblRightPenaltyTime = new System.Windows.Forms.Label();
			tlpRightIndicators = new System.Windows.Forms.TableLayoutPanel();
			shpRightIndicators = new MD.Common.ShapeList();
			tlpLeftIndicators = new System.Windows.Forms.TableLayoutPanel();
			shpLeftIndicators = new MD.Common.ShapeList();
			lblRightPlayerNumber = new System.Windows.Forms.Label();
			picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
			picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
			lblLeftPenaltyTime = new System.Windows.Forms.Label();
			lblLeftPlayerNumber = new System.Windows.Forms.Label();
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
			lblLeftFouls = new System.Windows.Forms.Label();
			lednLeftScore = new MD.LED.LEDNumber();
			lednRightFouls = new MD.LED.LEDNumber();
			lblPeriod = new System.Windows.Forms.Label();
			lednRightScore = new MD.LED.LEDNumber();
			lblCreatedBy = new System.Windows.Forms.Label();
			lednPeriod = new MD.LED.LEDNumber();
			picScoreboardLogoSmall = new System.Windows.Forms.PictureBox();
			ctlHighlight = new MD.Common.Highlight();
			picTeamLogoRight = new System.Windows.Forms.PictureBox();
			picTeamLogoLeft = new System.Windows.Forms.PictureBox();
			lblTeamNameRight = new System.Windows.Forms.Label();
			lblTeamNameLeft = new System.Windows.Forms.Label();
			tlpTop = new System.Windows.Forms.TableLayoutPanel();
			shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			picScoreboardLogoLarge = new System.Windows.Forms.PictureBox();
			lblRightFouls = new System.Windows.Forms.Label();
			ledtLeftPenaltyTime3 = new MD.LED.LEDTime();
			lednLeftPlayerNumber3 = new MD.LED.LEDNumber();
			ledtRightPenaltyTime3 = new MD.LED.LEDTime();
			lednRightPlayerNumber3 = new MD.LED.LEDNumber();
			tlpRightIndicators.SuspendLayout();
			tlpLeftIndicators.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picPictureTopRightPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)picPictureTopLeftPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)picScoreboardLogoSmall).BeginInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoRight).BeginInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoLeft).BeginInit();
			tlpTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picScoreboardLogoLarge).BeginInit();
			this.SuspendLayout();
			//
			//lblRightPenaltyTime
			//
			lblRightPenaltyTime.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblRightPenaltyTime.ForeColor = System.Drawing.Color.Black;
			this.lblRightPenaltyTime.Location = new System.Drawing.Point(764, 257);
			this.lblRightPenaltyTime.Name = "lblRightPenaltyTime";
			this.lblRightPenaltyTime.Size = new System.Drawing.Size(175, 49);
			this.lblRightPenaltyTime.TabIndex = 808;
			this.lblRightPenaltyTime.Text = "PENALTY";
			this.lblRightPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightPenaltyTime.UseMnemonic = false;
			//
			//tlpRightIndicators
			//
			this.tlpRightIndicators.AutoSize = true;
			this.tlpRightIndicators.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpRightIndicators.BackColor = System.Drawing.Color.Black;
			this.tlpRightIndicators.ColumnCount = 1;
			this.tlpRightIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpRightIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.tlpRightIndicators.Controls.Add(this.shpRightIndicators, 0, 0);
			this.tlpRightIndicators.Location = new System.Drawing.Point(891, 228);
			this.tlpRightIndicators.Name = "tlpRightIndicators";
			this.tlpRightIndicators.RowCount = 1;
			this.tlpRightIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpRightIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26.0f));
			this.tlpRightIndicators.Size = new System.Drawing.Size(56, 26);
			this.tlpRightIndicators.TabIndex = 813;
			this.tlpRightIndicators.Visible = false;
			//
			//shpRightIndicators
			//
			this.shpRightIndicators.CornerRadiusPercent = 0;
			this.shpRightIndicators.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.shpRightIndicators.Location = new System.Drawing.Point(3, 3);
			this.shpRightIndicators.Name = "shpRightIndicators";
			this.shpRightIndicators.Shape = MD.Common.ShapeList.ShapeEnum.Oval;
			this.shpRightIndicators.ShapeCount = 2L;
			this.shpRightIndicators.ShapeSize = new System.Drawing.Size(20, 20);
			this.shpRightIndicators.ShapeSpacingPercent = 50L;
			this.shpRightIndicators.Size = new System.Drawing.Size(50, 20);
			this.shpRightIndicators.SizeMode = MD.Common.ShapeList.SizeModeEnum.ResizeControl;
			this.shpRightIndicators.TabIndex = 811;
			this.shpRightIndicators.UnlitColor = System.Drawing.Color.DarkGray;
			//
			//tlpLeftIndicators
			//
			this.tlpLeftIndicators.AutoSize = true;
			this.tlpLeftIndicators.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpLeftIndicators.BackColor = System.Drawing.Color.Black;
			this.tlpLeftIndicators.ColumnCount = 1;
			this.tlpLeftIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLeftIndicators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.tlpLeftIndicators.Controls.Add(this.shpLeftIndicators, 0, 0);
			this.tlpLeftIndicators.Location = new System.Drawing.Point(25, 228);
			this.tlpLeftIndicators.Name = "tlpLeftIndicators";
			this.tlpLeftIndicators.RowCount = 1;
			this.tlpLeftIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpLeftIndicators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26.0f));
			this.tlpLeftIndicators.Size = new System.Drawing.Size(56, 26);
			this.tlpLeftIndicators.TabIndex = 812;
			this.tlpLeftIndicators.Visible = false;
			//
			//shpLeftIndicators
			//
			this.shpLeftIndicators.CornerRadiusPercent = 0;
			this.shpLeftIndicators.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.shpLeftIndicators.Location = new System.Drawing.Point(3, 3);
			this.shpLeftIndicators.Name = "shpLeftIndicators";
			this.shpLeftIndicators.Shape = MD.Common.ShapeList.ShapeEnum.Oval;
			this.shpLeftIndicators.ShapeCount = 2L;
			this.shpLeftIndicators.ShapeSize = new System.Drawing.Size(20, 20);
			this.shpLeftIndicators.ShapeSpacingPercent = 50L;
			this.shpLeftIndicators.Size = new System.Drawing.Size(50, 20);
			this.shpLeftIndicators.SizeMode = MD.Common.ShapeList.SizeModeEnum.ResizeControl;
			this.shpLeftIndicators.TabIndex = 810;
			this.shpLeftIndicators.UnlitColor = System.Drawing.Color.DarkGray;
			//
			//lblRightPlayerNumber
			//
			lblRightPlayerNumber.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblRightPlayerNumber.ForeColor = System.Drawing.Color.Black;
			this.lblRightPlayerNumber.Location = new System.Drawing.Point(628, 257);
			this.lblRightPlayerNumber.Name = "lblRightPlayerNumber";
			this.lblRightPlayerNumber.Size = new System.Drawing.Size(134, 49);
			this.lblRightPlayerNumber.TabIndex = 807;
			this.lblRightPlayerNumber.Text = "PLAYER";
			this.lblRightPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightPlayerNumber.UseMnemonic = false;
			//
			//picPictureTopRightPicture
			//
			this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
			this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
			this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopRightPicture.TabIndex = 760;
			this.picPictureTopRightPicture.TabStop = false;
			//
			//picPictureTopLeftPicture
			//
			this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
			this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
			this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
			this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 68);
			this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPictureTopLeftPicture.TabIndex = 759;
			this.picPictureTopLeftPicture.TabStop = false;
			//
			//lblLeftPenaltyTime
			//
			lblLeftPenaltyTime.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblLeftPenaltyTime.ForeColor = System.Drawing.Color.Black;
			this.lblLeftPenaltyTime.Location = new System.Drawing.Point(141, 257);
			this.lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
			this.lblLeftPenaltyTime.Size = new System.Drawing.Size(175, 49);
			this.lblLeftPenaltyTime.TabIndex = 806;
			this.lblLeftPenaltyTime.Text = "PENALTY";
			this.lblLeftPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftPenaltyTime.UseMnemonic = false;
			//
			//lblLeftPlayerNumber
			//
			lblLeftPlayerNumber.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblLeftPlayerNumber.ForeColor = System.Drawing.Color.Black;
			this.lblLeftPlayerNumber.Location = new System.Drawing.Point(5, 257);
			this.lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
			this.lblLeftPlayerNumber.Size = new System.Drawing.Size(134, 49);
			this.lblLeftPlayerNumber.TabIndex = 805;
			this.lblLeftPlayerNumber.Text = "PLAYER";
			this.lblLeftPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftPlayerNumber.UseMnemonic = false;
			//
			//ledtRightPenaltyTime2
			//
			this.ledtRightPenaltyTime2.BackColor = System.Drawing.Color.Black;
			this.ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtRightPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtRightPenaltyTime2.FontSize = 57;
			this.ledtRightPenaltyTime2.ForeColor = System.Drawing.Color.Red;
			this.ledtRightPenaltyTime2.Location = new System.Drawing.Point(770, 386);
			this.ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
			this.ledtRightPenaltyTime2.PaddingHoriz = 8;
			this.ledtRightPenaltyTime2.PaddingSeparator = 9;
			this.ledtRightPenaltyTime2.PaddingVertical = 7;
			this.ledtRightPenaltyTime2.Parts = new long[] {
				19L,
				99L
			};
			this.ledtRightPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
			this.ledtRightPenaltyTime2.ShowSeparators = true;
			this.ledtRightPenaltyTime2.Size = new System.Drawing.Size(163, 71);
			this.ledtRightPenaltyTime2.Spacing = 10;
			this.ledtRightPenaltyTime2.TabIndex = 15;
			this.ledtRightPenaltyTime2.Text = "12:34";
			this.ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednRightPlayerNumber2
			//
			this.lednRightPlayerNumber2.BackColor = System.Drawing.Color.Black;
			this.lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednRightPlayerNumber2.FontSize = 57;
			this.lednRightPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightPlayerNumber2.Location = new System.Drawing.Point(650, 386);
			this.lednRightPlayerNumber2.MaxValue = 99L;
			this.lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
			this.lednRightPlayerNumber2.PaddingHoriz = 8;
			this.lednRightPlayerNumber2.PaddingVertical = 7;
			this.lednRightPlayerNumber2.Size = new System.Drawing.Size(90, 71);
			this.lednRightPlayerNumber2.Spacing = 10;
			this.lednRightPlayerNumber2.TabIndex = 14;
			this.lednRightPlayerNumber2.Text = "88";
			//
			//ledtRightPenaltyTime1
			//
			this.ledtRightPenaltyTime1.BackColor = System.Drawing.Color.Black;
			this.ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtRightPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtRightPenaltyTime1.FontSize = 57;
			this.ledtRightPenaltyTime1.ForeColor = System.Drawing.Color.Red;
			this.ledtRightPenaltyTime1.Location = new System.Drawing.Point(770, 310);
			this.ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
			this.ledtRightPenaltyTime1.PaddingHoriz = 8;
			this.ledtRightPenaltyTime1.PaddingSeparator = 9;
			this.ledtRightPenaltyTime1.PaddingVertical = 7;
			this.ledtRightPenaltyTime1.Parts = new long[] {
				19L,
				99L
			};
			this.ledtRightPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
			this.ledtRightPenaltyTime1.ShowSeparators = true;
			this.ledtRightPenaltyTime1.Size = new System.Drawing.Size(163, 71);
			this.ledtRightPenaltyTime1.Spacing = 10;
			this.ledtRightPenaltyTime1.TabIndex = 13;
			this.ledtRightPenaltyTime1.Text = "12:34";
			this.ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednRightPlayerNumber1
			//
			this.lednRightPlayerNumber1.BackColor = System.Drawing.Color.Black;
			this.lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednRightPlayerNumber1.FontSize = 57;
			this.lednRightPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightPlayerNumber1.Location = new System.Drawing.Point(650, 310);
			this.lednRightPlayerNumber1.MaxValue = 99L;
			this.lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
			this.lednRightPlayerNumber1.PaddingHoriz = 8;
			this.lednRightPlayerNumber1.PaddingVertical = 7;
			this.lednRightPlayerNumber1.Size = new System.Drawing.Size(90, 71);
			this.lednRightPlayerNumber1.Spacing = 10;
			this.lednRightPlayerNumber1.TabIndex = 12;
			this.lednRightPlayerNumber1.Text = "88";
			//
			//ledtLeftPenaltyTime2
			//
			this.ledtLeftPenaltyTime2.BackColor = System.Drawing.Color.Black;
			this.ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtLeftPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtLeftPenaltyTime2.FontSize = 57;
			this.ledtLeftPenaltyTime2.ForeColor = System.Drawing.Color.Red;
			this.ledtLeftPenaltyTime2.Location = new System.Drawing.Point(147, 386);
			this.ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
			this.ledtLeftPenaltyTime2.PaddingHoriz = 8;
			this.ledtLeftPenaltyTime2.PaddingSeparator = 9;
			this.ledtLeftPenaltyTime2.PaddingVertical = 7;
			this.ledtLeftPenaltyTime2.Parts = new long[] {
				19L,
				99L
			};
			this.ledtLeftPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
			this.ledtLeftPenaltyTime2.ShowSeparators = true;
			this.ledtLeftPenaltyTime2.Size = new System.Drawing.Size(163, 71);
			this.ledtLeftPenaltyTime2.Spacing = 10;
			this.ledtLeftPenaltyTime2.TabIndex = 7;
			this.ledtLeftPenaltyTime2.Text = "12:34";
			this.ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednLeftPlayerNumber2
			//
			this.lednLeftPlayerNumber2.BackColor = System.Drawing.Color.Black;
			this.lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednLeftPlayerNumber2.FontSize = 57;
			this.lednLeftPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftPlayerNumber2.Location = new System.Drawing.Point(27, 386);
			this.lednLeftPlayerNumber2.MaxValue = 99L;
			this.lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
			this.lednLeftPlayerNumber2.PaddingHoriz = 8;
			this.lednLeftPlayerNumber2.PaddingVertical = 7;
			this.lednLeftPlayerNumber2.Size = new System.Drawing.Size(90, 71);
			this.lednLeftPlayerNumber2.Spacing = 10;
			this.lednLeftPlayerNumber2.TabIndex = 6;
			this.lednLeftPlayerNumber2.Text = "88";
			//
			//ledtLeftPenaltyTime1
			//
			this.ledtLeftPenaltyTime1.BackColor = System.Drawing.Color.Black;
			this.ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtLeftPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtLeftPenaltyTime1.FontSize = 57;
			this.ledtLeftPenaltyTime1.ForeColor = System.Drawing.Color.Red;
			this.ledtLeftPenaltyTime1.Location = new System.Drawing.Point(147, 310);
			this.ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
			this.ledtLeftPenaltyTime1.PaddingHoriz = 8;
			this.ledtLeftPenaltyTime1.PaddingSeparator = 9;
			this.ledtLeftPenaltyTime1.PaddingVertical = 7;
			this.ledtLeftPenaltyTime1.Parts = new long[] {
				19L,
				99L
			};
			this.ledtLeftPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
			this.ledtLeftPenaltyTime1.ShowSeparators = true;
			this.ledtLeftPenaltyTime1.Size = new System.Drawing.Size(163, 71);
			this.ledtLeftPenaltyTime1.Spacing = 10;
			this.ledtLeftPenaltyTime1.TabIndex = 5;
			this.ledtLeftPenaltyTime1.Text = "12:34";
			this.ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednLeftPlayerNumber1
			//
			this.lednLeftPlayerNumber1.BackColor = System.Drawing.Color.Black;
			this.lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednLeftPlayerNumber1.FontSize = 57;
			this.lednLeftPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftPlayerNumber1.Location = new System.Drawing.Point(27, 310);
			this.lednLeftPlayerNumber1.MaxValue = 99L;
			this.lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
			this.lednLeftPlayerNumber1.PaddingHoriz = 8;
			this.lednLeftPlayerNumber1.PaddingVertical = 7;
			this.lednLeftPlayerNumber1.Size = new System.Drawing.Size(90, 71);
			this.lednLeftPlayerNumber1.Spacing = 10;
			this.lednLeftPlayerNumber1.TabIndex = 4;
			this.lednLeftPlayerNumber1.Text = "88";
			//
			//cdTopDisplayContent
			//
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
			this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
			this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12.0f);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 68);
			this.cdTopDisplayContent.TabIndex = 0;
			this.cdTopDisplayContent.TabStop = false;
			//
			//ledtMainClock
			//
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtMainClock.FontSize = 85;
			this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
			this.ledtMainClock.Location = new System.Drawing.Point(346, 91);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 9;
			this.ledtMainClock.PaddingSeparator = 13;
			this.ledtMainClock.PaddingVertical = 9;
			this.ledtMainClock.Parts = new long[] {
				99L,
				99L
			};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(269, 103);
			this.ledtMainClock.Spacing = 14;
			this.ledtMainClock.TabIndex = 0;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednLeftFouls
			//
			this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
			this.lednLeftFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednLeftFouls.FontSize = 57;
			this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednLeftFouls.Location = new System.Drawing.Point(364, 462);
			this.lednLeftFouls.MaxValue = 9L;
			this.lednLeftFouls.Name = "lednLeftFouls";
			this.lednLeftFouls.PaddingHoriz = 8;
			this.lednLeftFouls.PaddingVertical = 7;
			this.lednLeftFouls.Size = new System.Drawing.Size(48, 71);
			this.lednLeftFouls.Spacing = 10;
			this.lednLeftFouls.TabIndex = 10;
			this.lednLeftFouls.Text = "8";
			//
			//lblLeftFouls
			//
			this.lblLeftFouls.BackColor = System.Drawing.Color.Transparent;
			lblLeftFouls.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblLeftFouls.ForeColor = System.Drawing.Color.Black;
			this.lblLeftFouls.Location = new System.Drawing.Point(324, 405);
			this.lblLeftFouls.Name = "lblLeftFouls";
			this.lblLeftFouls.Size = new System.Drawing.Size(129, 49);
			this.lblLeftFouls.TabIndex = 12;
			this.lblLeftFouls.Text = "FOULS";
			this.lblLeftFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftFouls.UseMnemonic = false;
			//
			//lednLeftScore
			//
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednLeftScore.FontSize = 75;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftScore.Location = new System.Drawing.Point(108, 146);
			this.lednLeftScore.MaxValue = 99L;
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 9;
			this.lednLeftScore.PaddingVertical = 8;
			this.lednLeftScore.Size = new System.Drawing.Size(115, 91);
			this.lednLeftScore.Spacing = 13;
			this.lednLeftScore.TabIndex = 1;
			this.lednLeftScore.Text = "88";
			//
			//lednRightFouls
			//
			this.lednRightFouls.BackColor = System.Drawing.Color.Black;
			this.lednRightFouls.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednRightFouls.FontSize = 57;
			this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednRightFouls.Location = new System.Drawing.Point(548, 462);
			this.lednRightFouls.MaxValue = 9L;
			this.lednRightFouls.Name = "lednRightFouls";
			this.lednRightFouls.PaddingHoriz = 8;
			this.lednRightFouls.PaddingVertical = 7;
			this.lednRightFouls.Size = new System.Drawing.Size(48, 71);
			this.lednRightFouls.Spacing = 10;
			this.lednRightFouls.TabIndex = 11;
			this.lednRightFouls.Text = "8";
			//
			//lblPeriod
			//
			this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
			lblPeriod.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblPeriod.ForeColor = System.Drawing.Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(338, 257);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(285, 49);
			this.lblPeriod.TabIndex = 6;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPeriod.UseMnemonic = false;
			//
			//lednRightScore
			//
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednRightScore.FontSize = 75;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightScore.Location = new System.Drawing.Point(740, 146);
			this.lednRightScore.MaxValue = 99L;
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 9;
			this.lednRightScore.PaddingVertical = 8;
			this.lednRightScore.Size = new System.Drawing.Size(115, 91);
			this.lednRightScore.Spacing = 13;
			this.lednRightScore.TabIndex = 2;
			this.lednRightScore.Text = "88";
			//
			//lblCreatedBy
			//
			lblCreatedBy.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(330, 213);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(300, 25);
			this.lblCreatedBy.TabIndex = 2;
			this.lblCreatedBy.Text = "www.vendor-site.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			//lednPeriod
			//
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednPeriod.FontSize = 57;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednPeriod.Location = new System.Drawing.Point(456, 310);
			this.lednPeriod.MaxValue = 9L;
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 8;
			this.lednPeriod.PaddingVertical = 7;
			this.lednPeriod.Size = new System.Drawing.Size(48, 71);
			this.lednPeriod.Spacing = 10;
			this.lednPeriod.TabIndex = 3;
			this.lednPeriod.Text = "9";
			//
			//picScoreboardLogoSmall
			//
			this.picScoreboardLogoSmall.Location = new System.Drawing.Point(430, 462);
			this.picScoreboardLogoSmall.Name = "picScoreboardLogoSmall";
			this.picScoreboardLogoSmall.Size = new System.Drawing.Size(100, 71);
			this.picScoreboardLogoSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogoSmall.TabIndex = 772;
			this.picScoreboardLogoSmall.TabStop = false;
			//
			//ctlHighlight
			//
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(406, 350);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 9;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1.0f;
			//
			//picTeamLogoRight
			//
			this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoRight.Location = new System.Drawing.Point(865, 146);
			this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(91, 91);
			this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 788;
			this.picTeamLogoRight.TabStop = false;
			//
			//picTeamLogoLeft
			//
			this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
			this.picTeamLogoLeft.Location = new System.Drawing.Point(7, 146);
			this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(91, 91);
			this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 792;
			this.picTeamLogoLeft.TabStop = false;
			//
			//lblTeamNameRight
			//
			this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
			lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(639, 81);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(317, 60);
			this.lblTeamNameRight.TabIndex = 10;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			//
			//lblTeamNameLeft
			//
			this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
			lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, 0);
			lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(7, 81);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(317, 60);
			this.lblTeamNameLeft.TabIndex = 3;
			this.lblTeamNameLeft.Text = "Team 1gy";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			//
			//tlpTop
			//
			this.tlpTop.ColumnCount = 3;
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
			this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
			this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
			this.tlpTop.Location = new System.Drawing.Point(7, 7);
			this.tlpTop.Name = "tlpTop";
			this.tlpTop.RowCount = 1;
			this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.tlpTop.Size = new System.Drawing.Size(946, 68);
			this.tlpTop.TabIndex = 0;
			//
			//shpMainClockBorder
			//
			this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
			this.shpMainClockBorder.BorderWidth = 6;
			this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Location = new System.Drawing.Point(338, 83);
			this.shpMainClockBorder.Name = "shpMainClockBorder";
			this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Size = new System.Drawing.Size(285, 119);
			//
			//ShapeContainer1
			//
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
				this.shpMainClockBorder
			});
			this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 26;
			this.ShapeContainer1.TabStop = false;
			//
			//picScoreboardLogoLarge
			//
			this.picScoreboardLogoLarge.Location = new System.Drawing.Point(338, 405);
			this.picScoreboardLogoLarge.Name = "picScoreboardLogoLarge";
			this.picScoreboardLogoLarge.Size = new System.Drawing.Size(285, 128);
			this.picScoreboardLogoLarge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogoLarge.TabIndex = 814;
			this.picScoreboardLogoLarge.TabStop = false;
			//
			//lblRightFouls
			//
			this.lblRightFouls.BackColor = System.Drawing.Color.Transparent;
			lblRightFouls.Font = new System.Drawing.Font("Arial", 21.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			lblRightFouls.ForeColor = System.Drawing.Color.Black;
			this.lblRightFouls.Location = new System.Drawing.Point(508, 405);
			this.lblRightFouls.Name = "lblRightFouls";
			this.lblRightFouls.Size = new System.Drawing.Size(129, 49);
			this.lblRightFouls.TabIndex = 815;
			this.lblRightFouls.Text = "FOULS";
			this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightFouls.UseMnemonic = false;
			//
			//ledtLeftPenaltyTime3
			//
			this.ledtLeftPenaltyTime3.BackColor = System.Drawing.Color.Black;
			this.ledtLeftPenaltyTime3.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtLeftPenaltyTime3.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtLeftPenaltyTime3.FontSize = 57;
			this.ledtLeftPenaltyTime3.ForeColor = System.Drawing.Color.Red;
			this.ledtLeftPenaltyTime3.Location = new System.Drawing.Point(147, 462);
			this.ledtLeftPenaltyTime3.Name = "ledtLeftPenaltyTime3";
			this.ledtLeftPenaltyTime3.PaddingHoriz = 8;
			this.ledtLeftPenaltyTime3.PaddingSeparator = 9;
			this.ledtLeftPenaltyTime3.PaddingVertical = 7;
			this.ledtLeftPenaltyTime3.Parts = new long[] {
				19L,
				99L
			};
			this.ledtLeftPenaltyTime3.SeparatorColor = System.Drawing.Color.White;
			this.ledtLeftPenaltyTime3.ShowSeparators = true;
			this.ledtLeftPenaltyTime3.Size = new System.Drawing.Size(163, 71);
			this.ledtLeftPenaltyTime3.Spacing = 10;
			this.ledtLeftPenaltyTime3.TabIndex = 9;
			this.ledtLeftPenaltyTime3.Text = "12:34";
			this.ledtLeftPenaltyTime3.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednLeftPlayerNumber3
			//
			this.lednLeftPlayerNumber3.BackColor = System.Drawing.Color.Black;
			this.lednLeftPlayerNumber3.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftPlayerNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftPlayerNumber3.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednLeftPlayerNumber3.FontSize = 57;
			this.lednLeftPlayerNumber3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftPlayerNumber3.Location = new System.Drawing.Point(27, 462);
			this.lednLeftPlayerNumber3.MaxValue = 99L;
			this.lednLeftPlayerNumber3.Name = "lednLeftPlayerNumber3";
			this.lednLeftPlayerNumber3.PaddingHoriz = 8;
			this.lednLeftPlayerNumber3.PaddingVertical = 7;
			this.lednLeftPlayerNumber3.Size = new System.Drawing.Size(90, 71);
			this.lednLeftPlayerNumber3.Spacing = 10;
			this.lednLeftPlayerNumber3.TabIndex = 8;
			this.lednLeftPlayerNumber3.Text = "88";
			//
			//ledtRightPenaltyTime3
			//
			this.ledtRightPenaltyTime3.BackColor = System.Drawing.Color.Black;
			this.ledtRightPenaltyTime3.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtRightPenaltyTime3.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ledtRightPenaltyTime3.FontSize = 57;
			this.ledtRightPenaltyTime3.ForeColor = System.Drawing.Color.Red;
			this.ledtRightPenaltyTime3.Location = new System.Drawing.Point(770, 462);
			this.ledtRightPenaltyTime3.Name = "ledtRightPenaltyTime3";
			this.ledtRightPenaltyTime3.PaddingHoriz = 8;
			this.ledtRightPenaltyTime3.PaddingSeparator = 9;
			this.ledtRightPenaltyTime3.PaddingVertical = 7;
			this.ledtRightPenaltyTime3.Parts = new long[] {
				19L,
				99L
			};
			this.ledtRightPenaltyTime3.SeparatorColor = System.Drawing.Color.White;
			this.ledtRightPenaltyTime3.ShowSeparators = true;
			this.ledtRightPenaltyTime3.Size = new System.Drawing.Size(163, 71);
			this.ledtRightPenaltyTime3.Spacing = 10;
			this.ledtRightPenaltyTime3.TabIndex = 17;
			this.ledtRightPenaltyTime3.Text = "12:34";
			this.ledtRightPenaltyTime3.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//lednRightPlayerNumber3
			//
			this.lednRightPlayerNumber3.BackColor = System.Drawing.Color.Black;
			this.lednRightPlayerNumber3.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightPlayerNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightPlayerNumber3.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lednRightPlayerNumber3.FontSize = 57;
			this.lednRightPlayerNumber3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightPlayerNumber3.Location = new System.Drawing.Point(650, 462);
			this.lednRightPlayerNumber3.MaxValue = 99L;
			this.lednRightPlayerNumber3.Name = "lednRightPlayerNumber3";
			this.lednRightPlayerNumber3.PaddingHoriz = 8;
			this.lednRightPlayerNumber3.PaddingVertical = 7;
			this.lednRightPlayerNumber3.Size = new System.Drawing.Size(90, 71);
			this.lednRightPlayerNumber3.Spacing = 10;
			this.lednRightPlayerNumber3.TabIndex = 16;
			this.lednRightPlayerNumber3.Text = "88";
			//
			//DisplayScreenHandball3Penalties
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ledtRightPenaltyTime3);
			this.Controls.Add(this.lednRightPlayerNumber3);
			this.Controls.Add(this.ledtLeftPenaltyTime3);
			this.Controls.Add(this.lednLeftPlayerNumber3);
			this.Controls.Add(this.lblRightFouls);
			this.Controls.Add(this.lednRightFouls);
			this.Controls.Add(this.lblLeftFouls);
			this.Controls.Add(this.lednLeftFouls);
			this.Controls.Add(this.picScoreboardLogoSmall);
			this.Controls.Add(this.picScoreboardLogoLarge);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.lednPeriod);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.tlpRightIndicators);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.tlpLeftIndicators);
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
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.Name = "DisplayScreenHandball3Penalties";
			this.Size = new System.Drawing.Size(960, 540);
			tlpRightIndicators.ResumeLayout(false);
			tlpLeftIndicators.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picPictureTopRightPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)picPictureTopLeftPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)picScoreboardLogoSmall).EndInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoRight).EndInit();
			((System.ComponentModel.ISupportInitialize)picTeamLogoLeft).EndInit();
			tlpTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picScoreboardLogoLarge).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MD.Common.ShapeList withEventsField_shpLeftIndicators;
		internal virtual MD.Common.ShapeList shpLeftIndicators {
			get { return withEventsField_shpLeftIndicators; }
			set { withEventsField_shpLeftIndicators = value; }
		}
		private System.Windows.Forms.TableLayoutPanel withEventsField_tlpLeftIndicators;
		internal virtual System.Windows.Forms.TableLayoutPanel tlpLeftIndicators {
			get { return withEventsField_tlpLeftIndicators; }
			set { withEventsField_tlpLeftIndicators = value; }
		}
		private MD.Common.ShapeList withEventsField_shpRightIndicators;
		internal virtual MD.Common.ShapeList shpRightIndicators {
			get { return withEventsField_shpRightIndicators; }
			set { withEventsField_shpRightIndicators = value; }
		}
		private System.Windows.Forms.TableLayoutPanel withEventsField_tlpRightIndicators;
		internal virtual System.Windows.Forms.TableLayoutPanel tlpRightIndicators {
			get { return withEventsField_tlpRightIndicators; }
			set { withEventsField_tlpRightIndicators = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblRightPenaltyTime;
		internal virtual System.Windows.Forms.Label lblRightPenaltyTime {
			get { return withEventsField_lblRightPenaltyTime; }
			set { withEventsField_lblRightPenaltyTime = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblRightPlayerNumber;
		internal virtual System.Windows.Forms.Label lblRightPlayerNumber {
			get { return withEventsField_lblRightPlayerNumber; }
			set { withEventsField_lblRightPlayerNumber = value; }
		}
		private System.Windows.Forms.PictureBox withEventsField_picPictureTopRightPicture;
		internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture {
			get { return withEventsField_picPictureTopRightPicture; }
			set { withEventsField_picPictureTopRightPicture = value; }
		}
		private System.Windows.Forms.PictureBox withEventsField_picPictureTopLeftPicture;
		internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture {
			get { return withEventsField_picPictureTopLeftPicture; }
			set { withEventsField_picPictureTopLeftPicture = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblLeftPenaltyTime;
		internal virtual System.Windows.Forms.Label lblLeftPenaltyTime {
			get { return withEventsField_lblLeftPenaltyTime; }
			set { withEventsField_lblLeftPenaltyTime = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblLeftPlayerNumber;
		internal virtual System.Windows.Forms.Label lblLeftPlayerNumber {
			get { return withEventsField_lblLeftPlayerNumber; }
			set { withEventsField_lblLeftPlayerNumber = value; }
		}
		private MD.LED.LEDTime withEventsField_ledtRightPenaltyTime2;
		internal virtual MD.LED.LEDTime ledtRightPenaltyTime2 {
			get { return withEventsField_ledtRightPenaltyTime2; }
			set {
				if (withEventsField_ledtRightPenaltyTime2 != null) {
					withEventsField_ledtRightPenaltyTime2.KeyDown -= ledtRightPenaltyTime2_KeyDown;
					withEventsField_ledtRightPenaltyTime2.Leave -= HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime2.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtRightPenaltyTime2 = value;
				if (withEventsField_ledtRightPenaltyTime2 != null) {
					withEventsField_ledtRightPenaltyTime2.KeyDown += ledtRightPenaltyTime2_KeyDown;
					withEventsField_ledtRightPenaltyTime2.Leave += HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime2.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednRightPlayerNumber2;
		internal virtual MD.LED.LEDNumber lednRightPlayerNumber2 {
			get { return withEventsField_lednRightPlayerNumber2; }
			set {
				if (withEventsField_lednRightPlayerNumber2 != null) {
					withEventsField_lednRightPlayerNumber2.KeyDown -= lednRightPlayerNumber2_KeyDown;
					withEventsField_lednRightPlayerNumber2.Leave -= HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber2.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednRightPlayerNumber2 = value;
				if (withEventsField_lednRightPlayerNumber2 != null) {
					withEventsField_lednRightPlayerNumber2.KeyDown += lednRightPlayerNumber2_KeyDown;
					withEventsField_lednRightPlayerNumber2.Leave += HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber2.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDTime withEventsField_ledtRightPenaltyTime1;
		internal virtual MD.LED.LEDTime ledtRightPenaltyTime1 {
			get { return withEventsField_ledtRightPenaltyTime1; }
			set {
				if (withEventsField_ledtRightPenaltyTime1 != null) {
					withEventsField_ledtRightPenaltyTime1.KeyDown -= ledtRightPenaltyTime1_KeyDown;
					withEventsField_ledtRightPenaltyTime1.Leave -= HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime1.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtRightPenaltyTime1 = value;
				if (withEventsField_ledtRightPenaltyTime1 != null) {
					withEventsField_ledtRightPenaltyTime1.KeyDown += ledtRightPenaltyTime1_KeyDown;
					withEventsField_ledtRightPenaltyTime1.Leave += HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime1.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednRightPlayerNumber1;
		internal virtual MD.LED.LEDNumber lednRightPlayerNumber1 {
			get { return withEventsField_lednRightPlayerNumber1; }
			set {
				if (withEventsField_lednRightPlayerNumber1 != null) {
					withEventsField_lednRightPlayerNumber1.KeyDown -= lednRightPlayerNumber1_KeyDown;
					withEventsField_lednRightPlayerNumber1.Leave -= HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber1.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednRightPlayerNumber1 = value;
				if (withEventsField_lednRightPlayerNumber1 != null) {
					withEventsField_lednRightPlayerNumber1.KeyDown += lednRightPlayerNumber1_KeyDown;
					withEventsField_lednRightPlayerNumber1.Leave += HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber1.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDTime withEventsField_ledtLeftPenaltyTime2;
		internal virtual MD.LED.LEDTime ledtLeftPenaltyTime2 {
			get { return withEventsField_ledtLeftPenaltyTime2; }
			set {
				if (withEventsField_ledtLeftPenaltyTime2 != null) {
					withEventsField_ledtLeftPenaltyTime2.KeyDown -= ledtLeftPenaltyTime2_KeyDown;
					withEventsField_ledtLeftPenaltyTime2.Leave -= HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime2.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtLeftPenaltyTime2 = value;
				if (withEventsField_ledtLeftPenaltyTime2 != null) {
					withEventsField_ledtLeftPenaltyTime2.KeyDown += ledtLeftPenaltyTime2_KeyDown;
					withEventsField_ledtLeftPenaltyTime2.Leave += HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime2.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednLeftPlayerNumber2;
		internal virtual MD.LED.LEDNumber lednLeftPlayerNumber2 {
			get { return withEventsField_lednLeftPlayerNumber2; }
			set {
				if (withEventsField_lednLeftPlayerNumber2 != null) {
					withEventsField_lednLeftPlayerNumber2.KeyDown -= lednLeftPlayerNumber2_KeyDown;
					withEventsField_lednLeftPlayerNumber2.Leave -= HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber2.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednLeftPlayerNumber2 = value;
				if (withEventsField_lednLeftPlayerNumber2 != null) {
					withEventsField_lednLeftPlayerNumber2.KeyDown += lednLeftPlayerNumber2_KeyDown;
					withEventsField_lednLeftPlayerNumber2.Leave += HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber2.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDTime withEventsField_ledtLeftPenaltyTime1;
		internal virtual MD.LED.LEDTime ledtLeftPenaltyTime1 {
			get { return withEventsField_ledtLeftPenaltyTime1; }
			set {
				if (withEventsField_ledtLeftPenaltyTime1 != null) {
					withEventsField_ledtLeftPenaltyTime1.KeyDown -= ledtLeftPenaltyTime1_KeyDown;
					withEventsField_ledtLeftPenaltyTime1.Leave -= HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime1.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtLeftPenaltyTime1 = value;
				if (withEventsField_ledtLeftPenaltyTime1 != null) {
					withEventsField_ledtLeftPenaltyTime1.KeyDown += ledtLeftPenaltyTime1_KeyDown;
					withEventsField_ledtLeftPenaltyTime1.Leave += HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime1.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednLeftPlayerNumber1;
		internal virtual MD.LED.LEDNumber lednLeftPlayerNumber1 {
			get { return withEventsField_lednLeftPlayerNumber1; }
			set {
				if (withEventsField_lednLeftPlayerNumber1 != null) {
					withEventsField_lednLeftPlayerNumber1.KeyDown -= lednLeftPlayerNumber1_KeyDown;
					withEventsField_lednLeftPlayerNumber1.Leave -= HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber1.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednLeftPlayerNumber1 = value;
				if (withEventsField_lednLeftPlayerNumber1 != null) {
					withEventsField_lednLeftPlayerNumber1.KeyDown += lednLeftPlayerNumber1_KeyDown;
					withEventsField_lednLeftPlayerNumber1.Leave += HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber1.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.Common.ContentDisplay withEventsField_cdTopDisplayContent;
		internal virtual MD.Common.ContentDisplay cdTopDisplayContent {
			get { return withEventsField_cdTopDisplayContent; }
			set { withEventsField_cdTopDisplayContent = value; }
		}
		private MD.LED.LEDTime withEventsField_ledtMainClock;
		internal virtual MD.LED.LEDTime ledtMainClock {
			get { return withEventsField_ledtMainClock; }
			set {
				if (withEventsField_ledtMainClock != null) {
					withEventsField_ledtMainClock.Leave -= HighlightElement_Leave;
					withEventsField_ledtMainClock.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtMainClock = value;
				if (withEventsField_ledtMainClock != null) {
					withEventsField_ledtMainClock.Leave += HighlightElement_Leave;
					withEventsField_ledtMainClock.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednLeftFouls;
		internal virtual MD.LED.LEDNumber lednLeftFouls {
			get { return withEventsField_lednLeftFouls; }
			set {
				if (withEventsField_lednLeftFouls != null) {
					withEventsField_lednLeftFouls.Leave -= HighlightElement_Leave;
					withEventsField_lednLeftFouls.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednLeftFouls = value;
				if (withEventsField_lednLeftFouls != null) {
					withEventsField_lednLeftFouls.Leave += HighlightElement_Leave;
					withEventsField_lednLeftFouls.Enter += HighlightElement_Enter;
				}
			}
		}
		private System.Windows.Forms.Label withEventsField_lblLeftFouls;
		internal virtual System.Windows.Forms.Label lblLeftFouls {
			get { return withEventsField_lblLeftFouls; }
			set { withEventsField_lblLeftFouls = value; }
		}
		private MD.LED.LEDNumber withEventsField_lednLeftScore;
		internal virtual MD.LED.LEDNumber lednLeftScore {
			get { return withEventsField_lednLeftScore; }
			set {
				if (withEventsField_lednLeftScore != null) {
					withEventsField_lednLeftScore.Leave -= HighlightElement_Leave;
					withEventsField_lednLeftScore.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednLeftScore = value;
				if (withEventsField_lednLeftScore != null) {
					withEventsField_lednLeftScore.Leave += HighlightElement_Leave;
					withEventsField_lednLeftScore.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednRightFouls;
		internal virtual MD.LED.LEDNumber lednRightFouls {
			get { return withEventsField_lednRightFouls; }
			set {
				if (withEventsField_lednRightFouls != null) {
					withEventsField_lednRightFouls.Leave -= HighlightElement_Leave;
					withEventsField_lednRightFouls.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednRightFouls = value;
				if (withEventsField_lednRightFouls != null) {
					withEventsField_lednRightFouls.Leave += HighlightElement_Leave;
					withEventsField_lednRightFouls.Enter += HighlightElement_Enter;
				}
			}
		}
		private System.Windows.Forms.Label withEventsField_lblPeriod;
		internal virtual System.Windows.Forms.Label lblPeriod {
			get { return withEventsField_lblPeriod; }
			set { withEventsField_lblPeriod = value; }
		}
		private MD.LED.LEDNumber withEventsField_lednRightScore;
		internal virtual MD.LED.LEDNumber lednRightScore {
			get { return withEventsField_lednRightScore; }
			set {
				if (withEventsField_lednRightScore != null) {
					withEventsField_lednRightScore.Leave -= HighlightElement_Leave;
					withEventsField_lednRightScore.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednRightScore = value;
				if (withEventsField_lednRightScore != null) {
					withEventsField_lednRightScore.Leave += HighlightElement_Leave;
					withEventsField_lednRightScore.Enter += HighlightElement_Enter;
				}
			}
		}
		private System.Windows.Forms.Label withEventsField_lblCreatedBy;
		internal virtual System.Windows.Forms.Label lblCreatedBy {
			get { return withEventsField_lblCreatedBy; }
			set { withEventsField_lblCreatedBy = value; }
		}
		private MD.LED.LEDNumber withEventsField_lednPeriod;
		internal virtual MD.LED.LEDNumber lednPeriod {
			get { return withEventsField_lednPeriod; }
			set {
				if (withEventsField_lednPeriod != null) {
					withEventsField_lednPeriod.Leave -= HighlightElement_Leave;
					withEventsField_lednPeriod.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednPeriod = value;
				if (withEventsField_lednPeriod != null) {
					withEventsField_lednPeriod.Leave += HighlightElement_Leave;
					withEventsField_lednPeriod.Enter += HighlightElement_Enter;
				}
			}
		}
		private System.Windows.Forms.PictureBox withEventsField_picScoreboardLogoSmall;
		internal virtual System.Windows.Forms.PictureBox picScoreboardLogoSmall {
			get { return withEventsField_picScoreboardLogoSmall; }
			set { withEventsField_picScoreboardLogoSmall = value; }
		}
		private MD.Common.Highlight withEventsField_ctlHighlight;
		internal virtual MD.Common.Highlight ctlHighlight {
			get { return withEventsField_ctlHighlight; }
			set { withEventsField_ctlHighlight = value; }
		}
		private System.Windows.Forms.PictureBox withEventsField_picTeamLogoRight;
		internal virtual System.Windows.Forms.PictureBox picTeamLogoRight {
			get { return withEventsField_picTeamLogoRight; }
			set { withEventsField_picTeamLogoRight = value; }
		}
		private System.Windows.Forms.PictureBox withEventsField_picTeamLogoLeft;
		internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft {
			get { return withEventsField_picTeamLogoLeft; }
			set { withEventsField_picTeamLogoLeft = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblTeamNameRight;
		internal virtual System.Windows.Forms.Label lblTeamNameRight {
			get { return withEventsField_lblTeamNameRight; }
			set { withEventsField_lblTeamNameRight = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblTeamNameLeft;
		internal virtual System.Windows.Forms.Label lblTeamNameLeft {
			get { return withEventsField_lblTeamNameLeft; }
			set { withEventsField_lblTeamNameLeft = value; }
		}
		private System.Windows.Forms.TableLayoutPanel withEventsField_tlpTop;
		internal virtual System.Windows.Forms.TableLayoutPanel tlpTop {
			get { return withEventsField_tlpTop; }
			set { withEventsField_tlpTop = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape withEventsField_shpMainClockBorder;
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder {
			get { return withEventsField_shpMainClockBorder; }
			set { withEventsField_shpMainClockBorder = value; }
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer withEventsField_ShapeContainer1;
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return withEventsField_ShapeContainer1; }
			set { withEventsField_ShapeContainer1 = value; }
		}
		private System.Windows.Forms.PictureBox withEventsField_picScoreboardLogoLarge;
		internal virtual System.Windows.Forms.PictureBox picScoreboardLogoLarge {
			get { return withEventsField_picScoreboardLogoLarge; }
			set { withEventsField_picScoreboardLogoLarge = value; }
		}
		private System.Windows.Forms.Label withEventsField_lblRightFouls;
		internal virtual System.Windows.Forms.Label lblRightFouls {
			get { return withEventsField_lblRightFouls; }
			set { withEventsField_lblRightFouls = value; }
		}
		private MD.LED.LEDTime withEventsField_ledtLeftPenaltyTime3;
		internal virtual MD.LED.LEDTime ledtLeftPenaltyTime3 {
			get { return withEventsField_ledtLeftPenaltyTime3; }
			set {
				if (withEventsField_ledtLeftPenaltyTime3 != null) {
					withEventsField_ledtLeftPenaltyTime3.KeyDown -= ledtLeftPenaltyTime3_KeyDown;
					withEventsField_ledtLeftPenaltyTime3.Leave -= HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime3.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtLeftPenaltyTime3 = value;
				if (withEventsField_ledtLeftPenaltyTime3 != null) {
					withEventsField_ledtLeftPenaltyTime3.KeyDown += ledtLeftPenaltyTime3_KeyDown;
					withEventsField_ledtLeftPenaltyTime3.Leave += HighlightElement_Leave;
					withEventsField_ledtLeftPenaltyTime3.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednLeftPlayerNumber3;
		internal virtual MD.LED.LEDNumber lednLeftPlayerNumber3 {
			get { return withEventsField_lednLeftPlayerNumber3; }
			set {
				if (withEventsField_lednLeftPlayerNumber3 != null) {
					withEventsField_lednLeftPlayerNumber3.KeyDown -= lednLeftPlayerNumber3_KeyDown;
					withEventsField_lednLeftPlayerNumber3.Leave -= HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber3.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednLeftPlayerNumber3 = value;
				if (withEventsField_lednLeftPlayerNumber3 != null) {
					withEventsField_lednLeftPlayerNumber3.KeyDown += lednLeftPlayerNumber3_KeyDown;
					withEventsField_lednLeftPlayerNumber3.Leave += HighlightElement_Leave;
					withEventsField_lednLeftPlayerNumber3.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDTime withEventsField_ledtRightPenaltyTime3;
		internal virtual MD.LED.LEDTime ledtRightPenaltyTime3 {
			get { return withEventsField_ledtRightPenaltyTime3; }
			set {
				if (withEventsField_ledtRightPenaltyTime3 != null) {
					withEventsField_ledtRightPenaltyTime3.KeyDown -= ledtRightPenaltyTime3_KeyDown;
					withEventsField_ledtRightPenaltyTime3.Leave -= HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime3.Enter -= HighlightElement_Enter;
				}
				withEventsField_ledtRightPenaltyTime3 = value;
				if (withEventsField_ledtRightPenaltyTime3 != null) {
					withEventsField_ledtRightPenaltyTime3.KeyDown += ledtRightPenaltyTime3_KeyDown;
					withEventsField_ledtRightPenaltyTime3.Leave += HighlightElement_Leave;
					withEventsField_ledtRightPenaltyTime3.Enter += HighlightElement_Enter;
				}
			}
		}
		private MD.LED.LEDNumber withEventsField_lednRightPlayerNumber3;
		internal virtual MD.LED.LEDNumber lednRightPlayerNumber3 {
			get { return withEventsField_lednRightPlayerNumber3; }
			set {
				if (withEventsField_lednRightPlayerNumber3 != null) {
					withEventsField_lednRightPlayerNumber3.KeyDown -= lednRightPlayerNumber3_KeyDown;
					withEventsField_lednRightPlayerNumber3.Leave -= HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber3.Enter -= HighlightElement_Enter;
				}
				withEventsField_lednRightPlayerNumber3 = value;
				if (withEventsField_lednRightPlayerNumber3 != null) {
					withEventsField_lednRightPlayerNumber3.KeyDown += lednRightPlayerNumber3_KeyDown;
					withEventsField_lednRightPlayerNumber3.Leave += HighlightElement_Leave;
					withEventsField_lednRightPlayerNumber3.Enter += HighlightElement_Enter;
				}
			}
		}
	}
}
