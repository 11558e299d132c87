using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {

        [DebuggerStepThrough()]
        private void InitializeComponentPart2() {
			chkShotClockScreenExpirationBorderShotClockExpires.Size = new Size(113, 17);
			chkShotClockScreenExpirationBorderShotClockExpires.TabIndex = 9;
			chkShotClockScreenExpirationBorderShotClockExpires.Text = "Shot clock expires";
			chkShotClockScreenExpirationBorderShotClockExpires.UseVisualStyleBackColor = true;
			// 
			// chkShotClockScreenExpirationBorderPeriodTimeExpires
			// 
			chkShotClockScreenExpirationBorderPeriodTimeExpires.AutoSize = true;
			chkShotClockScreenExpirationBorderPeriodTimeExpires.Location = new Point(47, 477);
			chkShotClockScreenExpirationBorderPeriodTimeExpires.Name = "chkShotClockScreenExpirationBorderPeriodTimeExpires";
			chkShotClockScreenExpirationBorderPeriodTimeExpires.Size = new Size(114, 17);
			chkShotClockScreenExpirationBorderPeriodTimeExpires.TabIndex = 8;
			chkShotClockScreenExpirationBorderPeriodTimeExpires.Text = "Period time expires";
			chkShotClockScreenExpirationBorderPeriodTimeExpires.UseVisualStyleBackColor = true;
			// 
			// lblShotClockScreenExpirationBorder
			// 
			lblShotClockScreenExpirationBorder.AutoSize = true;
			lblShotClockScreenExpirationBorder.Location = new Point(23, 461);
			lblShotClockScreenExpirationBorder.Name = "lblShotClockScreenExpirationBorder";
			lblShotClockScreenExpirationBorder.Size = new Size(242, 13);
			lblShotClockScreenExpirationBorder.TabIndex = 7;
			lblShotClockScreenExpirationBorder.Text = "Shot Clock Screen shows expiration border when:";
			// 
			// nsNumberOfRegularPeriodsInGame
			// 
			nsNumberOfRegularPeriodsInGame.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			nsNumberOfRegularPeriodsInGame.BoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
			nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
			nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
			nsNumberOfRegularPeriodsInGame.CanClear = false;
			nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
			nsNumberOfRegularPeriodsInGame.Increment = 1M;
			nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
			nsNumberOfRegularPeriodsInGame.IsEmpty = false;
			nsNumberOfRegularPeriodsInGame.Location = new Point(669, 350);
			nsNumberOfRegularPeriodsInGame.Maximum = 9M;
			nsNumberOfRegularPeriodsInGame.Minimum = 1M;
			nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
			nsNumberOfRegularPeriodsInGame.ReadOnly = false;
			nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
			nsNumberOfRegularPeriodsInGame.Size = new Size(65, 20);
			nsNumberOfRegularPeriodsInGame.TabIndex = 28;
			nsNumberOfRegularPeriodsInGame.TextAlign = HorizontalAlignment.Left;
			nsNumberOfRegularPeriodsInGame.Value = 1M;
			nsNumberOfRegularPeriodsInGame.ValueString = "1";
			// 
			// tsShotClockLength2
			// 
			tsShotClockLength2.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsShotClockLength2.BackColor = Color.Transparent;
			tsShotClockLength2.BoxWidthHours = 30L;
			tsShotClockLength2.BoxWidthMinutes = 25L;
			tsShotClockLength2.BoxWidthSeconds = 25L;
			tsShotClockLength2.ButtonWidth = 20;
			tsShotClockLength2.ButtonWidthAutoSize = false;
			tsShotClockLength2.CanClear = false;
			tsShotClockLength2.IsEmpty = false;
			tsShotClockLength2.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsShotClockLength2.LabelWidth = 279L;
			tsShotClockLength2.Location = new Point(2, -8);
			tsShotClockLength2.MaxHours = 0L;
			tsShotClockLength2.MaxMinutes = 0L;
			tsShotClockLength2.MaxSeconds = 99M;
			tsShotClockLength2.MinHours = 0L;
			tsShotClockLength2.MinMinutes = 0L;
			tsShotClockLength2.MinSeconds = 0M;
			tsShotClockLength2.Name = "tsShotClockLength2";
			tsShotClockLength2.SecondsDecimals = 0;
			tsShotClockLength2.ShowClearButton = false;
			tsShotClockLength2.Size = new Size(344, 20);
			tsShotClockLength2.TabIndex = 33;
			tsShotClockLength2.Time = TimeSpan.Parse("00:00:00");
			tsShotClockLength2.TimeFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsShotClockLength2.TimeLabel = "Shot clock duration 2:";
			tsShotClockLength2.Visible = false;
			// 
			// tsShotClockLength1
			// 
			tsShotClockLength1.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsShotClockLength1.BackColor = Color.Transparent;
			tsShotClockLength1.BoxWidthHours = 30L;
			tsShotClockLength1.BoxWidthMinutes = 25L;
			tsShotClockLength1.BoxWidthSeconds = 25L;
			tsShotClockLength1.ButtonWidth = 20;
			tsShotClockLength1.ButtonWidthAutoSize = false;
			tsShotClockLength1.CanClear = false;
			tsShotClockLength1.IsEmpty = false;
			tsShotClockLength1.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsShotClockLength1.LabelWidth = 279L;
			tsShotClockLength1.Location = new Point(483, 245);
			tsShotClockLength1.MaxHours = 0L;
			tsShotClockLength1.MaxMinutes = 0L;
			tsShotClockLength1.MaxSeconds = 99M;
			tsShotClockLength1.MinHours = 0L;
			tsShotClockLength1.MinMinutes = 0L;
			tsShotClockLength1.MinSeconds = 0M;
			tsShotClockLength1.Name = "tsShotClockLength1";
			tsShotClockLength1.SecondsDecimals = 0;
			tsShotClockLength1.ShowClearButton = false;
			tsShotClockLength1.Size = new Size(344, 20);
			tsShotClockLength1.TabIndex = 25;
			tsShotClockLength1.Time = TimeSpan.Parse("00:00:00");
			tsShotClockLength1.TimeFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsShotClockLength1.TimeLabel = "Shot clock duration:";
			// 
			// tsTimeout2
			// 
			tsTimeout2.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsTimeout2.BackColor = Color.Transparent;
			tsTimeout2.BoxWidthHours = 30L;
			tsTimeout2.BoxWidthMinutes = 25L;
			tsTimeout2.BoxWidthSeconds = 25L;
			tsTimeout2.ButtonWidth = 20;
			tsTimeout2.ButtonWidthAutoSize = false;
			tsTimeout2.CanClear = false;
			tsTimeout2.IsEmpty = false;
			tsTimeout2.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTimeout2.LabelWidth = 177L;
			tsTimeout2.Location = new Point(510, 172);
			tsTimeout2.MaxHours = 0L;
			tsTimeout2.MaxMinutes = 99L;
			tsTimeout2.MaxSeconds = 59M;
			tsTimeout2.MinHours = 0L;
			tsTimeout2.MinMinutes = 0L;
			tsTimeout2.MinSeconds = 0M;
			tsTimeout2.Name = "tsTimeout2";
			tsTimeout2.SecondsDecimals = 0;
			tsTimeout2.ShowClearButton = false;
			tsTimeout2.Size = new Size(317, 20);
			tsTimeout2.TabIndex = 20;
			tsTimeout2.Time = TimeSpan.Parse("00:00:00");
			tsTimeout2.TimeFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTimeout2.TimeLabel = "Timeout duration:";
			// 
			// tsTimeout1
			// 
			tsTimeout1.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsTimeout1.BackColor = Color.Transparent;
			tsTimeout1.BoxWidthHours = 30L;
			tsTimeout1.BoxWidthMinutes = 25L;
			tsTimeout1.BoxWidthSeconds = 25L;
			tsTimeout1.ButtonWidth = 20;
			tsTimeout1.ButtonWidthAutoSize = false;
			tsTimeout1.CanClear = false;
			tsTimeout1.IsEmpty = false;
			tsTimeout1.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTimeout1.LabelWidth = 177L;
			tsTimeout1.Location = new Point(510, 80);
			tsTimeout1.MaxHours = 0L;
			tsTimeout1.MaxMinutes = 99L;
			tsTimeout1.MaxSeconds = 59M;
			tsTimeout1.MinHours = 0L;
			tsTimeout1.MinMinutes = 0L;
			tsTimeout1.MinSeconds = 0M;
			tsTimeout1.Name = "tsTimeout1";
			tsTimeout1.SecondsDecimals = 0;
			tsTimeout1.ShowClearButton = false;
			tsTimeout1.Size = new Size(317, 20);
			tsTimeout1.TabIndex = 14;
			tsTimeout1.Time = TimeSpan.Parse("00:00:00");
			tsTimeout1.TimeFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTimeout1.TimeLabel = "Timeout duration:";
			// 
			// tsPeriodLength
			// 
			tsPeriodLength.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsPeriodLength.BackColor = Color.Transparent;
			tsPeriodLength.BoxWidthHours = 30L;
			tsPeriodLength.BoxWidthMinutes = 25L;
			tsPeriodLength.BoxWidthSeconds = 25L;
			tsPeriodLength.ButtonWidth = 20;
			tsPeriodLength.ButtonWidthAutoSize = false;
			tsPeriodLength.CanClear = false;
			tsPeriodLength.IsEmpty = false;
			tsPeriodLength.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsPeriodLength.LabelWidth = 204L;
			tsPeriodLength.Location = new Point(483, 35);
			tsPeriodLength.MaxHours = 0L;
			tsPeriodLength.MaxMinutes = 99L;
			tsPeriodLength.MaxSeconds = 59M;
			tsPeriodLength.MinHours = 0L;
			tsPeriodLength.MinMinutes = 0L;
			tsPeriodLength.MinSeconds = 0M;
			tsPeriodLength.Name = "tsPeriodLength";
			tsPeriodLength.SecondsDecimals = 0;
			tsPeriodLength.ShowClearButton = false;
			tsPeriodLength.Size = new Size(344, 20);
			tsPeriodLength.TabIndex = 12;
			tsPeriodLength.Time = TimeSpan.Parse("00:00:00");
			tsPeriodLength.TimeFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsPeriodLength.TimeLabel = "Period time duration:";
			// 
			// cdsPeriodClockDirection
			// 
			cdsPeriodClockDirection.BackColor = Color.Transparent;
			cdsPeriodClockDirection.BoxWidth = 70L;
			cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
			cdsPeriodClockDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
			cdsPeriodClockDirection.LabelWidth = 140L;
			cdsPeriodClockDirection.Location = new Point(483, 298);
			cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
			cdsPeriodClockDirection.Size = new Size(210, 21);
			cdsPeriodClockDirection.TabIndex = 26;
			// 
			// cboOvertimePeriodIndicator
			// 
			cboOvertimePeriodIndicator.DropDownStyle = ComboBoxStyle.DropDownList;
			cboOvertimePeriodIndicator.FormattingEnabled = true;
			cboOvertimePeriodIndicator.Items.AddRange(new object[] {
				"A", "b", "C", "c", "d", "E", "F", "g", "H", "h", "I",
				"i", "J", "L", "o", "P", "S", "U", "u", "y", "-"});
			cboOvertimePeriodIndicator.Location = new Point(616, 378);
			cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
			cboOvertimePeriodIndicator.Size = new Size(47, 21);
			cboOvertimePeriodIndicator.TabIndex = 30;
			// 
			// lblOvertimePeriodIndicator
			// 
			lblOvertimePeriodIndicator.AutoSize = true;
			lblOvertimePeriodIndicator.Location = new Point(483, 381);
			lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
			lblOvertimePeriodIndicator.Size = new Size(127, 13);
			lblOvertimePeriodIndicator.TabIndex = 29;
			lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
			// 
			// lblNumberOfRegularPeriodsInGame
			// 
			lblNumberOfRegularPeriodsInGame.AutoSize = true;
			lblNumberOfRegularPeriodsInGame.Location = new Point(483, 354);
			lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
			lblNumberOfRegularPeriodsInGame.Size = new Size(180, 13);
			lblNumberOfRegularPeriodsInGame.TabIndex = 27;
			lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			Label3.Location = new Point(694, 19);
			Label3.Name = "Label3";
			Label3.Size = new Size(51, 13);
			Label3.TabIndex = 10;
			Label3.Text = "Minutes";
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			Label4.Location = new Point(767, 19);
			Label4.Name = "Label4";
			Label4.Size = new Size(56, 13);
			Label4.TabIndex = 11;
			Label4.Text = "Seconds";
			// 
			// tabTeams
			// 
			tabTeams.Controls.Add(Button2);
			tabTeams.Controls.Add(Button1);
			tabTeams.Controls.Add(btnTeam2Import);
			tabTeams.Controls.Add(btnTeam2Export);
			tabTeams.Controls.Add(gbTeam2);
			tabTeams.Controls.Add(btnTeam1Import);
			tabTeams.Controls.Add(btnTeam1Export);
			tabTeams.Controls.Add(gbTeam1);
			tabTeams.Location = new Point(4, 22);
			tabTeams.Name = "tabTeams";
			tabTeams.Size = new Size(952, 567);
			tabTeams.TabIndex = 6;
			tabTeams.Text = "Teams";
			tabTeams.UseVisualStyleBackColor = true;
			// 
			// Button2
			// 
			Button2.Image = Hockey_Scoreboard_Pro.My.Resources.Resources.file_export;
			Button2.Location = new Point(337, 49);
			Button2.Name = "Button2";
			Button2.Size = new Size(23, 23);
			Button2.TabIndex = 6;
			Button2.UseVisualStyleBackColor = true;
			Button2.Visible = false;
			// 
			// Button1
			// 
			Button1.Image = Hockey_Scoreboard_Pro.My.Resources.Resources.file_import;
			Button1.Location = new Point(366, 49);
			Button1.Name = "Button1";
			Button1.Size = new Size(23, 23);
			Button1.TabIndex = 7;
			Button1.UseVisualStyleBackColor = true;
			Button1.Visible = false;
			// 
			// btnTeam2Import
			// 
			btnTeam2Import.Location = new Point(695, 90);
			btnTeam2Import.Name = "btnTeam2Import";
			btnTeam2Import.Size = new Size(56, 23);
			btnTeam2Import.TabIndex = 5;
			btnTeam2Import.Text = "Import";
			btnTeam2Import.UseVisualStyleBackColor = true;
			// 
			// btnTeam2Export
			// 
			btnTeam2Export.Location = new Point(634, 90);
			btnTeam2Export.Name = "btnTeam2Export";
			btnTeam2Export.Size = new Size(56, 23);
			btnTeam2Export.TabIndex = 4;
			btnTeam2Export.Text = "Export";
			btnTeam2Export.UseVisualStyleBackColor = true;
			// 
			// gbTeam2
			// 
			gbTeam2.Controls.Add(tsTeamNameTeam2);
			gbTeam2.Controls.Add(psTeamLogoTeam2);
			gbTeam2.Location = new Point(546, 95);
			gbTeam2.Name = "gbTeam2";
			gbTeam2.Size = new Size(222, 216);
			gbTeam2.TabIndex = 3;
			gbTeam2.TabStop = false;
			gbTeam2.Text = "Team 2:";
			// 
			// tsTeamNameTeam2
			// 
			tsTeamNameTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsTeamNameTeam2.BackColor = Color.Transparent;
			tsTeamNameTeam2.BoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTeamNameTeam2.BoxWidth = 100L;
			tsTeamNameTeam2.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsTeamNameTeam2.LabelWidth = 80L;
			tsTeamNameTeam2.Location = new Point(17, 32);
			tsTeamNameTeam2.MaxLength = 24;
			tsTeamNameTeam2.Name = "tsTeamNameTeam2";
			tsTeamNameTeam2.SelectionLength = 0;
			tsTeamNameTeam2.SelectionStart = 0;
			tsTeamNameTeam2.Size = new Size(180, 20);
			tsTeamNameTeam2.TabIndex = 0;
			tsTeamNameTeam2.Text = null;
			tsTeamNameTeam2.TextLabel = "Team name:";
			tsTeamNameTeam2.UseSystemPasswordChar = false;
			// 
			// psTeamLogoTeam2
			// 
			psTeamLogoTeam2.BackColor = Color.Transparent;
			psTeamLogoTeam2.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			psTeamLogoTeam2.ChangeButtonText = "Change";
			psTeamLogoTeam2.ClearButtonText = "Clear";
			psTeamLogoTeam2.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			psTeamLogoTeam2.Location = new Point(17, 58);
			psTeamLogoTeam2.Name = "psTeamLogoTeam2";
			psTeamLogoTeam2.Picture = null;
			psTeamLogoTeam2.PictureLabel = "Logo:";
			psTeamLogoTeam2.PictureSize = new Size(125, 125);
			psTeamLogoTeam2.Size = new Size(188, 141);
			psTeamLogoTeam2.TabIndex = 1;
			// 
			// btnTeam1Import
			// 
			btnTeam1Import.Location = new Point(333, 90);
			btnTeam1Import.Name = "btnTeam1Import";
			btnTeam1Import.Size = new Size(56, 23);
			btnTeam1Import.TabIndex = 2;
			btnTeam1Import.Text = "Import";
			btnTeam1Import.UseVisualStyleBackColor = true;
			// 
			// btnTeam1Export
			// 
			btnTeam1Export.Location = new Point(272, 90);
			btnTeam1Export.Name = "btnTeam1Export";
			btnTeam1Export.Size = new Size(56, 23);
			btnTeam1Export.TabIndex = 1;
			btnTeam1Export.Text = "Export";
			btnTeam1Export.UseVisualStyleBackColor = true;
			// 
			// gbTeam1
			// 
			gbTeam1.Controls.Add(tsTeamNameTeam1);
			gbTeam1.Controls.Add(psTeamLogoTeam1);
			gbTeam1.Location = new Point(184, 95);
			gbTeam1.Name = "gbTeam1";
			gbTeam1.Size = new Size(222, 216);
			gbTeam1.TabIndex = 0;
			gbTeam1.TabStop = false;
			gbTeam1.Text = "Team1:";
			// 
			// tsTeamNameTeam1
			// 
			tsTeamNameTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
			tsTeamNameTeam1.BackColor = Color.Transparent;
			tsTeamNameTeam1.BoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tsTeamNameTeam1.BoxWidth = 100L;
			tsTeamNameTeam1.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			tsTeamNameTeam1.LabelWidth = 80L;
			tsTeamNameTeam1.Location = new Point(17, 32);
			tsTeamNameTeam1.MaxLength = 24;
			tsTeamNameTeam1.Name = "tsTeamNameTeam1";
			tsTeamNameTeam1.SelectionLength = 0;
			tsTeamNameTeam1.SelectionStart = 0;
			tsTeamNameTeam1.Size = new Size(180, 20);
			tsTeamNameTeam1.TabIndex = 0;
			tsTeamNameTeam1.Text = null;
			tsTeamNameTeam1.TextLabel = "Team name:";
			tsTeamNameTeam1.UseSystemPasswordChar = false;
			// 
			// psTeamLogoTeam1
			// 
			psTeamLogoTeam1.BackColor = Color.Transparent;
			psTeamLogoTeam1.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			psTeamLogoTeam1.ChangeButtonText = "Change";
			psTeamLogoTeam1.ClearButtonText = "Clear";
			psTeamLogoTeam1.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			psTeamLogoTeam1.Location = new Point(17, 58);
			psTeamLogoTeam1.Name = "psTeamLogoTeam1";
			psTeamLogoTeam1.Picture = null;
			psTeamLogoTeam1.PictureLabel = "Logo:";
			psTeamLogoTeam1.PictureSize = new Size(125, 125);
			psTeamLogoTeam1.Size = new Size(188, 141);
			psTeamLogoTeam1.TabIndex = 1;
			// 
			// tabScreenConfiguration
			// 
			tabScreenConfiguration.Controls.Add(tlpScreenConfiguration);
			tabScreenConfiguration.Location = new Point(4, 22);
			tabScreenConfiguration.Name = "tabScreenConfiguration";
			tabScreenConfiguration.Size = new Size(952, 567);
			tabScreenConfiguration.TabIndex = 3;
			tabScreenConfiguration.Text = "Screen Configuration";
			tabScreenConfiguration.UseVisualStyleBackColor = true;
			// 
			// tlpScreenConfiguration
			// 
			tlpScreenConfiguration.ColumnCount = 1;
			tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0F));
			tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0F));
			tlpScreenConfiguration.Controls.Add(tlpScreenConfigurationMain, 0, 0);
			tlpScreenConfiguration.Dock = DockStyle.Fill;
			tlpScreenConfiguration.Location = new Point(0, 0);
			tlpScreenConfiguration.Name = "tlpScreenConfiguration";
			tlpScreenConfiguration.RowCount = 1;
			tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0F));
			tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Absolute, 74.0F));
			tlpScreenConfiguration.Size = new Size(952, 567);
			tlpScreenConfiguration.TabIndex = 0;
			// 
			// tlpScreenConfigurationMain
			// 
			tlpScreenConfigurationMain.Anchor = AnchorStyles.Top;
			tlpScreenConfigurationMain.AutoSize = true;
			tlpScreenConfigurationMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpScreenConfigurationMain.ColumnCount = 1;
			tlpScreenConfigurationMain.ColumnStyles.Add(new ColumnStyle());
			tlpScreenConfigurationMain.Controls.Add(gbBackgroundPictures, 0, 1);
			tlpScreenConfigurationMain.Controls.Add(tlpScreenConfigurationItems, 0, 0);
			tlpScreenConfigurationMain.Location = new Point(318, 0);
			tlpScreenConfigurationMain.Margin = new Padding(0);
			tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
			tlpScreenConfigurationMain.RowCount = 2;
			tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
			tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
			tlpScreenConfigurationMain.Size = new Size(316, 361);
			tlpScreenConfigurationMain.TabIndex = 0;
			// 
			// gbBackgroundPictures
			// 
			gbBackgroundPictures.Anchor = AnchorStyles.Top;
			gbBackgroundPictures.Controls.Add(psPictureBackgroundPictureShotClockScreen);
			gbBackgroundPictures.Controls.Add(psPictureBackgroundPictureDisplayScreen);
			gbBackgroundPictures.Location = new Point(0, 225);
			gbBackgroundPictures.Margin = new Padding(0, 30, 0, 0);
			gbBackgroundPictures.Name = "gbBackgroundPictures";
			gbBackgroundPictures.Size = new Size(316, 136);
			gbBackgroundPictures.TabIndex = 1;
			gbBackgroundPictures.TabStop = false;
			gbBackgroundPictures.Text = "Screen background pictures:";
			// 
			// psPictureBackgroundPictureShotClockScreen
			// 
			psPictureBackgroundPictureShotClockScreen.BackColor = Color.Transparent;
			psPictureBackgroundPictureShotClockScreen.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			psPictureBackgroundPictureShotClockScreen.ChangeButtonText = "Change";
			psPictureBackgroundPictureShotClockScreen.ClearButtonText = "Clear";
			psPictureBackgroundPictureShotClockScreen.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			psPictureBackgroundPictureShotClockScreen.Location = new Point(163, 30);
			psPictureBackgroundPictureShotClockScreen.Name = "psPictureBackgroundPictureShotClockScreen";
			psPictureBackgroundPictureShotClockScreen.Picture = null;
			psPictureBackgroundPictureShotClockScreen.PictureLabel = "Shot Clock Screen:";
			psPictureBackgroundPictureShotClockScreen.PictureSize = new Size(75, 75);
			psPictureBackgroundPictureShotClockScreen.Size = new Size(138, 91);
			psPictureBackgroundPictureShotClockScreen.TabIndex = 1;
			// 
			// psPictureBackgroundPictureDisplayScreen
			// 
			psPictureBackgroundPictureDisplayScreen.BackColor = Color.Transparent;
			psPictureBackgroundPictureDisplayScreen.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
			psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
			psPictureBackgroundPictureDisplayScreen.LabelFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			psPictureBackgroundPictureDisplayScreen.Location = new Point(15, 30);
			psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
			psPictureBackgroundPictureDisplayScreen.Picture = null;
			psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
			psPictureBackgroundPictureDisplayScreen.PictureSize = new Size(75, 75);
			psPictureBackgroundPictureDisplayScreen.Size = new Size(138, 91);
			psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
			// 
			// tlpScreenConfigurationItems
			// 
			tlpScreenConfigurationItems.Anchor = AnchorStyles.Top;
			tlpScreenConfigurationItems.AutoSize = true;
			tlpScreenConfigurationItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpScreenConfigurationItems.ColumnCount = 1;
			tlpScreenConfigurationItems.ColumnStyles.Add(new ColumnStyle());
			tlpScreenConfigurationItems.Controls.Add(pnlScoreBanner, 0, 1);
			tlpScreenConfigurationItems.Controls.Add(pssScreens, 0, 0);
			tlpScreenConfigurationItems.Location = new Point(10, 3);
			tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
			tlpScreenConfigurationItems.RowCount = 2;
			tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
			tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
			tlpScreenConfigurationItems.Size = new Size(295, 189);
			tlpScreenConfigurationItems.TabIndex = 0;

			pnlScoreBanner.AutoSize = true;
			pnlScoreBanner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pnlScoreBanner.Controls.Add(btnResetScoreBannerWindowState);
			pnlScoreBanner.Controls.Add(chkShowScoreBanner);
			pnlScoreBanner.Location = new Point(3, 163);
			pnlScoreBanner.Name = "pnlScoreBanner";
			pnlScoreBanner.Size = new Size(289, 23);
			pnlScoreBanner.TabIndex = 1;
			// 
			// btnResetScoreBannerWindowState
			// 
			btnResetScoreBannerWindowState.Location = new Point(164, 0);
			btnResetScoreBannerWindowState.Margin = new Padding(0);
			btnResetScoreBannerWindowState.Name = "btnResetScoreBannerWindowState";
			btnResetScoreBannerWindowState.Size = new Size(125, 23);
			btnResetScoreBannerWindowState.TabIndex = 1;
			btnResetScoreBannerWindowState.Text = "Reset Size/Position";
			btnResetScoreBannerWindowState.UseVisualStyleBackColor = true;
			// 
			// chkShowScoreBanner
			// 
			chkShowScoreBanner.AutoSize = true;
			chkShowScoreBanner.Location = new Point(0, 4);
			chkShowScoreBanner.Margin = new Padding(0);
			chkShowScoreBanner.Name = "chkShowScoreBanner";
			chkShowScoreBanner.Size = new Size(158, 17);
			chkShowScoreBanner.TabIndex = 0;
			chkShowScoreBanner.Text = "Show Score Banner Screen";
			chkShowScoreBanner.UseVisualStyleBackColor = true;
			// 
			// pssScreens
			// 
			pssScreens.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			pssScreens.Location = new Point(3, 40);
			pssScreens.Margin = new Padding(3, 40, 3, 20);
			pssScreens.Name = "pssScreens";
			pssScreens.ScreenSetupLinkVisible = true;
			pssScreens.Size = new Size(100, 100);
			pssScreens.TabIndex = 0;
			// 
			// tabVideos
			// 
			tabVideos.Controls.Add(chkVideosEnabled);
			tabVideos.Controls.Add(vpsVideoPlayer);
			tabVideos.Location = new Point(4, 22);
			tabVideos.Name = "tabVideos";
			tabVideos.Size = new Size(952, 567);
			tabVideos.TabIndex = 7;
			tabVideos.Text = "Videos";
			tabVideos.UseVisualStyleBackColor = true;
			// 
			// chkVideosEnabled
			// 
			chkVideosEnabled.AutoSize = true;
			chkVideosEnabled.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			chkVideosEnabled.Location = new Point(304, 31);
			chkVideosEnabled.Name = "chkVideosEnabled";
			chkVideosEnabled.Size = new Size(106, 17);
			chkVideosEnabled.TabIndex = 0;
			chkVideosEnabled.Text = "Enable videos";
			chkVideosEnabled.UseVisualStyleBackColor = true;
			// 
			// vpsVideoPlayer
			// 
			vpsVideoPlayer.BackColor = Color.Transparent;
			vpsVideoPlayer.Location = new Point(334, 65);
			vpsVideoPlayer.Name = "vpsVideoPlayer";
			vpsVideoPlayer.Options = null;
			vpsVideoPlayer.ProgramName = null;
			vpsVideoPlayer.Size = new Size(314, 369);
			vpsVideoPlayer.TabIndex = 1;
			// 
			// tabKeys
			// 
			tabKeys.Controls.Add(ksHornSound);
			tabKeys.Controls.Add(ksRemovePenalty);
			tabKeys.Controls.Add(ksSinglePenaltyStop);
			tabKeys.Controls.Add(ksSinglePenaltyStart);
			tabKeys.Controls.Add(ksAllPenaltiesStop);
			tabKeys.Controls.Add(ksAllPenaltiesStart);
			tabKeys.Controls.Add(ksAllClocksStop);
			tabKeys.Controls.Add(ksAllClocksStart);
			tabKeys.Controls.Add(ksShowCorrectionScreen);
			tabKeys.Controls.Add(lblKeysShotClock);
			tabKeys.Controls.Add(ksStopShotClock);
			tabKeys.Controls.Add(ksStartShotClock);
			tabKeys.Controls.Add(ksPeriodClockStop);
			tabKeys.Controls.Add(ksPeriodClockStart);
			tabKeys.Controls.Add(btnKeysPrint);
			tabKeys.Controls.Add(btnKeysReset);
			tabKeys.Controls.Add(lblKeysOther);
			tabKeys.Controls.Add(lblKeysGoal);
			tabKeys.Controls.Add(lblKeysPeriod);
			tabKeys.Controls.Add(lblKeysClock);
			tabKeys.Controls.Add(lblKeysClick);
			tabKeys.Controls.Add(lblKeysTeam2);
			tabKeys.Controls.Add(lblKeysTeam1);
			tabKeys.Controls.Add(ksTeam2ShotsOnGoalMinus1);
			tabKeys.Controls.Add(ksTeam2ShotsOnGoalPlus1);
			tabKeys.Controls.Add(ksTeam2ScoreMinus1);
			tabKeys.Controls.Add(ksTeam2ScorePlus2);
			tabKeys.Controls.Add(ksTeam2ScorePlus1);
			tabKeys.Controls.Add(ksTeam1ShotsOnGoalMinus1);
			tabKeys.Controls.Add(ksTeam1ShotsOnGoalPlus1);
			tabKeys.Controls.Add(ksTeam1ScoreMinus1);
			tabKeys.Controls.Add(ksTeam1ScorePlus2);
			tabKeys.Controls.Add(ksTeam1ScorePlus1);
			tabKeys.Controls.Add(ksShowScoreboard);
			tabKeys.Controls.Add(ksBuzzerSound);
			tabKeys.Controls.Add(ksNewGame);
			tabKeys.Controls.Add(ksClearValue);
			tabKeys.Controls.Add(ksGoalNone);
			tabKeys.Controls.Add(ksGoalTeam2);
			tabKeys.Controls.Add(ksGoalTeam1);
			tabKeys.Controls.Add(ksPeriodMinus1);
			tabKeys.Controls.Add(ksPeriodPlus1);
			tabKeys.Controls.Add(ksShowGameClockTimeOfDay);
			tabKeys.Controls.Add(ksResetShotClock2);
			tabKeys.Controls.Add(ksResetShotClock1);
			tabKeys.Controls.Add(ksTimeout2);
			tabKeys.Controls.Add(ksTimeout1);
			tabKeys.Controls.Add(ksPeriodClockReset);
			tabKeys.Location = new Point(4, 22);
			tabKeys.Name = "tabKeys";
			tabKeys.Padding = new Padding(3);
			tabKeys.Size = new Size(952, 567);
			tabKeys.TabIndex = 0;
			tabKeys.Text = "Keys";
			tabKeys.UseVisualStyleBackColor = true;
			// 
			// ksHornSound
			// 
			ksHornSound.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksHornSound.BackColor = Color.Transparent;
			ksHornSound.BackColorActive = Color.Yellow;
			ksHornSound.BoxWidth = 100L;
			ksHornSound.KeyCode = Keys.None;
			ksHornSound.KeyLabel = "Horn sound:";
			ksHornSound.KeyName = null;
			ksHornSound.LabelWidth = 160L;
			ksHornSound.Location = new Point(273, 411);
			ksHornSound.Name = "ksHornSound";
			ksHornSound.RemoveButtonVisible = true;
			ksHornSound.Size = new Size(280, 20);
			ksHornSound.TabIndex = 41;
			// 
			// ksRemovePenalty
			// 
			ksRemovePenalty.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksRemovePenalty.BackColor = Color.Transparent;
			ksRemovePenalty.BackColorActive = Color.Yellow;
			ksRemovePenalty.BoxWidth = 100L;
			ksRemovePenalty.KeyCode = Keys.None;
			ksRemovePenalty.KeyLabel = "Remove penalty:";
			ksRemovePenalty.KeyName = null;
			ksRemovePenalty.LabelWidth = 180L;
			ksRemovePenalty.Location = new Point(632, 307);
			ksRemovePenalty.Name = "ksRemovePenalty";
			ksRemovePenalty.RemoveButtonVisible = true;
			ksRemovePenalty.Size = new Size(300, 20);
			ksRemovePenalty.TabIndex = 23;
			// 
			// ksSinglePenaltyStop
			// 
			ksSinglePenaltyStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksSinglePenaltyStop.BackColor = Color.Transparent;
			ksSinglePenaltyStop.BackColorActive = Color.Yellow;
			ksSinglePenaltyStop.BoxWidth = 100L;
			ksSinglePenaltyStop.KeyCode = Keys.None;
			ksSinglePenaltyStop.KeyLabel = "Stop penalty time:";
			ksSinglePenaltyStop.KeyName = null;
			ksSinglePenaltyStop.LabelWidth = 180L;
			ksSinglePenaltyStop.Location = new Point(632, 281);
			ksSinglePenaltyStop.Name = "ksSinglePenaltyStop";
			ksSinglePenaltyStop.RemoveButtonVisible = true;
			ksSinglePenaltyStop.Size = new Size(300, 20);
			ksSinglePenaltyStop.TabIndex = 22;
			// 
			// ksSinglePenaltyStart
			// 
			ksSinglePenaltyStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksSinglePenaltyStart.BackColor = Color.Transparent;
			ksSinglePenaltyStart.BackColorActive = Color.Yellow;
			ksSinglePenaltyStart.BoxWidth = 100L;
			ksSinglePenaltyStart.KeyCode = Keys.None;
			ksSinglePenaltyStart.KeyLabel = "Start penalty time:";
			ksSinglePenaltyStart.KeyName = null;
			ksSinglePenaltyStart.LabelWidth = 180L;
			ksSinglePenaltyStart.Location = new Point(632, 255);
			ksSinglePenaltyStart.Name = "ksSinglePenaltyStart";
			ksSinglePenaltyStart.RemoveButtonVisible = true;
			ksSinglePenaltyStart.Size = new Size(300, 20);
			ksSinglePenaltyStart.TabIndex = 21;
			// 
			// ksAllPenaltiesStop
			// 
			ksAllPenaltiesStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksAllPenaltiesStop.BackColor = Color.Transparent;
			ksAllPenaltiesStop.BackColorActive = Color.Yellow;
			ksAllPenaltiesStop.BoxWidth = 100L;
			ksAllPenaltiesStop.KeyCode = Keys.None;
			ksAllPenaltiesStop.KeyLabel = "Stop all penalties:";
			ksAllPenaltiesStop.KeyName = null;
			ksAllPenaltiesStop.LabelWidth = 180L;
			ksAllPenaltiesStop.Location = new Point(632, 229);
			ksAllPenaltiesStop.Name = "ksAllPenaltiesStop";
			ksAllPenaltiesStop.RemoveButtonVisible = true;
			ksAllPenaltiesStop.Size = new Size(300, 20);
			ksAllPenaltiesStop.TabIndex = 20;
			// 
			// ksAllPenaltiesStart
			// 
			ksAllPenaltiesStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksAllPenaltiesStart.BackColor = Color.Transparent;
			ksAllPenaltiesStart.BackColorActive = Color.Yellow;
			ksAllPenaltiesStart.BoxWidth = 100L;
			ksAllPenaltiesStart.KeyCode = Keys.None;
			ksAllPenaltiesStart.KeyLabel = "Start all penalties:";
			ksAllPenaltiesStart.KeyName = null;
			ksAllPenaltiesStart.LabelWidth = 180L;
			ksAllPenaltiesStart.Location = new Point(632, 203);
			ksAllPenaltiesStart.Name = "ksAllPenaltiesStart";
			ksAllPenaltiesStart.RemoveButtonVisible = true;
			ksAllPenaltiesStart.Size = new Size(300, 20);
			ksAllPenaltiesStart.TabIndex = 19;
			// 
			// ksAllClocksStop
			// 
			ksAllClocksStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksAllClocksStop.BackColor = Color.Transparent;
			ksAllClocksStop.BackColorActive = Color.Yellow;
			ksAllClocksStop.BoxWidth = 100L;
			ksAllClocksStop.KeyCode = Keys.None;
			ksAllClocksStop.KeyLabel = "Stop all times:";
			ksAllClocksStop.KeyName = null;
			ksAllClocksStop.LabelWidth = 180L;
			ksAllClocksStop.Location = new Point(632, 99);
			ksAllClocksStop.Name = "ksAllClocksStop";
			ksAllClocksStop.RemoveButtonVisible = true;
			ksAllClocksStop.Size = new Size(300, 20);
			ksAllClocksStop.TabIndex = 15;
			// 
			// ksAllClocksStart
			// 
			ksAllClocksStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksAllClocksStart.BackColor = Color.Transparent;
			ksAllClocksStart.BackColorActive = Color.Yellow;
			ksAllClocksStart.BoxWidth = 100L;
			ksAllClocksStart.KeyCode = Keys.None;
			ksAllClocksStart.KeyLabel = "Start all times:";
			ksAllClocksStart.KeyName = null;
			ksAllClocksStart.LabelWidth = 180L;
			ksAllClocksStart.Location = new Point(632, 73);
			ksAllClocksStart.Name = "ksAllClocksStart";
			ksAllClocksStart.RemoveButtonVisible = true;
			ksAllClocksStart.Size = new Size(300, 20);
			ksAllClocksStart.TabIndex = 14;
			// 
			// ksShowCorrectionScreen
			// 
			ksShowCorrectionScreen.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksShowCorrectionScreen.BackColor = Color.Transparent;
			ksShowCorrectionScreen.BackColorActive = Color.Yellow;
			ksShowCorrectionScreen.BoxWidth = 100L;
			ksShowCorrectionScreen.KeyCode = Keys.None;
			ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
			ksShowCorrectionScreen.KeyName = null;
			ksShowCorrectionScreen.LabelWidth = 160L;
			ksShowCorrectionScreen.Location = new Point(273, 489);
			ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
			ksShowCorrectionScreen.RemoveButtonVisible = true;
			ksShowCorrectionScreen.Size = new Size(280, 20);
			ksShowCorrectionScreen.TabIndex = 44;
			// 
			// lblKeysShotClock
			// 
			lblKeysShotClock.AutoSize = true;
			lblKeysShotClock.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			lblKeysShotClock.Location = new Point(62, 235);
			lblKeysShotClock.Name = "lblKeysShotClock";
			lblKeysShotClock.Size = new Size(96, 20);
			lblKeysShotClock.TabIndex = 27;
			lblKeysShotClock.Text = "Shot Clock";
			// 
			// ksStopShotClock
			// 
			ksStopShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksStopShotClock.BackColor = Color.Transparent;
			ksStopShotClock.BackColorActive = Color.Yellow;
			ksStopShotClock.BoxWidth = 100L;
			ksStopShotClock.KeyCode = Keys.None;
			ksStopShotClock.KeyLabel = "Stop:";
			ksStopShotClock.KeyName = null;
			ksStopShotClock.LabelWidth = 60L;
			ksStopShotClock.Location = new Point(20, 318);
			ksStopShotClock.Name = "ksStopShotClock";
			ksStopShotClock.RemoveButtonVisible = true;
			ksStopShotClock.Size = new Size(180, 20);
			ksStopShotClock.TabIndex = 30;
			// 
			// ksStartShotClock
			// 
			ksStartShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksStartShotClock.BackColor = Color.Transparent;
			ksStartShotClock.BackColorActive = Color.Yellow;
			ksStartShotClock.BoxWidth = 100L;
			ksStartShotClock.KeyCode = Keys.None;
			ksStartShotClock.KeyLabel = "Start:";
			ksStartShotClock.KeyName = null;
			ksStartShotClock.LabelWidth = 60L;
			ksStartShotClock.Location = new Point(20, 292);
			ksStartShotClock.Name = "ksStartShotClock";
			ksStartShotClock.RemoveButtonVisible = true;
			ksStartShotClock.Size = new Size(180, 20);
			ksStartShotClock.TabIndex = 29;
			// 
			// ksPeriodClockStop
			// 
			ksPeriodClockStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksPeriodClockStop.BackColor = Color.Transparent;
			ksPeriodClockStop.BackColorActive = Color.Yellow;
			ksPeriodClockStop.BoxWidth = 100L;
			ksPeriodClockStop.KeyCode = Keys.None;
			ksPeriodClockStop.KeyLabel = "Stop period time:";
			ksPeriodClockStop.KeyName = null;
			ksPeriodClockStop.LabelWidth = 180L;
			ksPeriodClockStop.Location = new Point(632, 151);
			ksPeriodClockStop.Name = "ksPeriodClockStop";
			ksPeriodClockStop.RemoveButtonVisible = true;
			ksPeriodClockStop.Size = new Size(300, 20);
			ksPeriodClockStop.TabIndex = 17;
			// 
			// ksPeriodClockStart
			// 
			ksPeriodClockStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
			ksPeriodClockStart.BackColor = Color.Transparent;
			ksPeriodClockStart.BackColorActive = Color.Yellow;
			ksPeriodClockStart.BoxWidth = 100L;
			ksPeriodClockStart.KeyCode = Keys.None;
			ksPeriodClockStart.KeyLabel = "Start period time:";
			ksPeriodClockStart.KeyName = null;
			ksPeriodClockStart.LabelWidth = 180L;
			ksPeriodClockStart.Location = new Point(632, 125);
			ksPeriodClockStart.Name = "ksPeriodClockStart";
			ksPeriodClockStart.RemoveButtonVisible = true;
			ksPeriodClockStart.Size = new Size(300, 20);
			ksPeriodClockStart.TabIndex = 16;
			// 
			// btnKeysPrint
			// 
			btnKeysPrint.Location = new Point(20, 525);
			btnKeysPrint.Name = "btnKeysPrint";
			btnKeysPrint.Size = new Size(100, 23);
			btnKeysPrint.TabIndex = 45;
			btnKeysPrint.Text = "Print Keys";
			btnKeysPrint.UseVisualStyleBackColor = true;
			// 
			// btnKeysReset
			// 
			btnKeysReset.Location = new Point(832, 525);
			btnKeysReset.Name = "btnKeysReset";
		}
	}
}
