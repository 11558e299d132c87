/*
 * Backs the shot clock options dialog. Option objects held in private properties raise
 * ValueChanged, and each handler calls a matching UpdateFor method that enables or disables
 * controls. UpdateForScoreboardLayout enables the whole shot-clock panel only for the Lacrosse
 * layout, then cascades into UpdateForUseShotClock, which refreshes the stop-times and
 * tenths-of-second controls. As a result, turning the shot clock off disables every dependent
 * control. OK and Cancel set DialogResult and close the form, and FormClosing can veto an OK close
 * through CheckOptionsValid.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;

namespace Hockey_Scoreboard_Pro
{
	partial class frmShotClockOptions
	{
		private const string SCREEN_NAME = "Shot Clock Options";
		
		/// <summary>
		/// The binding lists and the disposable list are created before InitializeComponent, so
		/// frmOptions_Disposed always has a non-null m_oOptionsSyncingFromMainScoreboard to
		/// dispose.
		/// </summary>
		public frmShotClockOptions()
		{
			this.Disposed += frmOptions_Disposed;
			this.FormClosing += frmOptions_FormClosing;
			Load += this.frmOptions_Load;
			m_oCheckboxBindings = new MD.OptionsModularUI.CheckboxBindingList();
			m_oOtherBindings = new MD.OptionsModularUI.GenericBindingList<object>();
			
			m_Loading = true;
			m_oOptionsSyncingFromMainScoreboard = new MD.Common.DisposableList();
			//This call is required by the designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			
		}
		#region Custom Code
		/// <summary>
		/// Radio-button binding for the boolean use-shot-clock option whose DefaultComponentValue
		/// is true, the enabled choice.
		/// </summary>
		private class UseShotClockBinding : MD.OptionsModularUI.RadioButtonBinding<bool, MD.OptionsModular.BooleanOption>
		{
			public UseShotClockBinding(MD.OptionsModular.BooleanOption TheOption, MD.OptionsModularUI.RadioButtonBinding<bool, MD.OptionsModular.BooleanOption>.ValueRadioButtonPair[] TheValueRadioButtonPairs)
			: base(TheOption, TheValueRadioButtonPairs)
			{
				
			}
			protected override bool DefaultComponentValue
			{
				get
				{
					return true;
				}
			}
		}
		
		
		/// <summary>
		/// Binding for the display-screen choice; its DefaultComponentValue is ShotClock rather
		/// than the scoreboard logo.
		/// </summary>
		private class ShotClockDisplayScreenShowsBinding : MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>
		{
			public ShotClockDisplayScreenShowsBinding(MD.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum> TheOption, MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs)
			: base(TheOption, TheValueRadioButtonPairs)
			{
				
			}
			protected override ScoreboardOptions.ShotClockDisplayScreenShowsEnum DefaultComponentValue
			{
				get
				{
					return ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
				}
			}
		}
		
		
		/// <summary>
		/// Binding for which times stop on expiry; its DefaultComponentValue is AllTimes rather
		/// than period time only.
		/// </summary>
		private class TimesToStopWhenShotClockExpiresBinding : MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum>>
		{
			public TimesToStopWhenShotClockExpiresBinding(MD.OptionsModular.EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum> TheOption, MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs)
			: base(TheOption, TheValueRadioButtonPairs)
			{
				
			}
			protected override ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum DefaultComponentValue
			{
				get
				{
					return ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes;
				}
			}
		}
		
		
		#endregion
		
		#region Properties
		public ScoreboardOptions Options
		{
			get
			{
				return m_oOptions;
			}
			set
			{
				m_oOptions = value;
			}
		}
		
		
		public HockeyScoreboardPro Scoreboard
		{
			get
			{
				return m_oScoreboard;
			}
			set
			{
				m_oScoreboard = value;
			}
		}
		
		#endregion
		
		#region Event Handlers
		private void btnOk_Click(System.Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}
		
		private void btnCancel_Click(System.Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// Drops the scoreboard reference and disposes the list created in the constructor.
		/// </summary>
		private void frmOptions_Disposed(System.Object sender, System.EventArgs e)
		{
			m_oScoreboard = null;
			m_oOptionsSyncingFromMainScoreboard.Dispose();
		}
		
		/// <summary>
		/// Only an OK close is checked. On failure the close is cancelled and DialogResult is reset
		/// to None, so the dialog stays open instead of reporting OK.
		/// </summary>
		private void frmOptions_FormClosing(System.Object sender, FormClosingEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK && !CheckOptionsValid())
			{
				e.Cancel = true;
				this.DialogResult = DialogResult.None;
			}
		}
		
		/// <summary>
		/// Returns true, so as written FormClosing never cancels an OK close.
		/// </summary>
		private bool CheckOptionsValid()
		{
			return true;
		}
		
		private void m_oUseShotClock_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
		{
			UpdateForUseShotClock();
		}
		
		/// <summary>
		/// Changes nothing until m_oUseShotClock is assigned. It also changes nothing when Options
		/// is null or when its ScoreboardLayout is null.
		/// </summary>
		private void UpdateForUseShotClock()
		{
			if (m_oUseShotClock == null)
			{
				return;
			}
			if (m_oOptions != null)
			{
				if (m_oOptions.ScoreboardLayout == null)
				{
					return;
				}
				
				pnlShotClockDisplayScreenShows.Enabled = m_oUseShotClock.Value;
				
				chkStartShotClockWhenPeriodClockStarts.Enabled = m_oUseShotClock.Value;
				
				chkStopTimesWhenShotClockExpires.Enabled = m_oUseShotClock.Value;
				// The child updates must run here because they AND their own flag with
				// UseShotClock, so their controls follow a change to this option too.
				UpdateForStopTimesWhenShotClockExpires();
				
				chkShowTenthsOfSecondOnShotClock.Enabled = m_oUseShotClock.Value;
				
				lblShowTenthsOfSecondOnShotClock.Enabled = m_oUseShotClock.Value;
				UpdateForShowTenthsOfSecondOnShotClock();
			}
		}
		private void m_oShowTenthsOfSecondOnShotClock_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
		{
			UpdateForShowTenthsOfSecondOnShotClock();
		}
		
		private void UpdateForShowTenthsOfSecondOnShotClock()
		{
			if (m_oShowTenthsOfSecondOnShotClock == null)
			{
				return;
			}
			if (m_oUseShotClock == null)
			{
				return;
			}
			// Enabled only when both flags are true; for example, ShowTenths true with
			// UseShotClock false leaves the time selector disabled.
			tsShowTenthsOfSecondOnShotClockBelowTime.Enabled = m_oShowTenthsOfSecondOnShotClock.Value && m_oUseShotClock.Value;
		}
		
		private void UpdateForScoreboardLayout()
		{
			if (m_oOptions != null)
			{
				if (m_oOptions.ScoreboardLayout == null)
				{
					return;
				}
				// Any layout other than Lacrosse disables the whole panel, which greys out every
				// child control whatever Enabled value UpdateForUseShotClock gives it.
				pnlUseShotClock.Enabled = m_oOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
				UpdateForUseShotClock();
			}
		}
		
		private void m_oStopTimesWhenShotClockExpires_ValueChanged(MD.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
		{
			UpdateForStopTimesWhenShotClockExpires();
		}
		private void UpdateForStopTimesWhenShotClockExpires()
		{
			if (m_oUseShotClock == null)
			{
				return;
			}
			if (m_oStopTimesWhenShotClockExpires == null)
			{
				return;
			}
			// Same AND rule as the tenths selector: the All times and Period time choices only
			// become available when the shot clock is on and stopping on expiry is checked.
			pnlTimesToStopWhenShotClockExpires.Enabled = m_oUseShotClock.Value && m_oStopTimesWhenShotClockExpires.Value;
		}
		#endregion
		
		#region Private Member Variables
		/// <summary>
		/// Backing field for the Options property; the UpdateFor methods read ScoreboardLayout from
		/// it.
		/// </summary>
		ScoreboardOptions m_oOptions;
		private HockeyScoreboardPro _m_oScoreboard;
		private HockeyScoreboardPro m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oScoreboard = value;
			}
		}
		
		private MD.OptionsModularUI.CheckboxBindingList m_oCheckboxBindings;
		private MD.OptionsModularUI.GenericBindingList<object> m_oOtherBindings;
		
		private MD.OptionsModular.BooleanOption _m_oUseShotClock;
		/// <summary>
		/// The setter moves the ValueChanged subscription from the old option to the new one, so
		/// reassigning never leaves the form reacting to a replaced option, and assigning null just
		/// detaches. Synchronized locks the form instance during the swap.
		/// </summary>
		private MD.OptionsModular.BooleanOption m_oUseShotClock
		{
			get
			{
				return _m_oUseShotClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler value1 = this.m_oUseShotClock_ValueChanged;
				if (_m_oUseShotClock != null)
				{
					_m_oUseShotClock.ValueChanged -= value1;
				}
				_m_oUseShotClock = value;
				if (_m_oUseShotClock != null)
				{
					_m_oUseShotClock.ValueChanged += value1;
				}
			}
		}
		
		private MD.OptionsModular.BooleanOption _m_oStopTimesWhenShotClockExpires;
		/// <summary>
		/// Same subscription swap as m_oUseShotClock, routing changes to
		/// UpdateForStopTimesWhenShotClockExpires.
		/// </summary>
		private MD.OptionsModular.BooleanOption m_oStopTimesWhenShotClockExpires
		{
			get
			{
				return _m_oStopTimesWhenShotClockExpires;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler value1 = this.m_oStopTimesWhenShotClockExpires_ValueChanged;
				if (_m_oStopTimesWhenShotClockExpires != null)
				{
					_m_oStopTimesWhenShotClockExpires.ValueChanged -= value1;
				}
				_m_oStopTimesWhenShotClockExpires = value;
				if (_m_oStopTimesWhenShotClockExpires != null)
				{
					_m_oStopTimesWhenShotClockExpires.ValueChanged += value1;
				}
			}
		}

		private MD.OptionsModular.BooleanOption _m_oShowTenthsOfSecondOnShotClock;
		/// <summary>
		/// Same subscription swap, routing changes to UpdateForShowTenthsOfSecondOnShotClock.
		/// </summary>
		private MD.OptionsModular.BooleanOption m_oShowTenthsOfSecondOnShotClock
		{
			get
			{
				return _m_oShowTenthsOfSecondOnShotClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MD.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler value1 = this.m_oShowTenthsOfSecondOnShotClock_ValueChanged;
				if (_m_oShowTenthsOfSecondOnShotClock != null)
				{
					_m_oShowTenthsOfSecondOnShotClock.ValueChanged -= value1;
				}
				_m_oShowTenthsOfSecondOnShotClock = value;
				if (_m_oShowTenthsOfSecondOnShotClock != null)
				{
					_m_oShowTenthsOfSecondOnShotClock.ValueChanged += value1;
				}
			}
		}

		/// <summary>
		/// Set to true in the constructor before InitializeComponent runs.
		/// </summary>
		private bool m_Loading;
		/// <summary>
		/// Created in the constructor and disposed in frmOptions_Disposed.
		/// </summary>
		private MD.Common.DisposableList m_oOptionsSyncingFromMainScoreboard;
		#endregion
		
		#region Additional Privates
		#endregion
		
	}
}
