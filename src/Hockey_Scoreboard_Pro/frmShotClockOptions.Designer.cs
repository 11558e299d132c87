namespace Hockey_Scoreboard_Pro
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
partial class frmShotClockOptions : System.Windows.Forms.Form
{
	//Form overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try {
			if (disposing && components != null) {
				components.Dispose();
			}
		} finally {
			// The base form must be disposed even if disposing the component container throws, so
			// this sits in finally.
			base.Dispose(disposing);
		}
	}
	
	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.btnOk = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.sfdTeam = new System.Windows.Forms.SaveFileDialog();
		this.ofdTeam = new System.Windows.Forms.OpenFileDialog();
		this.pnlUseShotClock = new System.Windows.Forms.Panel();
		this.pnlTimesToStopWhenShotClockExpires = new System.Windows.Forms.Panel();
		this.rbTimesToStopWhenShotClockExpiresAllTimes = new System.Windows.Forms.RadioButton();
		this.rbTimesToStopWhenShotClockExpiresPeriodTime = new System.Windows.Forms.RadioButton();
		this.tsShowTenthsOfSecondOnShotClockBelowTime = new MD.Options.TimeSelect2();
		this.chkStartShotClockWhenPeriodClockStarts = new System.Windows.Forms.CheckBox();
		this.pnlShotClockDisplayScreenShows = new System.Windows.Forms.Panel();
		this.lblShotClockDisplayScreenShows = new System.Windows.Forms.Label();
		this.rbShotClockDisplayScreenShowsShotClock = new System.Windows.Forms.RadioButton();
		this.rbShotClockDisplayScreenShowsScoreboardLogo = new System.Windows.Forms.RadioButton();
		this.lblUseShotClock = new System.Windows.Forms.Label();
		this.chkStopTimesWhenShotClockExpires = new System.Windows.Forms.CheckBox();
		this.chkShowTenthsOfSecondOnShotClock = new System.Windows.Forms.CheckBox();
		this.lblShowTenthsOfSecondOnShotClock = new System.Windows.Forms.Label();
		this.rbUseShotClockDisabled = new System.Windows.Forms.RadioButton();
		this.rbUseShotClockEnabled = new System.Windows.Forms.RadioButton();
		this.pnlUseShotClock.SuspendLayout();
		this.pnlTimesToStopWhenShotClockExpires.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.tsShowTenthsOfSecondOnShotClockBelowTime).BeginInit();
		this.pnlShotClockDisplayScreenShows.SuspendLayout();
		this.SuspendLayout();
		//
		//btnOk
		//
		this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnOk.Location = new System.Drawing.Point(268, 273);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new System.Drawing.Size(75, 23);
		this.btnOk.TabIndex = 1;
		this.btnOk.Text = "OK";
		this.btnOk.UseVisualStyleBackColor = true;
		//
		//btnCancel
		//
		this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnCancel.Location = new System.Drawing.Point(349, 273);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		//
		//sfdTeam
		//
		this.sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
		//
		//ofdTeam
		//
		this.ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
		//
		//pnlUseShotClock
		//
		this.pnlUseShotClock.AutoSize = true;
		this.pnlUseShotClock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.pnlUseShotClock.Controls.Add(this.pnlTimesToStopWhenShotClockExpires);
		this.pnlUseShotClock.Controls.Add(this.tsShowTenthsOfSecondOnShotClockBelowTime);
		this.pnlUseShotClock.Controls.Add(this.chkStartShotClockWhenPeriodClockStarts);
		this.pnlUseShotClock.Controls.Add(this.pnlShotClockDisplayScreenShows);
		this.pnlUseShotClock.Controls.Add(this.lblUseShotClock);
		this.pnlUseShotClock.Controls.Add(this.chkStopTimesWhenShotClockExpires);
		this.pnlUseShotClock.Controls.Add(this.chkShowTenthsOfSecondOnShotClock);
		this.pnlUseShotClock.Controls.Add(this.lblShowTenthsOfSecondOnShotClock);
		this.pnlUseShotClock.Controls.Add(this.rbUseShotClockDisabled);
		this.pnlUseShotClock.Controls.Add(this.rbUseShotClockEnabled);
		this.pnlUseShotClock.Location = new System.Drawing.Point(12, 12);
		this.pnlUseShotClock.Name = "pnlUseShotClock";
		this.pnlUseShotClock.Size = new System.Drawing.Size(412, 231);
		this.pnlUseShotClock.TabIndex = 0;
		//
		//pnlTimesToStopWhenShotClockExpires
		//
		this.pnlTimesToStopWhenShotClockExpires.AutoSize = true;
		this.pnlTimesToStopWhenShotClockExpires.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.pnlTimesToStopWhenShotClockExpires.Controls.Add(this.rbTimesToStopWhenShotClockExpiresAllTimes);
		this.pnlTimesToStopWhenShotClockExpires.Controls.Add(this.rbTimesToStopWhenShotClockExpiresPeriodTime);
		this.pnlTimesToStopWhenShotClockExpires.Location = new System.Drawing.Point(82, 141);
		this.pnlTimesToStopWhenShotClockExpires.Name = "pnlTimesToStopWhenShotClockExpires";
		this.pnlTimesToStopWhenShotClockExpires.Size = new System.Drawing.Size(77, 40);
		this.pnlTimesToStopWhenShotClockExpires.TabIndex = 5;
		//
		//rbTimesToStopWhenShotClockExpiresAllTimes
		//
		this.rbTimesToStopWhenShotClockExpiresAllTimes.AutoSize = true;
		this.rbTimesToStopWhenShotClockExpiresAllTimes.Location = new System.Drawing.Point(0, 0);
		this.rbTimesToStopWhenShotClockExpiresAllTimes.Margin = new System.Windows.Forms.Padding(0);
		this.rbTimesToStopWhenShotClockExpiresAllTimes.Name = "rbTimesToStopWhenShotClockExpiresAllTimes";
		this.rbTimesToStopWhenShotClockExpiresAllTimes.Size = new System.Drawing.Size(63, 17);
		this.rbTimesToStopWhenShotClockExpiresAllTimes.TabIndex = 0;
		this.rbTimesToStopWhenShotClockExpiresAllTimes.TabStop = true;
		this.rbTimesToStopWhenShotClockExpiresAllTimes.Text = "All times";
		this.rbTimesToStopWhenShotClockExpiresAllTimes.UseVisualStyleBackColor = true;
		//
		//rbTimesToStopWhenShotClockExpiresPeriodTime
		//
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.AutoSize = true;
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.Location = new System.Drawing.Point(0, 23);
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.Margin = new System.Windows.Forms.Padding(0);
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.Name = "rbTimesToStopWhenShotClockExpiresPeriodTime";
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.Size = new System.Drawing.Size(77, 17);
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.TabIndex = 1;
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.TabStop = true;
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.Text = "Period time";
		this.rbTimesToStopWhenShotClockExpiresPeriodTime.UseVisualStyleBackColor = true;
		//
		//tsShowTenthsOfSecondOnShotClockBelowTime
		//
		this.tsShowTenthsOfSecondOnShotClockBelowTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.BackColor = System.Drawing.Color.Transparent;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthHours = ((long)(30));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthMinutes = ((long)(25));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthSeconds = ((long)(25));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidth = 20;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidthAutoSize = false;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.CanClear = false;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.IsEmpty = false;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.LabelWidth = ((long)(0));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.Location = new System.Drawing.Point(294, 185);
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxHours = ((long)(0));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxMinutes = ((long)(0));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxSeconds = new decimal(new int[] {10, 0, 0, 0});
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MinHours = ((long)(0));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MinMinutes = ((long)(0));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.MinSeconds = new decimal(new int[] {0, 0, 0, 0});
		this.tsShowTenthsOfSecondOnShotClockBelowTime.Name = "tsShowTenthsOfSecondOnShotClockBelowTime";
		this.tsShowTenthsOfSecondOnShotClockBelowTime.SecondsDecimals = 0;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.ShowClearButton = false;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.Size = new System.Drawing.Size(65, 20);
		this.tsShowTenthsOfSecondOnShotClockBelowTime.TabIndex = 7;
		this.tsShowTenthsOfSecondOnShotClockBelowTime.Time = System.TimeSpan.Parse("00:00:00");
		this.tsShowTenthsOfSecondOnShotClockBelowTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tsShowTenthsOfSecondOnShotClockBelowTime.TimeLabel = "";
		//
		//chkStartShotClockWhenPeriodClockStarts
		//
		this.chkStartShotClockWhenPeriodClockStarts.AutoSize = true;
		this.chkStartShotClockWhenPeriodClockStarts.Location = new System.Drawing.Point(52, 98);
		this.chkStartShotClockWhenPeriodClockStarts.Name = "chkStartShotClockWhenPeriodClockStarts";
		this.chkStartShotClockWhenPeriodClockStarts.Size = new System.Drawing.Size(211, 17);
		this.chkStartShotClockWhenPeriodClockStarts.TabIndex = 3;
		this.chkStartShotClockWhenPeriodClockStarts.Text = "Start shot clock when period time starts";
		this.chkStartShotClockWhenPeriodClockStarts.UseVisualStyleBackColor = true;
		//
		//pnlShotClockDisplayScreenShows
		//
		this.pnlShotClockDisplayScreenShows.AutoSize = true;
		this.pnlShotClockDisplayScreenShows.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.pnlShotClockDisplayScreenShows.Controls.Add(this.lblShotClockDisplayScreenShows);
		this.pnlShotClockDisplayScreenShows.Controls.Add(this.rbShotClockDisplayScreenShowsShotClock);
		this.pnlShotClockDisplayScreenShows.Controls.Add(this.rbShotClockDisplayScreenShowsScoreboardLogo);
		this.pnlShotClockDisplayScreenShows.Location = new System.Drawing.Point(52, 36);
		this.pnlShotClockDisplayScreenShows.Name = "pnlShotClockDisplayScreenShows";
		this.pnlShotClockDisplayScreenShows.Size = new System.Drawing.Size(130, 59);
		this.pnlShotClockDisplayScreenShows.TabIndex = 2;
		//
		//lblShotClockDisplayScreenShows
		//
		this.lblShotClockDisplayScreenShows.AutoSize = true;
		this.lblShotClockDisplayScreenShows.Location = new System.Drawing.Point(0, 0);
		this.lblShotClockDisplayScreenShows.Name = "lblShotClockDisplayScreenShows";
		this.lblShotClockDisplayScreenShows.Size = new System.Drawing.Size(114, 13);
		this.lblShotClockDisplayScreenShows.TabIndex = 0;
		this.lblShotClockDisplayScreenShows.Text = "Display Screen shows:";
		//
		//rbShotClockDisplayScreenShowsShotClock
		//
		this.rbShotClockDisplayScreenShowsShotClock.AutoSize = true;
		this.rbShotClockDisplayScreenShowsShotClock.Location = new System.Drawing.Point(24, 16);
		this.rbShotClockDisplayScreenShowsShotClock.Name = "rbShotClockDisplayScreenShowsShotClock";
		this.rbShotClockDisplayScreenShowsShotClock.Size = new System.Drawing.Size(76, 17);
		this.rbShotClockDisplayScreenShowsShotClock.TabIndex = 1;
		this.rbShotClockDisplayScreenShowsShotClock.Text = "Shot clock";
		this.rbShotClockDisplayScreenShowsShotClock.UseVisualStyleBackColor = true;
		//
		//rbShotClockDisplayScreenShowsScoreboardLogo
		//
		this.rbShotClockDisplayScreenShowsScoreboardLogo.AutoSize = true;
		this.rbShotClockDisplayScreenShowsScoreboardLogo.Location = new System.Drawing.Point(24, 39);
		this.rbShotClockDisplayScreenShowsScoreboardLogo.Name = "rbShotClockDisplayScreenShowsScoreboardLogo";
		this.rbShotClockDisplayScreenShowsScoreboardLogo.Size = new System.Drawing.Size(103, 17);
		this.rbShotClockDisplayScreenShowsScoreboardLogo.TabIndex = 2;
		this.rbShotClockDisplayScreenShowsScoreboardLogo.Text = "Scoreboard logo";
		this.rbShotClockDisplayScreenShowsScoreboardLogo.UseVisualStyleBackColor = true;
		//
		//lblUseShotClock
		//
		this.lblUseShotClock.AutoSize = true;
		this.lblUseShotClock.Location = new System.Drawing.Point(0, 0);
		this.lblUseShotClock.Name = "lblUseShotClock";
		this.lblUseShotClock.Size = new System.Drawing.Size(61, 13);
		this.lblUseShotClock.TabIndex = 0;
		this.lblUseShotClock.Text = "Shot clock:";
		//
		//chkStopTimesWhenShotClockExpires
		//
		this.chkStopTimesWhenShotClockExpires.AutoSize = true;
		this.chkStopTimesWhenShotClockExpires.Location = new System.Drawing.Point(52, 121);
		this.chkStopTimesWhenShotClockExpires.Name = "chkStopTimesWhenShotClockExpires";
		this.chkStopTimesWhenShotClockExpires.Size = new System.Drawing.Size(172, 17);
		this.chkStopTimesWhenShotClockExpires.TabIndex = 4;
		this.chkStopTimesWhenShotClockExpires.Text = "When shot clock expires, stop:";
		this.chkStopTimesWhenShotClockExpires.UseVisualStyleBackColor = true;
		//
		//chkShowTenthsOfSecondOnShotClock
		//
		this.chkShowTenthsOfSecondOnShotClock.AutoSize = true;
		this.chkShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(52, 187);
		this.chkShowTenthsOfSecondOnShotClock.Name = "chkShowTenthsOfSecondOnShotClock";
		this.chkShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(242, 17);
		this.chkShowTenthsOfSecondOnShotClock.TabIndex = 6;
		this.chkShowTenthsOfSecondOnShotClock.Text = "Show tenths of a second on shot clock below";
		this.chkShowTenthsOfSecondOnShotClock.UseVisualStyleBackColor = true;
		//
		//lblShowTenthsOfSecondOnShotClock
		//
		this.lblShowTenthsOfSecondOnShotClock.AutoSize = true;
		this.lblShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(362, 188);
		this.lblShowTenthsOfSecondOnShotClock.Name = "lblShowTenthsOfSecondOnShotClock";
		this.lblShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(47, 13);
		this.lblShowTenthsOfSecondOnShotClock.TabIndex = 8;
		this.lblShowTenthsOfSecondOnShotClock.Text = "seconds";
		//
		//rbUseShotClockDisabled
		//
		this.rbUseShotClockDisabled.AutoSize = true;
		this.rbUseShotClockDisabled.Location = new System.Drawing.Point(20, 211);
		this.rbUseShotClockDisabled.Name = "rbUseShotClockDisabled";
		this.rbUseShotClockDisabled.Size = new System.Drawing.Size(240, 17);
		this.rbUseShotClockDisabled.TabIndex = 9;
		this.rbUseShotClockDisabled.Text = "Disable shot clock and show scoreboard logo";
		this.rbUseShotClockDisabled.UseVisualStyleBackColor = true;
		//
		//rbUseShotClockEnabled
		//
		this.rbUseShotClockEnabled.AutoSize = true;
		this.rbUseShotClockEnabled.Location = new System.Drawing.Point(20, 16);
		this.rbUseShotClockEnabled.Name = "rbUseShotClockEnabled";
		this.rbUseShotClockEnabled.Size = new System.Drawing.Size(110, 17);
		this.rbUseShotClockEnabled.TabIndex = 1;
		this.rbUseShotClockEnabled.Text = "Enable shot clock";
		this.rbUseShotClockEnabled.UseVisualStyleBackColor = true;
		//
		//frmShotClockOptions
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(436, 308);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.pnlUseShotClock);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmShotClockOptions";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Options";
		this.pnlUseShotClock.ResumeLayout(false);
		this.pnlUseShotClock.PerformLayout();
		this.pnlTimesToStopWhenShotClockExpires.ResumeLayout(false);
		this.pnlTimesToStopWhenShotClockExpires.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.tsShowTenthsOfSecondOnShotClockBelowTime).EndInit();
		this.pnlShotClockDisplayScreenShows.ResumeLayout(false);
		this.pnlShotClockDisplayScreenShows.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	private System.Windows.Forms.Button _btnOk;
	
	/// <summary>
	/// Assigning the button moves the Click handler from the old instance to the new one, so
	/// replacing the control in InitializeComponent or later never leaves two buttons wired to
	/// btnOk_Click.
	/// </summary>
	internal virtual System.Windows.Forms.Button btnOk {
		get { return _btnOk; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			// The delegate is built from the same method each time; removal works because
			// delegates to the same instance method compare equal.
			System.EventHandler value1 = this.btnOk_Click;
			if (_btnOk != null) {
				_btnOk.Click -= value1;
			}
			// The field is swapped between the unhook and the rehook so the handler is never
			// attached to both the old and new button at once.
			_btnOk = value;
			if (_btnOk != null) {
				_btnOk.Click += value1;
			}
		}
	}
	private System.Windows.Forms.Button _btnCancel;
	
	/// <summary>
	/// Same rewiring pattern as btnOk: setting the property detaches btnCancel_Click from the
	/// previous button and attaches it to the new one.
	/// </summary>
	internal virtual System.Windows.Forms.Button btnCancel {
		get { return _btnCancel; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			System.EventHandler value1 = this.btnCancel_Click;
			if (_btnCancel != null) {
				_btnCancel.Click -= value1;
			}
			_btnCancel = value;
			if (_btnCancel != null) {
				_btnCancel.Click += value1;
			}
		}
	}
	/// <summary>
	/// Plain property with no event wiring; the team file dialogs are created and given filters but
	/// not used by any code in this form.
	/// </summary>
	private System.Windows.Forms.SaveFileDialog _sfdTeam;
	
	internal virtual System.Windows.Forms.SaveFileDialog sfdTeam {
		get { return _sfdTeam; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_sfdTeam = value;
		}
	}
	private System.Windows.Forms.OpenFileDialog _ofdTeam;
	
	internal virtual System.Windows.Forms.OpenFileDialog ofdTeam {
		get { return _ofdTeam; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_ofdTeam = value;
		}
	}
	private System.Windows.Forms.CheckBox _chkStopTimesWhenShotClockExpires;
	
	/// <summary>
	/// Has no handler wired here; its enabled state is driven from the option bindings in
	/// UpdateForUseShotClock.
	/// </summary>
	internal virtual System.Windows.Forms.CheckBox chkStopTimesWhenShotClockExpires {
		get { return _chkStopTimesWhenShotClockExpires; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_chkStopTimesWhenShotClockExpires = value;
		}
	}
	private System.Windows.Forms.CheckBox _chkShowTenthsOfSecondOnShotClock;
	
	internal virtual System.Windows.Forms.CheckBox chkShowTenthsOfSecondOnShotClock {
		get { return _chkShowTenthsOfSecondOnShotClock; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_chkShowTenthsOfSecondOnShotClock = value;
		}
	}
	private System.Windows.Forms.Label _lblShowTenthsOfSecondOnShotClock;
	
	internal virtual System.Windows.Forms.Label lblShowTenthsOfSecondOnShotClock {
		get { return _lblShowTenthsOfSecondOnShotClock; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_lblShowTenthsOfSecondOnShotClock = value;
		}
	}
	private System.Windows.Forms.Label _lblUseShotClock;
	
	internal virtual System.Windows.Forms.Label lblUseShotClock {
		get { return _lblUseShotClock; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_lblUseShotClock = value;
		}
	}
	private System.Windows.Forms.Label _lblShotClockDisplayScreenShows;
	
	internal virtual System.Windows.Forms.Label lblShotClockDisplayScreenShows {
		get { return _lblShotClockDisplayScreenShows; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_lblShotClockDisplayScreenShows = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbShotClockDisplayScreenShowsScoreboardLogo;
	
	internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsScoreboardLogo {
		get { return _rbShotClockDisplayScreenShowsScoreboardLogo; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbShotClockDisplayScreenShowsScoreboardLogo = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbShotClockDisplayScreenShowsShotClock;
	
	internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsShotClock {
		get { return _rbShotClockDisplayScreenShowsShotClock; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbShotClockDisplayScreenShowsShotClock = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbUseShotClockDisabled;
	
	internal virtual System.Windows.Forms.RadioButton rbUseShotClockDisabled {
		get { return _rbUseShotClockDisabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbUseShotClockDisabled = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbUseShotClockEnabled;
	
	internal virtual System.Windows.Forms.RadioButton rbUseShotClockEnabled {
		get { return _rbUseShotClockEnabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbUseShotClockEnabled = value;
		}
	}
	private System.Windows.Forms.Panel _pnlShotClockDisplayScreenShows;
	
	internal virtual System.Windows.Forms.Panel pnlShotClockDisplayScreenShows {
		get { return _pnlShotClockDisplayScreenShows; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_pnlShotClockDisplayScreenShows = value;
		}
	}
	private System.Windows.Forms.Panel _pnlUseShotClock;
	
	internal virtual System.Windows.Forms.Panel pnlUseShotClock {
		get { return _pnlUseShotClock; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_pnlUseShotClock = value;
		}
	}
	private System.Windows.Forms.CheckBox _chkStartShotClockWhenPeriodClockStarts;
	
	internal virtual System.Windows.Forms.CheckBox chkStartShotClockWhenPeriodClockStarts {
		get { return _chkStartShotClockWhenPeriodClockStarts; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_chkStartShotClockWhenPeriodClockStarts = value;
		}
	}
	private MD.Options.TimeSelect2 _tsShowTenthsOfSecondOnShotClockBelowTime;
	
	/// <summary>
	/// The time selector's limits are set in InitializeComponent to 0 to 10 whole seconds, with
	/// hours and minutes fixed at zero.
	/// </summary>
	internal virtual MD.Options.TimeSelect2 tsShowTenthsOfSecondOnShotClockBelowTime {
		get { return _tsShowTenthsOfSecondOnShotClockBelowTime; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_tsShowTenthsOfSecondOnShotClockBelowTime = value;
		}
	}
	private System.Windows.Forms.Panel _pnlTimesToStopWhenShotClockExpires;
	
	/// <summary>
	/// Holds the two stop-time radio buttons so the whole group can be enabled or disabled together
	/// by UpdateForStopTimesWhenShotClockExpires.
	/// </summary>
	internal virtual System.Windows.Forms.Panel pnlTimesToStopWhenShotClockExpires {
		get { return _pnlTimesToStopWhenShotClockExpires; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_pnlTimesToStopWhenShotClockExpires = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbTimesToStopWhenShotClockExpiresAllTimes;
	
	internal virtual System.Windows.Forms.RadioButton rbTimesToStopWhenShotClockExpiresAllTimes {
		get { return _rbTimesToStopWhenShotClockExpiresAllTimes; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbTimesToStopWhenShotClockExpiresAllTimes = value;
		}
	}
	private System.Windows.Forms.RadioButton _rbTimesToStopWhenShotClockExpiresPeriodTime;
	
	internal virtual System.Windows.Forms.RadioButton rbTimesToStopWhenShotClockExpiresPeriodTime {
		get { return _rbTimesToStopWhenShotClockExpiresPeriodTime; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set {
			_rbTimesToStopWhenShotClockExpiresPeriodTime = value;
		}
	}
}
}
