/*
 * Exposes the form's controls and option objects as properties over backing fields. Most control
 * properties only store the value. The two buttons move their Click handler, and the option
 * properties move ValueChanged, TeamShotsOnGoalKeyTypeChanged or RunningChanging to whichever
 * object is assigned, detaching from the previous one first. Because each form handler is tied to
 * the object currently held, these handlers run only while an object is assigned, and assigning
 * null stops them. Every setter holds the form's own lock for the assignment, and the getters read
 * without a lock.
 */
namespace Hockey_Scoreboard_Pro
{
	using Microsoft.VisualBasic.CompilerServices;

	internal partial class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// In every property below, Synchronized on the setter locks this form instance for the
		/// whole assignment, including any unhook and rehook of handlers. The getters take no lock.
		/// The properties are virtual, so an override that skips the base setter also skips that
		/// wiring.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkTimeout1WarningSoundEnabled
		{
			// A getter that runs while another thread is inside the setter returns either the old
			// reference or the new one, because reading a reference field is atomic in .NET. It
			// cannot see a half-written value.
			get
			{
				return _chkTimeout1WarningSoundEnabled;
			}

			// The lock is the form object itself, so any other code that locks this form blocks
			// this setter until it lets go. The same thread can enter again, because Monitor locks
			// are reentrant.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Plain controls like this only store the field. No event is hooked or unhooked
				// when the control is replaced.
				_chkTimeout1WarningSoundEnabled = value;
			}
		}

		/// <summary>
		/// Assigning a different checkbox here leaves every handler the old checkbox had still on
		/// it and attaches nothing to the new one.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkTimeout1StartSoundEnabled
		{
			get
			{
				return _chkTimeout1StartSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkTimeout1StartSoundEnabled = value;
			}
		}

		/// <summary>
		/// Labels, like the other plain controls, take the same lock around a bare store. Each
		/// assignment costs one lock and wires nothing.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblTimeout2
		{
			get
			{
				return _lblTimeout2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeout2 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblTimeout2WarningSoundEnabled
		{
			get
			{
				return _lblTimeout2WarningSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeout2WarningSoundEnabled = value;
			}
		}

		/// <summary>
		/// The time selector for the timeout 2 warning is stored without wiring. Of the timeout 2
		/// warning members, only m_oTimeout2WarningSoundEnabled has a form handler attached in its
		/// setter.
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 tsTimeout2WarningSoundTimeRemaining
		{
			get
			{
				return _tsTimeout2WarningSoundTimeRemaining;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTimeout2WarningSoundTimeRemaining = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkTimeout2WarningSoundEnabled
		{
			get
			{
				return _chkTimeout2WarningSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkTimeout2WarningSoundEnabled = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkTimeout2StartSoundEnabled
		{
			get
			{
				return _chkTimeout2StartSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkTimeout2StartSoundEnabled = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkConfirmRemovePenalty
		{
			get
			{
				return _chkConfirmRemovePenalty;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmRemovePenalty = value;
			}
		}

		/// <summary>
		/// The common penalty length selector is stored as given, and nothing here reads or checks
		/// its contents.
		/// </summary>
		internal virtual GALRARIX.PenaltyComponents.CommonPenaltyLengthSelect ctlCommonPenaltyLengths
		{
			get
			{
				return _ctlCommonPenaltyLengths;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlCommonPenaltyLengths = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblCommonPenaltyLengths
		{
			get
			{
				return _lblCommonPenaltyLengths;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblCommonPenaltyLengths = value;
			}
		}

		/// <summary>
		/// The show-and-run penalty count selector is stored without any check or hook.
		/// </summary>
		internal virtual GALRARIX.Options.NumberSelect nsShowAndRunPenaltyCount
		{
			get
			{
				return _nsShowAndRunPenaltyCount;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_nsShowAndRunPenaltyCount = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblShowAndRunPenaltyCount
		{
			get
			{
				return _lblShowAndRunPenaltyCount;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShowAndRunPenaltyCount = value;
			}
		}

		/// <summary>
		/// The fouls text and colour selectors are plain stores. They are separate from
		/// m_oScoreboardLayoutHandballShowFouls, the only fouls member whose setter attaches a
		/// handler.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTextFouls
		{
			get
			{
				return _tsTextFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextFouls = value;
			}
		}

		internal virtual GALRARIX.Options.ColorSelect csColorFouls
		{
			get
			{
				return _csColorFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorFouls = value;
			}
		}

		/// <summary>
		/// None of the layout radio buttons or their panels wires events in its setter. The layout
		/// handlers in this file hang off m_oScoreboardLayout, m_oScoreboardLayoutHockey and
		/// m_oScoreboardLayoutHandball.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHandball
		{
			get
			{
				return _rbScoreboardLayoutHandball;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHandball = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHockeyNormal
		{
			get
			{
				return _rbScoreboardLayoutHockeyNormal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHockeyNormal = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHockeyMinimal
		{
			get
			{
				return _rbScoreboardLayoutHockeyMinimal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHockeyMinimal = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlScoreboardLayoutHockey
		{
			get
			{
				return _pnlScoreboardLayoutHockey;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlScoreboardLayoutHockey = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkScoreboardLayoutHandballShowFouls
		{
			get
			{
				return _chkScoreboardLayoutHandballShowFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkScoreboardLayoutHandballShowFouls = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlScoreboardLayoutHandball
		{
			get
			{
				return _pnlScoreboardLayoutHandball;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlScoreboardLayoutHandball = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHandball3Penalties
		{
			get
			{
				return _rbScoreboardLayoutHandball3Penalties;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHandball3Penalties = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHandball2Penalties
		{
			get
			{
				return _rbScoreboardLayoutHandball2Penalties;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHandball2Penalties = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbScoreboardLayoutHandball2PenaltiesMinimal
		{
			get
			{
				return _rbScoreboardLayoutHandball2PenaltiesMinimal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbScoreboardLayoutHandball2PenaltiesMinimal = value;
			}
		}

		internal virtual System.Windows.Forms.Button btnShotClockOptions
		{
			get
			{
				return _btnShotClockOptions;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Setting this property moves the Click handler rather than adding a second one.
				// The handler is detached from the old button before the field changes and then
				// attached to the new one. A click therefore runs btnShotClockOptions_Click once,
				// and a button taken out of this property no longer calls into this form.
				// Assigning null only detaches.
				System.EventHandler handler = this.btnShotClockOptions_Click;
				if (_btnShotClockOptions != null)
				{
					// The -= succeeds even though the delegate was created a moment ago, because
					// two delegates compare equal when their target and method match. Removing a
					// handler that was never added does nothing, so the first assignment is
					// harmless.
					_btnShotClockOptions.Click -= handler;
				}

				// The field changes only after the old button is detached, so the -= always acts
				// on the button being replaced. Assigning the same button again detaches it and
				// reattaches it, which leaves exactly one Click handler.
				_btnShotClockOptions = value;
				if (_btnShotClockOptions != null)
				{
					_btnShotClockOptions.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		/// <summary>
		/// The score banner panel is a plain store. In this group, only the reset button next to it
		/// carries a Click handler.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlScoreBanner
		{
			get
			{
				return _pnlScoreBanner;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlScoreBanner = value;
			}
		}

		internal virtual System.Windows.Forms.Button btnResetScoreBannerWindowState
		{
			get
			{
				return _btnResetScoreBannerWindowState;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// This is the same detach-then-attach order as btnShotClockOptions. Replacing the
				// button cannot leave btnResetScoreBannerWindowState_Click hooked twice or still
				// hooked to a discarded button.
				System.EventHandler handler = this.btnResetScoreBannerWindowState_Click;
				if (_btnResetScoreBannerWindowState != null)
				{
					_btnResetScoreBannerWindowState.Click -= handler;
				}

				// When value is null the handler is only removed, so clicks for resetting the
				// banner stop reaching this form until another button is assigned.
				_btnResetScoreBannerWindowState = value;
				if (_btnResetScoreBannerWindowState != null)
				{
					_btnResetScoreBannerWindowState.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkScoreboardLayoutLacrosseShowShotsOnGoal
		{
			get
			{
				return _chkScoreboardLayoutLacrosseShowShotsOnGoal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkScoreboardLayoutLacrosseShowShotsOnGoal = value;
			}
		}

		internal virtual GALRARIX.Options.TextSelect tsTextShots
		{
			get
			{
				return _tsTextShots;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextShots = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkRelayControlEnabled
		{
			get
			{
				return _chkRelayControlEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkRelayControlEnabled = value;
			}
		}

		internal virtual System.Windows.Forms.GroupBox gbRelayControl
		{
			get
			{
				return _gbRelayControl;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gbRelayControl = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlRelayControl
		{
			get
			{
				return _pnlRelayControl;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlRelayControl = value;
			}
		}

		/// <summary>
		/// There are two goal-indicator relays, one for each team, and two end-of-period indicator
		/// relays. Each is stored on its own, so replacing one leaves the others untouched.
		/// </summary>
		internal virtual GALRARIX.RelayControl.RelaySelectCompact ctlGoalIndicatorTeam1Relay
		{
			get
			{
				return _ctlGoalIndicatorTeam1Relay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlGoalIndicatorTeam1Relay = value;
			}
		}

		internal virtual GALRARIX.RelayControl.RelaySelectCompact ctlHornRelay
		{
			get
			{
				return _ctlHornRelay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlHornRelay = value;
			}
		}

		internal virtual GALRARIX.RelayControl.RelaySelectCompact ctlEndOfPeriodIndicatorRelay2
		{
			get
			{
				return _ctlEndOfPeriodIndicatorRelay2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlEndOfPeriodIndicatorRelay2 = value;
			}
		}

		internal virtual GALRARIX.RelayControl.RelaySelectCompact ctlEndOfPeriodIndicatorRelay1
		{
			get
			{
				return _ctlEndOfPeriodIndicatorRelay1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlEndOfPeriodIndicatorRelay1 = value;
			}
		}

		internal virtual GALRARIX.RelayControl.RelaySelectCompact ctlGoalIndicatorTeam2Relay
		{
			get
			{
				return _ctlGoalIndicatorTeam2Relay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlGoalIndicatorTeam2Relay = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblGoalIndicatorRelays
		{
			get
			{
				return _lblGoalIndicatorRelays;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblGoalIndicatorRelays = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblEndOfPeriodIndicatorRelays
		{
			get
			{
				return _lblEndOfPeriodIndicatorRelays;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblEndOfPeriodIndicatorRelays = value;
			}
		}

		/// <summary>
		/// The two horn relay checkboxes are separate stores, and nothing in these setters ties one
		/// to the other.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkHornRelayWithHornSound
		{
			get
			{
				return _chkHornRelayWithHornSound;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkHornRelayWithHornSound = value;
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkHornRelayAtEndOfPeriod
		{
			get
			{
				return _chkHornRelayAtEndOfPeriod;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkHornRelayAtEndOfPeriod = value;
			}
		}

		/// <summary>
		/// This field is static, so every instance of this dialog shares it and it lasts for the
		/// whole process. A path stored here survives closing and reopening the dialog. Code
		/// reading it must cope with the initial empty value.
		/// </summary>
		private static string m_sTeamExportImportPath = "";

		private ScoreboardOptions m_oOptions
		{
			get
			{
				return _m_oOptions;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// This setter moves the handler from the previous options object to the new one.
				// Without the -= the old object would still hold a delegate to this form. It would
				// keep raising TeamShotsOnGoalKeyTypeChanged here and keep the form reachable for
				// as long as the old object lives.
				ScoreboardOptions.TeamShotsOnGoalKeyTypeChangedEventHandler handler = this.m_oOptions_TeamShotsOnGoalKeyTypeChanged;
				// For example, the first assignment of options A finds the field null, skips the
				// -=, stores A and attaches. Assigning B then detaches from A, stores B and
				// attaches to B. Assigning null detaches from B and attaches nothing.
				if (_m_oOptions != null)
				{
					_m_oOptions.TeamShotsOnGoalKeyTypeChanged -= handler;
				}

				_m_oOptions = value;
				if (_m_oOptions != null)
				{
					_m_oOptions.TeamShotsOnGoalKeyTypeChanged += handler;
				}
			}
		}

		/// <summary>
		/// Unlike m_oScoreboard in frmDisplayScreen, this property only stores the reference and
		/// subscribes to no scoreboard event. Swapping the scoreboard here changes no handler.
		/// </summary>
		private HockeyScoreboardPro m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_m_oScoreboard = value;
			}
		}

		private GALRARIX.HttpRemote2.HttpRemoteServerSelectManager m_oWebRemoteSelectManager
		{
			get
			{
				return _m_oWebRemoteSelectManager;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// RunningChanging follows whichever manager is assigned here. After null is
				// assigned, this form hears from no manager.
				GALRARIX.HttpRemote2.HttpRemoteServerSelectManager.RunningChangingEventHandler handler = this.m_oWebRemoteSelectManager_RunningChanging;
				// Only the manager being replaced is detached. A manager that was never assigned
				// here is never touched.
				if (_m_oWebRemoteSelectManager != null)
				{
					_m_oWebRemoteSelectManager.RunningChanging -= handler;
				}

				_m_oWebRemoteSelectManager = value;
				if (_m_oWebRemoteSelectManager != null)
				{
					_m_oWebRemoteSelectManager.RunningChanging += handler;
				}
			}
		}

		/// <summary>
		/// Each option wrapper from here on has one ValueChanged handler. The handler is moved to
		/// the newly assigned option object and removed from the old one, so only the current
		/// object reports changes to this form.
		/// </summary>
		private GALRARIX.OptionsModular.BooleanOption m_oTimeout1WarningSoundEnabled
		{
			get
			{
				return _m_oTimeout1WarningSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oTimeout1WarningSoundEnabled_ValueChanged;
				if (_m_oTimeout1WarningSoundEnabled != null)
				{
					_m_oTimeout1WarningSoundEnabled.ValueChanged -= handler;
				}

				// Assigning the same option object again detaches it and reattaches it, so it
				// still holds exactly one subscription from this form.
				_m_oTimeout1WarningSoundEnabled = value;
				if (_m_oTimeout1WarningSoundEnabled != null)
				{
					_m_oTimeout1WarningSoundEnabled.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oTimeout2WarningSoundEnabled
		{
			get
			{
				return _m_oTimeout2WarningSoundEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Timeout 2 has its own option object and handler. Changes to the timeout 1
				// warning option do not reach this handler.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oTimeout2WarningSoundEnabled_ValueChanged;
				if (_m_oTimeout2WarningSoundEnabled != null)
				{
					_m_oTimeout2WarningSoundEnabled.ValueChanged -= handler;
				}

				_m_oTimeout2WarningSoundEnabled = value;
				if (_m_oTimeout2WarningSoundEnabled != null)
				{
					_m_oTimeout2WarningSoundEnabled.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oUseShotClock
		{
			get
			{
				return _m_oUseShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// m_oUseShotClock_ValueChanged runs only while an option object is assigned here.
				// It never runs for a shot clock option held elsewhere.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oUseShotClock_ValueChanged;
				if (_m_oUseShotClock != null)
				{
					_m_oUseShotClock.ValueChanged -= handler;
				}

				_m_oUseShotClock = value;
				if (_m_oUseShotClock != null)
				{
					_m_oUseShotClock.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oSelectedElementDisplayScreenEnabled
		{
			get
			{
				return _m_oSelectedElementDisplayScreenEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The form's lock is held only while the handler is being moved. Later
				// ValueChanged calls run the handler outside this setter and take no lock from it.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oSelectedElementDisplayScreenEnabled_ValueChanged;
				if (_m_oSelectedElementDisplayScreenEnabled != null)
				{
					_m_oSelectedElementDisplayScreenEnabled.ValueChanged -= handler;
				}

				_m_oSelectedElementDisplayScreenEnabled = value;
				if (_m_oSelectedElementDisplayScreenEnabled != null)
				{
					_m_oSelectedElementDisplayScreenEnabled.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oTurnOnGoalIndicatorWhenScoreIncreases
		{
			get
			{
				return _m_oTurnOnGoalIndicatorWhenScoreIncreases;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Turning the goal indicator on when a score increases and turning it off
				// afterwards are two separate options. Each has its own handler, so either can
				// change without the other.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oTurnOnGoalIndicatorWhenScoreIncreases_ValueChanged;
				if (_m_oTurnOnGoalIndicatorWhenScoreIncreases != null)
				{
					_m_oTurnOnGoalIndicatorWhenScoreIncreases.ValueChanged -= handler;
				}

				_m_oTurnOnGoalIndicatorWhenScoreIncreases = value;
				if (_m_oTurnOnGoalIndicatorWhenScoreIncreases != null)
				{
					_m_oTurnOnGoalIndicatorWhenScoreIncreases.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oTurnOffGoalIndicatorAfterScoreIncrease
		{
			get
			{
				return _m_oTurnOffGoalIndicatorAfterScoreIncrease;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oTurnOffGoalIndicatorAfterScoreIncrease_ValueChanged;
				// Assigning null here stops m_oTurnOffGoalIndicatorAfterScoreIncrease_ValueChanged
				// from running and leaves the turn-on handler as it is.
				if (_m_oTurnOffGoalIndicatorAfterScoreIncrease != null)
				{
					_m_oTurnOffGoalIndicatorAfterScoreIncrease.ValueChanged -= handler;
				}

				_m_oTurnOffGoalIndicatorAfterScoreIncrease = value;
				if (_m_oTurnOffGoalIndicatorAfterScoreIncrease != null)
				{
					_m_oTurnOffGoalIndicatorAfterScoreIncrease.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> m_oScoreboardLayout
		{
			get
			{
				return _m_oScoreboardLayout;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handler type is the ValueChanged delegate of BaseOptionValue<T> closed over
				// ScoreboardLayoutEnum. Only a method whose parameters match that T can be wired
				// here.
				GALRARIX.OptionsModular.BaseOptionValue<ScoreboardOptions.ScoreboardLayoutEnum>.ValueChangedEventHandler handler = this.m_oScoreboardLayout_ValueChanged;
				// If the same EnumOption object were also assigned to another of these properties,
				// each property would attach its own handler, so one change would run both.
				if (_m_oScoreboardLayout != null)
				{
					_m_oScoreboardLayout.ValueChanged -= handler;
				}

				_m_oScoreboardLayout = value;
				if (_m_oScoreboardLayout != null)
				{
					_m_oScoreboardLayout.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutHockeyEnum> m_oScoreboardLayoutHockey
		{
			get
			{
				return _m_oScoreboardLayoutHockey;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// This is the same wiring as m_oScoreboardLayout, but T is
				// ScoreboardLayoutHockeyEnum. The hockey sub-layout has its own option object and
				// handler, separate from the main layout.
				GALRARIX.OptionsModular.BaseOptionValue<ScoreboardOptions.ScoreboardLayoutHockeyEnum>.ValueChangedEventHandler handler = this.m_oScoreboardLayoutHockey_ValueChanged;
				if (_m_oScoreboardLayoutHockey != null)
				{
					_m_oScoreboardLayoutHockey.ValueChanged -= handler;
				}

				_m_oScoreboardLayoutHockey = value;
				if (_m_oScoreboardLayoutHockey != null)
				{
					_m_oScoreboardLayoutHockey.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutHandballEnum> m_oScoreboardLayoutHandball
		{
			get
			{
				return _m_oScoreboardLayoutHandball;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handball sub-layout is wired the same way, with T as
				// ScoreboardLayoutHandballEnum.
				GALRARIX.OptionsModular.BaseOptionValue<ScoreboardOptions.ScoreboardLayoutHandballEnum>.ValueChangedEventHandler handler = this.m_oScoreboardLayoutHandball_ValueChanged;
				if (_m_oScoreboardLayoutHandball != null)
				{
					_m_oScoreboardLayoutHandball.ValueChanged -= handler;
				}

				_m_oScoreboardLayoutHandball = value;
				if (_m_oScoreboardLayoutHandball != null)
				{
					_m_oScoreboardLayoutHandball.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oScoreboardLayoutHandballShowFouls
		{
			get
			{
				return _m_oScoreboardLayoutHandballShowFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Only the option object in this property feeds
				// m_oScoreboardLayoutHandballShowFouls_ValueChanged. The checkbox
				// chkScoreboardLayoutHandballShowFouls has no handler wired in its own setter.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oScoreboardLayoutHandballShowFouls_ValueChanged;
				if (_m_oScoreboardLayoutHandballShowFouls != null)
				{
					_m_oScoreboardLayoutHandballShowFouls.ValueChanged -= handler;
				}

				_m_oScoreboardLayoutHandballShowFouls = value;
				if (_m_oScoreboardLayoutHandballShowFouls != null)
				{
					_m_oScoreboardLayoutHandballShowFouls.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oScoreboardLayoutLacrosseShowShotsOnGoal
		{
			get
			{
				return _m_oScoreboardLayoutLacrosseShowShotsOnGoal;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The lacrosse shots-on-goal option is wired the same way. The checkbox
				// chkScoreboardLayoutLacrosseShowShotsOnGoal has no event wiring in its setter.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oScoreboardLayoutLacrosseShowShotsOnGoal_ValueChanged;
				if (_m_oScoreboardLayoutLacrosseShowShotsOnGoal != null)
				{
					_m_oScoreboardLayoutLacrosseShowShotsOnGoal.ValueChanged -= handler;
				}

				_m_oScoreboardLayoutLacrosseShowShotsOnGoal = value;
				if (_m_oScoreboardLayoutLacrosseShowShotsOnGoal != null)
				{
					_m_oScoreboardLayoutLacrosseShowShotsOnGoal.ValueChanged += handler;
				}
			}
		}

		/// <summary>
		/// The data output, score banner and videos options below follow the same pattern. Each has
		/// its own handler, which runs only for the object currently stored.
		/// </summary>
		private GALRARIX.OptionsModular.BooleanOption m_oDataOutputEnabled
		{
			get
			{
				return _m_oDataOutputEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oDataOutputEnabled_ValueChanged;
				if (_m_oDataOutputEnabled != null)
				{
					_m_oDataOutputEnabled.ValueChanged -= handler;
				}

				_m_oDataOutputEnabled = value;
				if (_m_oDataOutputEnabled != null)
				{
					_m_oDataOutputEnabled.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oShowScoreBanner
		{
			get
			{
				return _m_oShowScoreBanner;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oShowScoreBanner_ValueChanged;
				if (_m_oShowScoreBanner != null)
				{
					_m_oShowScoreBanner.ValueChanged -= handler;
				}

				_m_oShowScoreBanner = value;
				if (_m_oShowScoreBanner != null)
				{
					_m_oShowScoreBanner.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oVideosEnabled
		{
			get
			{
				return _m_oVideosEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oVideosEnabled_ValueChanged;
				if (_m_oVideosEnabled != null)
				{
					_m_oVideosEnabled.ValueChanged -= handler;
				}

				_m_oVideosEnabled = value;
				if (_m_oVideosEnabled != null)
				{
					_m_oVideosEnabled.ValueChanged += handler;
				}
			}
		}

		private GALRARIX.OptionsModular.BooleanOption m_oRelayControlEnabled
		{
			get
			{
				return _m_oRelayControlEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// This setter wires the relay option object. The checkbox chkRelayControlEnabled
				// and the relay selectors above are plain fields with no handler wiring in their
				// setters.
				GALRARIX.OptionsModular.BaseOptionValue<bool>.ValueChangedEventHandler handler = this.m_oRelayControlEnabled_ValueChanged;
				// A null option object is accepted. It leaves m_oRelayControlEnabled_ValueChanged
				// unattached until another object is assigned.
				if (_m_oRelayControlEnabled != null)
				{
					_m_oRelayControlEnabled.ValueChanged -= handler;
				}

				_m_oRelayControlEnabled = value;
				if (_m_oRelayControlEnabled != null)
				{
					_m_oRelayControlEnabled.ValueChanged += handler;
				}
			}
		}
	}
}
