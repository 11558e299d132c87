/*
 * Runs a hockey, lacrosse or handball scoreboard. One shared clock timer advances the period,
 * timeout, time-of-day, shot and penalty clocks, and their events feed a web of dependent Can*
 * flags that decide which start, stop, set and reset requests go through. Methods marked as
 * network actions first offer the call to the action sender and act locally only when it was not
 * sent on. Option changes pass through SaveAndApplyOptions into ScoreboardOptionsChanged, which
 * pushes the settings into formatters, penalty lists, relays and the score banner. A web-remote
 * server, a content-token handler and a data-output feed read the same state, and a timer
 * repeatedly checks whether the enabled features are registered.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal partial class HockeyScoreboardPro : GALRARIX.NetworkScoreboard.BaseNetworkScoreboard
    {
        /// <summary>
        /// Root registry path. ProgramRegistryKeyPath appends ProgramNameRegistry to it, and the
        /// Options, InteractiveOptions, WebRemote and Profile paths further down are all built on
        /// that result, so changing this moves every stored setting.
        /// </summary>
        private const string REGISTRY_KEY_PATH_BASE = "Software\\VB and VBA Program Settings";
        /// <summary>
        /// Screen type ids used by GetProfileScreenTypeGroups. The control, display and first shot
        /// clock ids also form the default profile. Both shot clock ids map to the same form type
        /// and differ only in their group.
        /// </summary>
        internal const string SCREEN_TYPE_ID_CONTROL = "control2";
        internal const string SCREEN_TYPE_ID_DISPLAY = "display";
        internal const string SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT = "shot-clock-portrait";
        internal const string SCREEN_TYPE_ID_SHOT_CLOCK_2_PORTRAIT = "shot-clock-2-portrait";
        /// <summary>
        /// Live option values read throughout the scoreboard. The options screen edits a separate
        /// copy, and ApplyOptionsFromOptionsScreen copies it back here before saving through
        /// m_oOptionsStorage.
        /// </summary>
        private ScoreboardOptions m_oOptions;
        private GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions m_oOptionsStorage;
        /// <summary>
        /// Options that change while the scoreboard runs, such as the imported file list and the
        /// web remote's running flag. They are written through m_oInteractiveOptionsStorage,
        /// separately from the main options.
        /// </summary>
        private InteractiveOptions m_oInteractiveOptions;
        private GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions m_oInteractiveOptionsStorage;
        private GALRARIX.HttpRemote2.HttpRemoteServer _m_oWebRemoteServer;

        /// <summary>
        /// Most wrapper properties below follow this pattern. The setter detaches this class's
        /// handlers from the old instance, stores the new one and attaches the handlers to it, so
        /// replacing a component neither leaves handlers on the old object nor adds them twice.
        /// Synchronized makes the setter lock on this instance.
        /// </summary>
        private GALRARIX.HttpRemote2.HttpRemoteServer m_oWebRemoteServer
        {
            get
            {
                return this._m_oWebRemoteServer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oWebRemoteServer != null)
                {
                    _m_oWebRemoteServer.RequestReceived -= m_oWebRemoteServer_RequestReceived;
                }

                _m_oWebRemoteServer = value;
                if (_m_oWebRemoteServer != null)
                {
                    _m_oWebRemoteServer.RequestReceived += m_oWebRemoteServer_RequestReceived;
                }
            }
        }

        private GALRARIX.HttpRemote2.ContentTokenHandler _m_oContentTokenHandler;

        private GALRARIX.HttpRemote2.ContentTokenHandler m_oContentTokenHandler
        {
            get
            {
                return this._m_oContentTokenHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.TokenContentRequested -= m_oContentTokenHandler_TokenContentRequested;
                }

                _m_oContentTokenHandler = value;
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.TokenContentRequested += m_oContentTokenHandler_TokenContentRequested;
                }
            }
        }

        private GALRARIX.HttpRemote2.HttpRemoteServerManager _m_oWebRemoteServerManager;

        private GALRARIX.HttpRemote2.HttpRemoteServerManager m_oWebRemoteServerManager
        {
            get
            {
                return this._m_oWebRemoteServerManager;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oWebRemoteServerManager != null)
                {
                    _m_oWebRemoteServerManager.SaveOptions -= m_oWebRemoteServerManager_SaveOptions;
                }

                _m_oWebRemoteServerManager = value;
                if (_m_oWebRemoteServerManager != null)
                {
                    _m_oWebRemoteServerManager.SaveOptions += m_oWebRemoteServerManager_SaveOptions;
                }
            }
        }

        /// <summary>
        /// Sent as GeneralMessage by WebRemoteSendDuringRunMessage while the web remote server is
        /// not processing messages, that is while the registration notice is visible.
        /// </summary>
        private const string WEB_REMOTE_MESSAGE_TRIAL_NOTICE = "The scoreboard is showing the trial notice.  Please close the trial notice on the scoreboard computer and try again.";
        private GALRARIX.ScoreboardStateSave.ScoreboardStateSaver m_oScoreboardStateSaver;
        private GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPath m_oScoreboardStateStorage;
        /// <summary>
        /// Ticks call StateSave. CloseScoreboard stops this timer in standalone mode before its own
        /// final save.
        /// </summary>
        private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oSaveStateTimer;

        private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oSaveStateTimer
        {
            get
            {
                return this._m_oSaveStateTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oSaveStateTimer != null)
                {
                    _m_oSaveStateTimer.Tick -= m_oSaveStateTimer_Tick;
                }

                _m_oSaveStateTimer = value;
                if (_m_oSaveStateTimer != null)
                {
                    _m_oSaveStateTimer.Tick += m_oSaveStateTimer_Tick;
                }
            }
        }

        /// <summary>
        /// CloseScoreboard writes the saved state only when this is true, so a run that never
        /// loaded a state does not replace the stored one with its current values.
        /// </summary>
        private bool m_LoadedState;
        private NoticeLog.NoticeLogger m_oNoticeLogger;
        private GALRARIX.DataOutput.DataOutput _m_oDataOutput;

        private GALRARIX.DataOutput.DataOutput m_oDataOutput
        {
            get
            {
                return this._m_oDataOutput;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oDataOutput != null)
                {
                    _m_oDataOutput.SportzcastDataNeeded -= m_oDataOutput_SportzcastDataNeeded;
                }

                _m_oDataOutput = value;
                if (_m_oDataOutput != null)
                {
                    _m_oDataOutput.SportzcastDataNeeded += m_oDataOutput_SportzcastDataNeeded;
                }
            }
        }

        private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oClockTimer;

        private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oClockTimer
        {
            get
            {
                return this._m_oClockTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oClockTimer != null)
                {
                    _m_oClockTimer.Tick -= m_oClockTimer_Tick;
                }

                _m_oClockTimer = value;
                if (_m_oClockTimer != null)
                {
                    _m_oClockTimer.Tick += m_oClockTimer_Tick;
                }
            }
        }

        private GALRARIX.TimeComponents.Clock _m_oPeriodTime;

        /// <summary>
        /// The period clock is the main game clock. Its handlers cancel external edits that the
        /// Can* flags forbid, stop all clocks when it reaches its count-to time, make the shot
        /// clock follow it and keep penalties in step with it.
        /// </summary>
        private GALRARIX.TimeComponents.Clock m_oPeriodTime
        {
            get
            {
                return this._m_oPeriodTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPeriodTime != null)
                {
                    _m_oPeriodTime.RunningChanged -= m_oPeriodTime_RunningChanged;
                    _m_oPeriodTime.ExternalToggleRunning -= m_oPeriodTime_ExternalToggleRunning;
                    _m_oPeriodTime.ExternalSetTime -= m_oPeriodTime_ExternalSetTime;
                    _m_oPeriodTime.ExternalChangeTime -= m_oPeriodTime_ExternalChangeTime;
                    _m_oPeriodTime.ExternalClearTime -= m_oPeriodTime_ExternalClearTime;
                    _m_oPeriodTime.TimeChanged -= m_oPeriodTime_TimeChanged;
                    _m_oPeriodTime.TimeTicked -= m_oPeriodTime_TimeTicked;
                    _m_oPeriodTime.CountToTimeReached -= m_oPeriodTime_CountToTimeReached;
                    _m_oPeriodTime.CanChangeRunningChanged -= m_oPeriodTime_CanChangeRunningChanged;
                }

                _m_oPeriodTime = value;
                if (_m_oPeriodTime != null)
                {
                    _m_oPeriodTime.RunningChanged += m_oPeriodTime_RunningChanged;
                    _m_oPeriodTime.ExternalToggleRunning += m_oPeriodTime_ExternalToggleRunning;
                    _m_oPeriodTime.ExternalSetTime += m_oPeriodTime_ExternalSetTime;
                    _m_oPeriodTime.ExternalChangeTime += m_oPeriodTime_ExternalChangeTime;
                    _m_oPeriodTime.ExternalClearTime += m_oPeriodTime_ExternalClearTime;
                    _m_oPeriodTime.TimeChanged += m_oPeriodTime_TimeChanged;
                    _m_oPeriodTime.TimeTicked += m_oPeriodTime_TimeTicked;
                    _m_oPeriodTime.CountToTimeReached += m_oPeriodTime_CountToTimeReached;
                    _m_oPeriodTime.CanChangeRunningChanged += m_oPeriodTime_CanChangeRunningChanged;
                }
            }
        }

        /// <summary>
        /// Web remote command receivers. Each one exposes a clock, action or value to the web
        /// remote; the actions they run are the public methods of this class.
        /// </summary>
        private GALRARIX.HttpRemote2.CommandReceiverTime m_oPeriodTimeWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oPeriodTimeResetWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oAllClocksStartWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oAllClocksStopWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oAllPenaltiesStartWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oAllPenaltiesStopWebRemote;
        /// <summary>
        /// Timeout clock. It replaces the period clock as the main clock source while a timeout
        /// runs; reaching its count-to time plays the end sound and ends the timeout.
        /// </summary>
        private GALRARIX.TimeComponents.Clock _m_oTimeoutTime;

        private GALRARIX.TimeComponents.Clock m_oTimeoutTime
        {
            get
            {
                return this._m_oTimeoutTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTimeoutTime != null)
                {
                    _m_oTimeoutTime.CountToTimeReached -= m_oTimeoutTime_CountToTimeReached;
                    _m_oTimeoutTime.TimeTicked -= m_oTimeoutTime_TimeTicked;
                }

                _m_oTimeoutTime = value;
                if (_m_oTimeoutTime != null)
                {
                    _m_oTimeoutTime.CountToTimeReached += m_oTimeoutTime_CountToTimeReached;
                    _m_oTimeoutTime.TimeTicked += m_oTimeoutTime_TimeTicked;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oTimeout1ToggleWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oTimeout2ToggleWebRemote;
        /// <summary>
        /// Which timeout is active. None means the timeout clock is not the main clock source.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<TimeoutTypeEnum> m_oTimeoutType;
        /// <summary>
        /// Timeout type and time from the previous timeout tick. m_oTimeoutTime_TimeTicked compares
        /// against them so the warning sound plays only on the tick that crosses the warning time.
        /// </summary>
        private TimeoutTypeEnum m_oTimeoutTickedPrevType;
        private TimeSpan m_oTimeoutTickedPrevTime;
        private GALRARIX.TimeComponents.TimeOfDay m_oTimeOfDay;
        /// <summary>
        /// Chooses what the main clock shows: period time, timeout or time of day. Its DataChanged
        /// handler refreshes every main clock flag and the shot clock reset flag, since they all
        /// depend on it.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> _m_oMainClockSource;

        private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> m_oMainClockSource
        {
            get
            {
                return this._m_oMainClockSource;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMainClockSource != null)
                {
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<MainClockSourceEnum>)_m_oMainClockSource).DataChanged -= m_oMainClockSource_DataChanged;
                }

                _m_oMainClockSource = value;
                if (_m_oMainClockSource != null)
                {
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<MainClockSourceEnum>)_m_oMainClockSource).DataChanged += m_oMainClockSource_DataChanged;
                }
            }
        }

        /// <summary>
        /// Possible main clock sources. Only PeriodTime allows the main clock to be started,
        /// stopped, set or reset.
        /// </summary>
        public enum MainClockSourceEnum
        {
            PeriodTime,
            Timeout,
            TimeOfDay
        }

        /// <summary>
        /// Source that was shown before a timeout took over. TimeoutStop restores it, so the main
        /// clock returns to period time or time of day.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum> m_oMainClockPreviousSource;
        /// <summary>
        /// Formatted text of the main clock. m_oMainClockSourceSelector_EphemeralSourceChanged
        /// points its Source at whichever source option is selected.
        /// </summary>
        private GALRARIX.StringComponents.StringPassthrough m_oMainClockFormatted;
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oMainClockWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oMainClockWatcher
        {
            get
            {
                return this._m_oMainClockWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oMainClockWatcher != null)
                {
                    _m_oMainClockWatcher.DataChanged -= m_oMainClockWatcher_DataChanged;
                }

                _m_oMainClockWatcher = value;
                if (_m_oMainClockWatcher != null)
                {
                    _m_oMainClockWatcher.DataChanged += m_oMainClockWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oToggleTimeOfDayWebRemote;
        /// <summary>
        /// Shot clock. It follows the period clock on stop, and on start when the option asks; its
        /// expiry can stop clocks and lights the expiration border.
        /// </summary>
        private GALRARIX.TimeComponents.Clock _m_oShotClockTime;

        private GALRARIX.TimeComponents.Clock m_oShotClockTime
        {
            get
            {
                return this._m_oShotClockTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oShotClockTime != null)
                {
                    _m_oShotClockTime.ExternalToggleRunning -= m_oShotClockTime_ExternalToggleRunning;
                    _m_oShotClockTime.ExternalSetTime -= m_oShotClockTime_ExternalSetTime;
                    _m_oShotClockTime.ExternalChangeTime -= m_oShotClockTime_ExternalChangeTime;
                    _m_oShotClockTime.ExternalClearTime -= m_oShotClockTime_ExternalClearTime;
                    _m_oShotClockTime.RunningChanged -= m_oShotClockTime_RunningChanged;
                    _m_oShotClockTime.TimeTicked -= m_oShotClockTime_TimeTicked;
                    _m_oShotClockTime.CountToTimeReached -= m_oShotClockTime_CountToTimeReached;
                    _m_oShotClockTime.CanChangeRunningChanged -= m_oShotClockTime_CanChangeRunningChanged;
                }

                _m_oShotClockTime = value;
                if (_m_oShotClockTime != null)
                {
                    _m_oShotClockTime.ExternalToggleRunning += m_oShotClockTime_ExternalToggleRunning;
                    _m_oShotClockTime.ExternalSetTime += m_oShotClockTime_ExternalSetTime;
                    _m_oShotClockTime.ExternalChangeTime += m_oShotClockTime_ExternalChangeTime;
                    _m_oShotClockTime.ExternalClearTime += m_oShotClockTime_ExternalClearTime;
                    _m_oShotClockTime.RunningChanged += m_oShotClockTime_RunningChanged;
                    _m_oShotClockTime.TimeTicked += m_oShotClockTime_TimeTicked;
                    _m_oShotClockTime.CountToTimeReached += m_oShotClockTime_CountToTimeReached;
                    _m_oShotClockTime.CanChangeRunningChanged += m_oShotClockTime_CanChangeRunningChanged;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oShotClockTimeWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oShotClockTimeWatcher
        {
            get
            {
                return this._m_oShotClockTimeWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oShotClockTimeWatcher != null)
                {
                    _m_oShotClockTimeWatcher.DataChanged -= m_oShotClockTimeWatcher_DataChanged;
                }

                _m_oShotClockTimeWatcher = value;
                if (_m_oShotClockTimeWatcher != null)
                {
                    _m_oShotClockTimeWatcher.DataChanged += m_oShotClockTimeWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverTime m_oShotClockTimeWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oShotClockTimeReset1WebRemote;
        /// <summary>
        /// Each Can* value below is recomputed by its UpdateNeeded handler whenever Update() is
        /// called on it. The four that also watch DataChanged (start and stop main clock, start and
        /// stop all penalties) pass their changes on to the all-clocks flags, which combine them.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartStopMainClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartStopMainClock
        {
            get
            {
                return this._m_oCanStartStopMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartStopMainClock != null)
                {
                    _m_oCanStartStopMainClock.UpdateNeeded -= m_oCanStartStopMainClock_UpdateNeeded;
                }

                _m_oCanStartStopMainClock = value;
                if (_m_oCanStartStopMainClock != null)
                {
                    _m_oCanStartStopMainClock.UpdateNeeded += m_oCanStartStopMainClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartMainClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartMainClock
        {
            get
            {
                return this._m_oCanStartMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartMainClock != null)
                {
                    _m_oCanStartMainClock.UpdateNeeded -= m_oCanStartMainClock_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStartMainClock).DataChanged -= m_oCanStartMainClock_DataChanged;
                }

                _m_oCanStartMainClock = value;
                if (_m_oCanStartMainClock != null)
                {
                    _m_oCanStartMainClock.UpdateNeeded += m_oCanStartMainClock_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStartMainClock).DataChanged += m_oCanStartMainClock_DataChanged;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopMainClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopMainClock
        {
            get
            {
                return this._m_oCanStopMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopMainClock != null)
                {
                    _m_oCanStopMainClock.UpdateNeeded -= m_oCanStopMainClock_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStopMainClock).DataChanged -= m_oCanStopMainClock_DataChanged;
                }

                _m_oCanStopMainClock = value;
                if (_m_oCanStopMainClock != null)
                {
                    _m_oCanStopMainClock.UpdateNeeded += m_oCanStopMainClock_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStopMainClock).DataChanged += m_oCanStopMainClock_DataChanged;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanSetMainClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanSetMainClock
        {
            get
            {
                return this._m_oCanSetMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanSetMainClock != null)
                {
                    _m_oCanSetMainClock.UpdateNeeded -= m_oCanSetMainClock_UpdateNeeded;
                }

                _m_oCanSetMainClock = value;
                if (_m_oCanSetMainClock != null)
                {
                    _m_oCanSetMainClock.UpdateNeeded += m_oCanSetMainClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanResetMainClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanResetMainClock
        {
            get
            {
                return this._m_oCanResetMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanResetMainClock != null)
                {
                    _m_oCanResetMainClock.UpdateNeeded -= m_oCanResetMainClock_UpdateNeeded;
                }

                _m_oCanResetMainClock = value;
                if (_m_oCanResetMainClock != null)
                {
                    _m_oCanResetMainClock.UpdateNeeded += m_oCanResetMainClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartAllPenalties;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartAllPenalties
        {
            get
            {
                return this._m_oCanStartAllPenalties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartAllPenalties != null)
                {
                    _m_oCanStartAllPenalties.UpdateNeeded -= m_oCanStartAllPenalties_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStartAllPenalties).DataChanged -= m_oCanStartAllPenalties_DataChanged;
                }

                _m_oCanStartAllPenalties = value;
                if (_m_oCanStartAllPenalties != null)
                {
                    _m_oCanStartAllPenalties.UpdateNeeded += m_oCanStartAllPenalties_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStartAllPenalties).DataChanged += m_oCanStartAllPenalties_DataChanged;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopAllPenalties;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopAllPenalties
        {
            get
            {
                return this._m_oCanStopAllPenalties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopAllPenalties != null)
                {
                    _m_oCanStopAllPenalties.UpdateNeeded -= m_oCanStopAllPenalties_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStopAllPenalties).DataChanged -= m_oCanStopAllPenalties_DataChanged;
                }

                _m_oCanStopAllPenalties = value;
                if (_m_oCanStopAllPenalties != null)
                {
                    _m_oCanStopAllPenalties.UpdateNeeded += m_oCanStopAllPenalties_UpdateNeeded;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool>)_m_oCanStopAllPenalties).DataChanged += m_oCanStopAllPenalties_DataChanged;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartAllClocks;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartAllClocks
        {
            get
            {
                return this._m_oCanStartAllClocks;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartAllClocks != null)
                {
                    _m_oCanStartAllClocks.UpdateNeeded -= m_oCanStartAllClocks_UpdateNeeded;
                }

                _m_oCanStartAllClocks = value;
                if (_m_oCanStartAllClocks != null)
                {
                    _m_oCanStartAllClocks.UpdateNeeded += m_oCanStartAllClocks_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopAllClocks;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopAllClocks
        {
            get
            {
                return this._m_oCanStopAllClocks;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopAllClocks != null)
                {
                    _m_oCanStopAllClocks.UpdateNeeded -= m_oCanStopAllClocks_UpdateNeeded;
                }

                _m_oCanStopAllClocks = value;
                if (_m_oCanStopAllClocks != null)
                {
                    _m_oCanStopAllClocks.UpdateNeeded += m_oCanStopAllClocks_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanToggleTimeOfDay;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanToggleTimeOfDay
        {
            get
            {
                return this._m_oCanToggleTimeOfDay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanToggleTimeOfDay != null)
                {
                    _m_oCanToggleTimeOfDay.UpdateNeeded -= m_oCanToggleTimeOfDay_UpdateNeeded;
                }

                _m_oCanToggleTimeOfDay = value;
                if (_m_oCanToggleTimeOfDay != null)
                {
                    _m_oCanToggleTimeOfDay.UpdateNeeded += m_oCanToggleTimeOfDay_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartStopShotClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartStopShotClock
        {
            get
            {
                return this._m_oCanStartStopShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartStopShotClock != null)
                {
                    _m_oCanStartStopShotClock.UpdateNeeded -= m_oCanStartStopShotClock_UpdateNeeded;
                }

                _m_oCanStartStopShotClock = value;
                if (_m_oCanStartStopShotClock != null)
                {
                    _m_oCanStartStopShotClock.UpdateNeeded += m_oCanStartStopShotClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStartShotClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStartShotClock
        {
            get
            {
                return this._m_oCanStartShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStartShotClock != null)
                {
                    _m_oCanStartShotClock.UpdateNeeded -= m_oCanStartShotClock_UpdateNeeded;
                }

                _m_oCanStartShotClock = value;
                if (_m_oCanStartShotClock != null)
                {
                    _m_oCanStartShotClock.UpdateNeeded += m_oCanStartShotClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanStopShotClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanStopShotClock
        {
            get
            {
                return this._m_oCanStopShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanStopShotClock != null)
                {
                    _m_oCanStopShotClock.UpdateNeeded -= m_oCanStopShotClock_UpdateNeeded;
                }

                _m_oCanStopShotClock = value;
                if (_m_oCanStopShotClock != null)
                {
                    _m_oCanStopShotClock.UpdateNeeded += m_oCanStopShotClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanSetShotClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanSetShotClock
        {
            get
            {
                return this._m_oCanSetShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanSetShotClock != null)
                {
                    _m_oCanSetShotClock.UpdateNeeded -= m_oCanSetShotClock_UpdateNeeded;
                }

                _m_oCanSetShotClock = value;
                if (_m_oCanSetShotClock != null)
                {
                    _m_oCanSetShotClock.UpdateNeeded += m_oCanSetShotClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanResetShotClock;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanResetShotClock
        {
            get
            {
                return this._m_oCanResetShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanResetShotClock != null)
                {
                    _m_oCanResetShotClock.UpdateNeeded -= m_oCanResetShotClock_UpdateNeeded;
                }

                _m_oCanResetShotClock = value;
                if (_m_oCanResetShotClock != null)
                {
                    _m_oCanResetShotClock.UpdateNeeded += m_oCanResetShotClock_UpdateNeeded;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> _m_oCanShowScoreboard;

        private GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> m_oCanShowScoreboard
        {
            get
            {
                return this._m_oCanShowScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCanShowScoreboard != null)
                {
                    _m_oCanShowScoreboard.UpdateNeeded -= m_oCanShowScoreboard_UpdateNeeded;
                }

                _m_oCanShowScoreboard = value;
                if (_m_oCanShowScoreboard != null)
                {
                    _m_oCanShowScoreboard.UpdateNeeded += m_oCanShowScoreboard_UpdateNeeded;
                }
            }
        }

        /// <summary>
        /// Whether shot clock screens draw the expiration border. Only
        /// UpdateShotClockExpirationBorderShown writes it, so its setter attaches no handlers.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool> _m_oShotClockExpirationBorderShown;

        private GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool> m_oShotClockExpirationBorderShown
        {
            get
            {
                return this._m_oShotClockExpirationBorderShown;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockExpirationBorderShown = value;
            }
        }

        /// <summary>
        /// Expiry flags and the clock time at which each expiry happened. A tick at any other time
        /// clears the matching flag.
        /// </summary>
        private bool m_ShotClockExpired;
        private TimeSpan m_oShotClockExpirationTime;
        private bool m_PeriodTimeExpired;
        private TimeSpan m_oPeriodTimeExpirationTime;
        private GALRARIX.StringComponents.StringValue m_oTeam1Name;
        private GALRARIX.StringComponents.StringValue m_oTeam2Name;
        /// <summary>
        /// Team score. Its ValueChanging hook lets a score increase switch on the goal indicator.
        /// </summary>
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam1Score;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam1Score
        {
            get
            {
                return this._m_oTeam1Score;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1Score != null)
                {
                    _m_oTeam1Score.ValueChanging -= m_oTeam1Score_ValueChanging;
                }

                _m_oTeam1Score = value;
                if (_m_oTeam1Score != null)
                {
                    _m_oTeam1Score.ValueChanging += m_oTeam1Score_ValueChanging;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oTeam1ScoreWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oTeam1ScoreWatcher
        {
            get
            {
                return this._m_oTeam1ScoreWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1ScoreWatcher != null)
                {
                    _m_oTeam1ScoreWatcher.DataChanged -= m_oTeam1ScoreWatcher_DataChanged;
                }

                _m_oTeam1ScoreWatcher = value;
                if (_m_oTeam1ScoreWatcher != null)
                {
                    _m_oTeam1ScoreWatcher.DataChanged += m_oTeam1ScoreWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam1ScoreWebRemote;
        /// <summary>
        /// Shots on goal. The external set, clear and change hooks cancel requests while the
        /// current options make shots on goal unavailable.
        /// </summary>
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam1ShotsOnGoal;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam1ShotsOnGoal
        {
            get
            {
                return this._m_oTeam1ShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1ShotsOnGoal != null)
                {
                    _m_oTeam1ShotsOnGoal.ExternalSetValue -= m_oTeam1ShotsOnGoal_ExternalSetValue;
                    _m_oTeam1ShotsOnGoal.ExternalClearValue -= m_oTeam1ShotsOnGoal_ExternalClearValue;
                    _m_oTeam1ShotsOnGoal.ExternalChangeValue -= m_oTeam1ShotsOnGoal_ExternalChangeValue;
                }

                _m_oTeam1ShotsOnGoal = value;
                if (_m_oTeam1ShotsOnGoal != null)
                {
                    _m_oTeam1ShotsOnGoal.ExternalSetValue += m_oTeam1ShotsOnGoal_ExternalSetValue;
                    _m_oTeam1ShotsOnGoal.ExternalClearValue += m_oTeam1ShotsOnGoal_ExternalClearValue;
                    _m_oTeam1ShotsOnGoal.ExternalChangeValue += m_oTeam1ShotsOnGoal_ExternalChangeValue;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam1ShotsOnGoalWebRemote;
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam1Fouls;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam1Fouls
        {
            get
            {
                return this._m_oTeam1Fouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1Fouls != null)
                {
                    _m_oTeam1Fouls.ExternalSetValue -= m_oTeam1Fouls_ExternalSetValue;
                    _m_oTeam1Fouls.ExternalClearValue -= m_oTeam1Fouls_ExternalClearValue;
                    _m_oTeam1Fouls.ExternalChangeValue -= m_oTeam1Fouls_ExternalChangeValue;
                }

                _m_oTeam1Fouls = value;
                if (_m_oTeam1Fouls != null)
                {
                    _m_oTeam1Fouls.ExternalSetValue += m_oTeam1Fouls_ExternalSetValue;
                    _m_oTeam1Fouls.ExternalClearValue += m_oTeam1Fouls_ExternalClearValue;
                    _m_oTeam1Fouls.ExternalChangeValue += m_oTeam1Fouls_ExternalChangeValue;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam1FoulsWebRemote;
        /// <summary>
        /// Team penalties. Changes in whether they can start or stop refresh the all-penalties
        /// flags, and a penalty about to start can be synced to the period clock.
        /// </summary>
        private GALRARIX.PenaltyComponents.PenaltyList _m_oTeam1Penalties;

        private GALRARIX.PenaltyComponents.PenaltyList m_oTeam1Penalties
        {
            get
            {
                return this._m_oTeam1Penalties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam1Penalties != null)
                {
                    _m_oTeam1Penalties.PenaltyRunningChanging -= m_oTeam1Penalties_PenaltyRunningChanging;
                    _m_oTeam1Penalties.CanStopChanged -= m_oTeam1Penalties_CanStopChanged;
                    _m_oTeam1Penalties.CanStartChanged -= m_oTeam1Penalties_CanStartChanged;
                }

                _m_oTeam1Penalties = value;
                if (_m_oTeam1Penalties != null)
                {
                    _m_oTeam1Penalties.PenaltyRunningChanging += m_oTeam1Penalties_PenaltyRunningChanging;
                    _m_oTeam1Penalties.CanStopChanged += m_oTeam1Penalties_CanStopChanged;
                    _m_oTeam1Penalties.CanStartChanged += m_oTeam1Penalties_CanStartChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverPenaltyList m_oTeam1PenaltiesWebRemote;
        private GALRARIX.HttpRemote2.TokenContentPenaltyList m_oTokenContentTeam1Penalties;
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam2Score;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam2Score
        {
            get
            {
                return this._m_oTeam2Score;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2Score != null)
                {
                    _m_oTeam2Score.ValueChanging -= m_oTeam2Score_ValueChanging;
                }

                _m_oTeam2Score = value;
                if (_m_oTeam2Score != null)
                {
                    _m_oTeam2Score.ValueChanging += m_oTeam2Score_ValueChanging;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oTeam2ScoreWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oTeam2ScoreWatcher
        {
            get
            {
                return this._m_oTeam2ScoreWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2ScoreWatcher != null)
                {
                    _m_oTeam2ScoreWatcher.DataChanged -= m_oTeam2ScoreWatcher_DataChanged;
                }

                _m_oTeam2ScoreWatcher = value;
                if (_m_oTeam2ScoreWatcher != null)
                {
                    _m_oTeam2ScoreWatcher.DataChanged += m_oTeam2ScoreWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam2ScoreWebRemote;
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam2ShotsOnGoal;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam2ShotsOnGoal
        {
            get
            {
                return this._m_oTeam2ShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2ShotsOnGoal != null)
                {
                    _m_oTeam2ShotsOnGoal.ExternalSetValue -= m_oTeam2ShotsOnGoal_ExternalSetValue;
                    _m_oTeam2ShotsOnGoal.ExternalClearValue -= m_oTeam2ShotsOnGoal_ExternalClearValue;
                    _m_oTeam2ShotsOnGoal.ExternalChangeValue -= m_oTeam2ShotsOnGoal_ExternalChangeValue;
                }

                _m_oTeam2ShotsOnGoal = value;
                if (_m_oTeam2ShotsOnGoal != null)
                {
                    _m_oTeam2ShotsOnGoal.ExternalSetValue += m_oTeam2ShotsOnGoal_ExternalSetValue;
                    _m_oTeam2ShotsOnGoal.ExternalClearValue += m_oTeam2ShotsOnGoal_ExternalClearValue;
                    _m_oTeam2ShotsOnGoal.ExternalChangeValue += m_oTeam2ShotsOnGoal_ExternalChangeValue;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam2ShotsOnGoalWebRemote;
        private GALRARIX.NumberComponents.NumberContainer _m_oTeam2Fouls;

        private GALRARIX.NumberComponents.NumberContainer m_oTeam2Fouls
        {
            get
            {
                return this._m_oTeam2Fouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2Fouls != null)
                {
                    _m_oTeam2Fouls.ExternalSetValue -= m_oTeam2Fouls_ExternalSetValue;
                    _m_oTeam2Fouls.ExternalClearValue -= m_oTeam2Fouls_ExternalClearValue;
                    _m_oTeam2Fouls.ExternalChangeValue -= m_oTeam2Fouls_ExternalChangeValue;
                }

                _m_oTeam2Fouls = value;
                if (_m_oTeam2Fouls != null)
                {
                    _m_oTeam2Fouls.ExternalSetValue += m_oTeam2Fouls_ExternalSetValue;
                    _m_oTeam2Fouls.ExternalClearValue += m_oTeam2Fouls_ExternalClearValue;
                    _m_oTeam2Fouls.ExternalChangeValue += m_oTeam2Fouls_ExternalChangeValue;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oTeam2FoulsWebRemote;
        private GALRARIX.PenaltyComponents.PenaltyList _m_oTeam2Penalties;

        private GALRARIX.PenaltyComponents.PenaltyList m_oTeam2Penalties
        {
            get
            {
                return this._m_oTeam2Penalties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTeam2Penalties != null)
                {
                    _m_oTeam2Penalties.PenaltyRunningChanging -= m_oTeam2Penalties_PenaltyRunningChanging;
                    _m_oTeam2Penalties.CanStopChanged -= m_oTeam2Penalties_CanStopChanged;
                    _m_oTeam2Penalties.CanStartChanged -= m_oTeam2Penalties_CanStartChanged;
                }

                _m_oTeam2Penalties = value;
                if (_m_oTeam2Penalties != null)
                {
                    _m_oTeam2Penalties.PenaltyRunningChanging += m_oTeam2Penalties_PenaltyRunningChanging;
                    _m_oTeam2Penalties.CanStopChanged += m_oTeam2Penalties_CanStopChanged;
                    _m_oTeam2Penalties.CanStartChanged += m_oTeam2Penalties_CanStartChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverPenaltyList m_oTeam2PenaltiesWebRemote;
        private GALRARIX.HttpRemote2.TokenContentPenaltyList m_oTokenContentTeam2Penalties;
        /// <summary>
        /// Current period. Its setter attaches no handlers; ScoreboardOptionsChanged sets its
        /// maximum from the number of regular periods.
        /// </summary>
        private GALRARIX.NumberComponents.NumberContainer _m_oPeriod;

        private GALRARIX.NumberComponents.NumberContainer m_oPeriod
        {
            get
            {
                return this._m_oPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriod = value;
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oPeriodWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oPeriodWatcher
        {
            get
            {
                return this._m_oPeriodWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oPeriodWatcher != null)
                {
                    _m_oPeriodWatcher.DataChanged -= m_oPeriodWatcher_DataChanged;
                }

                _m_oPeriodWatcher = value;
                if (_m_oPeriodWatcher != null)
                {
                    _m_oPeriodWatcher.DataChanged += m_oPeriodWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverNumber m_oPeriodWebRemote;
        /// <summary>
        /// Goal indicator stored as a possession value of None, Team1 or Team2. External sets are
        /// cancelled unless the layout is Hockey, and each change updates the goal relays.
        /// </summary>
        private GALRARIX.PossessionComponents.Possession _m_oGoal;

        private GALRARIX.PossessionComponents.Possession m_oGoal
        {
            get
            {
                return this._m_oGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oGoal != null)
                {
                    _m_oGoal.ExternalSetValue -= m_oGoal_ExternalSetValue;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<GALRARIX.PossessionComponents.Possession.PossessionEnum>)_m_oGoal).DataChanged -= m_oGoal_DataChanged;
                }

                _m_oGoal = value;
                if (_m_oGoal != null)
                {
                    _m_oGoal.ExternalSetValue += m_oGoal_ExternalSetValue;
                    ((GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<GALRARIX.PossessionComponents.Possession.PossessionEnum>)_m_oGoal).DataChanged += m_oGoal_DataChanged;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oGoalToggleTeam1WebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oGoalToggleTeam2WebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oGoalNoneWebRemote;
        /// <summary>
        /// One-shot timer that switches the goal indicator off a set time after a score increase.
        /// Any goal change stops it.
        /// </summary>
        private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer;

        private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer
        {
            get
            {
                return this._m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer != null)
                {
                    _m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Tick -= m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer_Tick;
                }

                _m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer = value;
                if (_m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer != null)
                {
                    _m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Tick += m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer_Tick;
                }
            }
        }

        private GALRARIX.Common.PlaySound m_oSoundBuzzer;
        private GALRARIX.Common.PlaySound m_oSoundHorn;
        private GALRARIX.Common.PlaySound m_oSoundEndOfPeriod;
        private GALRARIX.Common.PlaySound m_oSoundShotClockExpiration;
        private GALRARIX.Common.PlaySound m_oSoundStartOfTimeout;
        private GALRARIX.Common.PlaySound m_oSoundTimeoutWarning;
        private GALRARIX.Common.PlaySound m_oSoundEndOfTimeout;
        /// <summary>
        /// Horn state kept here rather than read from the sound, so start and stop run once per
        /// change and the horn relay follows the same state.
        /// </summary>
        private bool m_HornPlaying;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oBuzzerToggleWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oHornToggleWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oNewGameWebRemote;
        private GALRARIX.Common.VideoPlayer _m_oVideoPlayer;

        private GALRARIX.Common.VideoPlayer m_oVideoPlayer
        {
            get
            {
                return this._m_oVideoPlayer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oVideoPlayer != null)
                {
                    _m_oVideoPlayer.PlaybackStarted -= m_oVideoPlayer_PlaybackStarted;
                    _m_oVideoPlayer.PlaybackEnded -= m_oVideoPlayer_PlaybackEnded;
                    _m_oVideoPlayer.ExternalTriggerQueue -= m_oVideoPlayer_ExternalTriggerQueue;
                }

                _m_oVideoPlayer = value;
                if (_m_oVideoPlayer != null)
                {
                    _m_oVideoPlayer.PlaybackStarted += m_oVideoPlayer_PlaybackStarted;
                    _m_oVideoPlayer.PlaybackEnded += m_oVideoPlayer_PlaybackEnded;
                    _m_oVideoPlayer.ExternalTriggerQueue += m_oVideoPlayer_ExternalTriggerQueue;
                }
            }
        }

        private GALRARIX.HttpRemote2.CommandReceiverVideoPlayer m_oVideoPlayerWebRemote;
        private GALRARIX.HttpRemote2.CommandReceiverActionExecute m_oShowScoreboardWebRemote;
        private GALRARIX.HttpRemote2.TokenContentVideoPlayer m_oVideoPlayerTokenContent;
        private GALRARIX.StringComponents.StringValue m_oCreatedBy;
        /// <summary>
        /// Sends network actions on. Each method marked as a network action calls it first and
        /// returns when it reports that the call was sent.
        /// </summary>
        private GALRARIX.NetworkScoreboardComponents.NetworkActionSender m_oActionSender;
        internal delegate void OptionsChangedEventHandler(HockeyScoreboardPro sender);

        /// <summary>
        /// Raised at the end of ScoreboardOptionsChanged, after every option has been applied.
        /// </summary>
        internal event OptionsChangedEventHandler OptionsChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OptionsChangedEvent = (OptionsChangedEventHandler)Delegate.Combine(OptionsChangedEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OptionsChangedEvent = (OptionsChangedEventHandler)Delegate.Remove(OptionsChangedEvent, value);
            }
        }

        private OptionsChangedEventHandler OptionsChangedEvent;
        /// <summary>
        /// Options screen while it is open, otherwise null. ShowOptions brings an open screen
        /// forward instead of opening a second one.
        /// </summary>
        private frmOptions m_oOptionsForm;
        private GALRARIX.Common.OptionsUpgradePrompt m_oOptionsUpgradePrompt;
        private GALRARIX.Common.HelpFile _m_oHelp;

        private GALRARIX.Common.HelpFile m_oHelp
        {
            get
            {
                return this._m_oHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oHelp != null)
                {
                    _m_oHelp.PurchaseInformationClicked -= m_oHelp_PurchaseInformationClicked;
                }

                _m_oHelp = value;
                if (_m_oHelp != null)
                {
                    _m_oHelp.PurchaseInformationClicked += m_oHelp_PurchaseInformationClicked;
                }
            }
        }

        private GALRARIX.ScoreboardIntro.ScoreboardIntro m_oScoreboardIntro;
        private GALRARIX.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;
        private GALRARIX.ScoreBanner.ScoreBannerScreen _m_oScoreBannerScreen;

        private GALRARIX.ScoreBanner.ScoreBannerScreen m_oScoreBannerScreen
        {
            get
            {
                return this._m_oScoreBannerScreen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oScoreBannerScreen != null)
                {
                    _m_oScoreBannerScreen.KeyUp -= m_oScoreBannerScreen_KeyUp;
                    _m_oScoreBannerScreen.KeyDown -= m_oScoreBannerScreen_KeyDown;
                    _m_oScoreBannerScreen.FormClosing -= m_oScoreBannerScreen_FormClosing;
                    _m_oScoreBannerScreen.FormClosed -= m_oScoreBannerScreen_FormClosed;
                    _m_oScoreBannerScreen.Shown -= m_oScoreBannerScreen_Shown;
                    _m_oScoreBannerScreen.Deactivate -= m_oScoreBannerScreen_Deactivate;
                }

                _m_oScoreBannerScreen = value;
                if (_m_oScoreBannerScreen != null)
                {
                    _m_oScoreBannerScreen.KeyUp += m_oScoreBannerScreen_KeyUp;
                    _m_oScoreBannerScreen.KeyDown += m_oScoreBannerScreen_KeyDown;
                    _m_oScoreBannerScreen.FormClosing += m_oScoreBannerScreen_FormClosing;
                    _m_oScoreBannerScreen.FormClosed += m_oScoreBannerScreen_FormClosed;
                    _m_oScoreBannerScreen.Shown += m_oScoreBannerScreen_Shown;
                    _m_oScoreBannerScreen.Deactivate += m_oScoreBannerScreen_Deactivate;
                }
            }
        }

        /// <summary>
        /// Set while CloseScoreboard destroys the score banner, so its FormClosing handler does not
        /// ask for close confirmation.
        /// </summary>
        private bool m_ClosingScoreBanner;
        /// <summary>
        /// Debounces score banner key presses before they run scoreboard actions. It takes the
        /// KeyDebounce options.
        /// </summary>
        private GALRARIX.Common.KeyDebounce _m_oScoreBannerKeyDebounce;

        private GALRARIX.Common.KeyDebounce m_oScoreBannerKeyDebounce
        {
            get
            {
                return this._m_oScoreBannerKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oScoreBannerKeyDebounce != null)
                {
                    _m_oScoreBannerKeyDebounce.DebouncedKeyDown -= m_oScoreBannerKeyDebounce_DebouncedKeyDown;
                }

                _m_oScoreBannerKeyDebounce = value;
                if (_m_oScoreBannerKeyDebounce != null)
                {
                    _m_oScoreBannerKeyDebounce.DebouncedKeyDown += m_oScoreBannerKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        private List<GALRARIX.OptionsModularUI.FileOptionApplier> m_oFileOptionAppliers;
        private const string WEBSITE_URL = "www.NorriRex.example";
        /// <summary>
        /// Program codes for the licensing levels, each with a variant that UpdateCreatedBy checks
        /// through m_oProgramCodesWithoutNorriRex.
        /// </summary>
        internal long PROGRAM_CODE_LEVEL_1;
        internal long PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_2;
        internal long PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_3;
        internal long PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_LEVEL_4;
        internal long PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX;
        internal long PROGRAM_CODE_PRIMARY;
        /// <summary>
        /// Codes checked by UpdateCreatedBy. If any one is registered, the created-by text is
        /// cleared.
        /// </summary>
        private long[] m_oProgramCodesWithoutNorriRex;
        private GALRARIX.Registration.RegMain _m_oRegistrationMain;

        private GALRARIX.Registration.RegMain m_oRegistrationMain
        {
            get
            {
                return this._m_oRegistrationMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oRegistrationMain != null)
                {
                    _m_oRegistrationMain.VerifyRegDuringRunVisibleChanged -= m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
                }

                _m_oRegistrationMain = value;
                if (_m_oRegistrationMain != null)
                {
                    _m_oRegistrationMain.VerifyRegDuringRunVisibleChanged += m_oRegistrationMain_VerifyRegDuringRunVisibleChanged;
                }
            }
        }

        private GALRARIX.NetworkScoreboardComponents.NetworkTimer _m_oRegistrationDuringRunTimer;

        /// <summary>
        /// Ticks run CheckRegistrationDuringRun, which stops this timer during the check and
        /// restarts it afterwards only if it was running.
        /// </summary>
        private GALRARIX.NetworkScoreboardComponents.NetworkTimer m_oRegistrationDuringRunTimer
        {
            get
            {
                return this._m_oRegistrationDuringRunTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oRegistrationDuringRunTimer != null)
                {
                    _m_oRegistrationDuringRunTimer.Tick -= m_oRegistrationDuringRunTimer_Tick;
                }

                _m_oRegistrationDuringRunTimer = value;
                if (_m_oRegistrationDuringRunTimer != null)
                {
                    _m_oRegistrationDuringRunTimer.Tick += m_oRegistrationDuringRunTimer_Tick;
                }
            }
        }

        /// <summary>
        /// Features tied to a registration code. RegistrationFeatureEnable looks the type up in
        /// m_oLicensedFeatures, and a type with no entry is reported as enabled.
        /// </summary>
        internal enum LicensedFeatureTypeEnum
        {
            PositionScreensUsingCoordinates,
            DataOutput,
            Videos,
            ScoreBanner,
            WebRemote,
            ControlScreen,
            TopLeftRightPictures,
            RelayControl,
            ApiAccess
        }
        /// <summary>
        /// Result of GetInfoForDuringRunCheck: the program code to verify against, the enabled
        /// features that need registration, and a map from each registration feature back to the
        /// LicensedFeature it came from, so that disabling it can run the right callback.
        /// </summary>
        private struct DuringRunCheckInfo
        {
            public long RunningProgramCode;
            public List<GALRARIX.Registration.FeatureWithDisable> UnregisteredFeatures;
            public Dictionary<GALRARIX.Registration.FeatureWithDisable, LicensedFeature> RegistrationFeatureToOurFeature;
        }

        /// <summary>
        /// Startup checks return early when nothing needs registration and pass 0 to
        /// VerifyRegDuringRun; checks made during the run pass 15.
        /// </summary>
        internal enum DuringRunReasonEnum
        {
            Startup,
            DuringRun
        }

        private delegate bool IsFeatureEnabledDelegate();
        private delegate void DisableFeatureDelegate();

        /// <summary>
        /// Describes one licensed feature: its type, display name, disable detail, required program
        /// code, and callbacks that report whether it is on and switch it off. The disable callback
        /// is stored as object and cast back on read; when it is null, the feature is sent to
        /// registration as one that cannot be disabled.
        /// </summary>
        private class LicensedFeature
        {
            private LicensedFeatureTypeEnum m_lType;
            private string m_sName;
            private string m_sDisableDetail;
            private long m_lRequiredProgramCode;
            private IsFeatureEnabledDelegate m_oIsFeatureEnabledCallback;
            private object m_oDisableFeatureCallback;

            public LicensedFeature(LicensedFeatureTypeEnum Type, string Name, string DisableDetail, long RequiredProgramCode, IsFeatureEnabledDelegate IsFeatureEnabledCallback, DisableFeatureDelegate DisableFeatureCallback)
            {
                m_lType = (Type);
                m_sName = (Name);
                m_sDisableDetail = (DisableDetail);
                m_lRequiredProgramCode = (RequiredProgramCode);
                m_oIsFeatureEnabledCallback = (IsFeatureEnabledCallback);
                m_oDisableFeatureCallback = (DisableFeatureCallback);
            }

            public LicensedFeatureTypeEnum Type
            {
                get
                {
                    return ((LicensedFeatureTypeEnum)(m_lType));
                }
            }

            public string Name
            {
                get
                {
                    return m_sName;
                }
            }

            public string DisableDetail
            {
                get
                {
                    return m_sDisableDetail;
                }
            }

            public long RequiredProgramCode
            {
                get
                {
                    return ((long)(m_lRequiredProgramCode));
                }
            }

            public IsFeatureEnabledDelegate IsFeatureEnabledCallback
            {
                get
                {
                    return m_oIsFeatureEnabledCallback;
                }
            }

            public DisableFeatureDelegate DisableFeatureCallback
            {
                get
                {
                    return ((DisableFeatureDelegate)(m_oDisableFeatureCallback));
                }
            }
        }

        /// <summary>
        /// Serialized by Newtonsoft.Json, so the field name becomes the JSON key, for example
        /// {"GeneralMessage":"..."}.
        /// </summary>
        private class WebRemoteDuringRunResponse
        {
            public string GeneralMessage;
        }

        /// <summary>
        /// Serialized as {"CanResetMainClock":true} or false.
        /// </summary>
        private class WebRemoteGetCanResetMainClockResponse
        {
            public bool CanResetMainClock;
        }

        private List<LicensedFeature> m_oLicensedFeatures;
        /// <summary>
        /// ScoreBannerUpdateVisible does nothing until this is set, so applying options before
        /// launch cannot show the score banner.
        /// </summary>
        private bool m_Launched;

        [STAThread]
        public static void Main()
        {
            try
            {
                MainCore<HockeyScoreboardPro>();
            }
            catch (Exception Exception)
            {
                // Records the exception in Visual Basic's Err object, as the runtime's converted
                // error handling does.
                ProjectData.SetProjectError(Exception);
                Exception _Exception = Exception;
                Interaction.MsgBox(_Exception.ToString(), MsgBoxStyle.OkOnly, null);
                throw;
            }
        }

        /// <summary>
        /// Instantiation data for this scoreboard. InstantiateInfoTyped reads it back from the base
        /// class, and FeatureCallbackApiAccessEnabled uses its flag.
        /// </summary>
        private class InstantiateInfoHockey
        {
            private bool m_ApiAccessEnabled;

            public InstantiateInfoHockey(bool ApiAccessEnabled)
            {
                m_ApiAccessEnabled = (ApiAccessEnabled);
            }

            public bool ApiAccessEnabled
            {
                get
                {
                    return ((bool)(m_ApiAccessEnabled));
                }
            }
        }

        /// <summary>
        /// Always passes true for API access, so scoreboards created through this method report the
        /// API access feature as enabled.
        /// </summary>
        internal static HockeyScoreboardPro InstantiateScoreboard()
        {
            var InstantiateInfo = new InstantiateInfoHockey(true);
            return GALRARIX.Scoreboard.BaseScoreboard.InstantiateScoreboard<HockeyScoreboardPro>(InstantiateInfo);
        }

        /// <summary>
        /// Lets API callers close the scoreboard through the same process as the user interface.
        /// </summary>
        internal void CloseScoreboardApi()
        {
            DoCloseScoreboardProcess();
        }

        internal delegate void ScoreboardClosedFriendEventHandler(object sender, EventArgs e);

        internal event ScoreboardClosedFriendEventHandler ScoreboardClosedFriend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ScoreboardClosedFriendEvent = (ScoreboardClosedFriendEventHandler)Delegate.Combine(ScoreboardClosedFriendEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ScoreboardClosedFriendEvent = (ScoreboardClosedFriendEventHandler)Delegate.Remove(ScoreboardClosedFriendEvent, value);
            }
        }

        private ScoreboardClosedFriendEventHandler ScoreboardClosedFriendEvent;

        /// <summary>
        /// Passes the base class's closed notification on to ScoreboardClosedFriend. The delegate
        /// is copied to a local first, so a handler removed after the null check cannot cause a
        /// null call.
        /// </summary>
        private void HockeyScoreboardPro_ScoreboardClosed(object sender, EventArgs e)
        {
            var ScoreboardClosedFriendEvent = this.ScoreboardClosedFriendEvent;
            if (ScoreboardClosedFriendEvent != null)
            {
                ScoreboardClosedFriendEvent(this, e);
            }
        }

        /// <summary>
        /// Sets the hockey defaults: two penalty times run at once, at most one penalty runs per
        /// player, and penalty times use the minutes-and-seconds formatter.
        /// ScoreboardOptionsChanged later overrides RunningTimes for the lacrosse layout.
        /// </summary>
        private void ConfigurePenaltyList(GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList)
        {
            var oPenaltyList = ThePenaltyList;
            oPenaltyList.RunningTimes = (2L);
            oPenaltyList.MaxRunningPerPlayer = (1L);
            oPenaltyList.PenaltyTimeFormatter = (new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2L, 0L));
            oPenaltyList = (null);
        }

        /// <summary>
        /// Weak references to registered objects, so the list does not keep them alive.
        /// CheckWeakReferences forces a collection and then drops the references whose objects are
        /// gone.
        /// </summary>
        private List<WeakReference> m_oWeakReferences;

        internal void RegisterWeakReference(object TheObject)
        {
            // Dead entries are pruned on every registration, so the list grows only with objects
            // that are still alive.
            RemoveDeadWeakReferences();
            m_oWeakReferences.Add(new WeakReference(RuntimeHelpers.GetObjectValue(TheObject)));
        }

        /// <summary>
        /// Dead entries are gathered first and removed in a second loop, because removing from a
        /// List&lt;T&gt; while enumerating it throws InvalidOperationException.
        /// </summary>
        private void RemoveDeadWeakReferences()
        {
            var DeadWeakReferences = new List<WeakReference>();
            foreach (WeakReference TheWeakReference in m_oWeakReferences)
            {
                if (!TheWeakReference.IsAlive)
                {
                    DeadWeakReferences.Add(TheWeakReference);
                }
            }

            foreach (var DeadWeakReference in DeadWeakReferences)
            {
                m_oWeakReferences.Remove(DeadWeakReference);
            }
        }

        internal void CheckWeakReferences()
        {
            // GC.Collect runs first, so objects that are only weakly referenced are collected and
            // counted as dead by the pruning pass.
            GC.Collect();
            RemoveDeadWeakReferences();
        }

        /// <summary>
        /// Null when the base class's InstantiateInfo is missing or of another type; callers must
        /// check for null.
        /// </summary>
        private InstantiateInfoHockey InstantiateInfoTyped
        {
            get
            {
                if (InstantiateInfo is InstantiateInfoHockey)
                {
                    return (InstantiateInfoHockey)(InstantiateInfo);
                }

                return null;
            }
        }

        public override string ProgramName
        {
            get
            {
                return "Hockey Scoreboard Pro v3";
            }
        }

        /// <summary>
        /// Runs when the intro closes. Options are saved first in every case. A CloseScoreboard
        /// reason closes immediately, VideosPlaying leaves everything as it is, and any other
        /// reason launches the scoreboard, closing it when PostIntroLaunch returns false.
        /// </summary>
        private void LaunchAfterIntro(GALRARIX.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum CloseReason)
        {
            m_oOptionsStorage.Save();
            switch (CloseReason)
            {
                case GALRARIX.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum.CloseScoreboard:
                    {
                        DoCloseScoreboardProcess();
                        break;
                    }

                case GALRARIX.ScoreboardIntro.ScoreboardIntro.IntroCloseReasonEnum.VideosPlaying:
                    {
                        break;
                    }

                default:
                    {
                        if (!PostIntroLaunch())
                        {
                            DoCloseScoreboardProcess();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Shuts down in order: banner, options form, help and intro windows, then video playback,
        /// then the interactive options save, then timers, state save, goal timer, data output and
        /// web server, and finally the base close.
        /// </summary>
        protected override void CloseScoreboard()
        {
            // The flag is raised only around Destroy so the banner's FormClosing handler skips the
            // close confirmation for this close alone.
            m_ClosingScoreBanner = (true);
            m_oScoreBannerScreen.Destroy();
            m_ClosingScoreBanner = (false);
            if (m_oOptionsForm is object)
            {
                m_oOptionsForm.Close();
            }

            m_oHelp.Close();
            m_oScoreboardIntro.CloseIntro();
            // ShowScoreboard stops any video that is playing before the screens close.
            ShowScoreboard();
            m_oInteractiveOptionsStorage.Save();
            m_oRegistrationDuringRunTimer.Stop();
            m_oClockTimer.Stop();
            // The state timer runs and the state is saved only in standalone mode; the last save
            // happens here after the timer stops, so a tick cannot run at the same time.
            if (LaunchMode == GALRARIX.NetworkScoreboard.BaseNetworkScoreboard.LaunchModeEnum.Standalone)
            {
                m_oSaveStateTimer.Stop();
                if (m_LoadedState)
                {
                    StateSave();
                }
            }

            // Stops the goal indicator timer so it cannot fire GoalNone during shutdown.
            CancelTurningOffGoalIndicator();
            m_oDataOutput.Enabled = (false);
            m_oWebRemoteServer.StopServer();
            base.CloseScoreboard();
        }

        internal ScoreboardOptions Options
        {
            get
            {
                return m_oOptions;
            }
        }

        internal InteractiveOptions InteractiveOptions
        {
            get
            {
                return m_oInteractiveOptions;
            }
        }

        internal void InteractiveOptionsSave()
        {
            m_oInteractiveOptionsStorage.Save();
        }

        /// <summary>
        /// Shows the options screen on its default tab.
        /// </summary>
        internal void ShowOptions(GALRARIX.Common.FormWrapper owner)
        {
            ShowOptions(owner, frmOptions.OptionsTabEnum.None);
        }

        internal void ShowOptions(GALRARIX.Common.FormWrapper owner, frmOptions.OptionsTabEnum TabToShow)
        {
            var ShowOptionsInfo = new ShowOptionsInfo();
            ShowOptionsInfo.NeedToShowOptions = (true);
            ShowOptionsInfo.TabToShow = TabToShow;
            ShowOptions(owner, ShowOptionsInfo);
        }

        /// <summary>
        /// Returns at once when the info is null or does not ask for the options screen. An open
        /// screen is switched to the requested tab, restored from minimized, centred on the owner
        /// and activated; otherwise a new screen is built around a copy of the options.
        /// </summary>
        internal void ShowOptions(GALRARIX.Common.FormWrapper owner, ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo is null)
            {
                return;
            }

            if (!TheShowOptionsInfo.NeedToShowOptions)
            {
                return;
            }

            if (m_oOptionsForm is object)
            {
                frmOptions TheOptionsForm = m_oOptionsForm;
                ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);
                TheOptionsForm.WindowState = (FormWindowState.Normal);
                TheOptionsForm.CenterInOwner(owner);
                TheOptionsForm.Activate();
                TheOptionsForm.DoPostShowActions(TheShowOptionsInfo);
                TheOptionsForm = null;
                return;
            }

            // Edits go to a copy, so closing without OK leaves m_oOptions unchanged.
            var EditOptions = new ScoreboardOptions();
            EditOptions.Copy(m_oOptions);
            PopulateLocalFilePathsForOptions(EditOptions);
            m_oOptionsForm = (new frmOptions());
            frmOptions TheOptionsForm1 = m_oOptionsForm;
            TheOptionsForm1.Options = EditOptions;
            TheOptionsForm1.NonSavedOptions = (BuildNonSavedOptions());
            TheOptionsForm1.Scoreboard = (this);
            TheOptionsForm1.ScoreBannerConfig = (m_oScoreBannerConfig);
            ShowOptionsDoActionsBeforeShow(TheShowOptionsInfo);
            // The first callback applies the edited copy while the screen stays open. The second
            // runs when the screen finishes: it applies only on OK, deletes imported files that no
            // option still uses, disposes the form and clears the field so the next call builds a
            // new screen.
            TheOptionsForm1.ShowAndExecute(owner, () => ApplyOptionsFromOptionsScreen(EditOptions), () =>
           {
               if (m_oOptionsForm.DialogResult == DialogResult.OK)
               {
                   ApplyOptionsFromOptionsScreen(EditOptions);
               }

               DeleteUnusedImportedFiles();
               m_oOptionsForm.Dispose();
               m_oOptionsForm = null;
           });
            TheOptionsForm1.DoPostShowActions(TheShowOptionsInfo);
            TheOptionsForm1 = null;
        }

        /// <summary>
        /// Switches the open options screen to the requested tab. It needs m_oOptionsForm to be
        /// set, which both ShowOptions paths do before calling it.
        /// </summary>
        private void ShowOptionsDoActionsBeforeShow(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo is null)
            {
                return;
            }

            frmOptions TheOptionsForm = m_oOptionsForm;
            TheOptionsForm.SwitchToTab(TheShowOptionsInfo.TabToShow);
            TheOptionsForm = null;
        }

        private NonSavedOptions BuildNonSavedOptions()
        {
            var TheOptions = new NonSavedOptions();
            return TheOptions;
        }

        private void ApplyNonSavedOptions(NonSavedOptions TheOptions)
        {
        }

        /// <summary>
        /// Reads NonSavedOptions from m_oOptionsForm, so it must run while the screen is still
        /// open. The close callback calls it before clearing the field. SaveProfile runs before
        /// options are applied.
        /// </summary>
        private void ApplyOptionsFromOptionsScreen(ScoreboardOptions OptionsScreenOptions)
        {
            m_oOptions.Copy(OptionsScreenOptions);
            ApplyNonSavedOptions(m_oOptionsForm.NonSavedOptions);
            SaveProfile();
            SaveAndApplyOptions();
        }

        private bool m_NeedSaveAndApplyOptions;

        /// <summary>
        /// While QueueChanges is true this only marks the work as pending; turning QueueChanges off
        /// runs it once. Without the queue, it saves the options and applies them locally and to
        /// connected screens.
        /// </summary>
        private void SaveAndApplyOptions()
        {
            if (m_QueueChanges)
            {
                m_NeedSaveAndApplyOptions = (true);
                return;
            }

            m_NeedSaveAndApplyOptions = (false);
            m_oOptionsStorage.Save();
            ScoreboardOptionsChangedByScoreboard();
        }

        /// <summary>
        /// Deletes imported files that no file option refers to. Example: imported files are a.png
        /// and b.png and only a.png is still chosen in an option, so b.png is deleted and dropped
        /// from the list. A missing file counts as deleted; any other delete error keeps the file
        /// and its list entry.
        /// </summary>
        private void DeleteUnusedImportedFiles()
        {
            var FilesToCheckForDeletion = new Dictionary<string, bool>();
            var FilesDeleted = new Dictionary<string, bool>();
            if (m_oInteractiveOptions.ImportedFiles.Count == 0)
            {
                return;
            }

            // Every imported file starts as a candidate. Any file option that still names it
            // removes it below, and empty option values are skipped.
            foreach (GALRARIX.OptionsModular.StringOption TheStringOption in m_oInteractiveOptions.ImportedFiles)
            {
                FilesToCheckForDeletion[TheStringOption.Value] = (true);
            }

            var AllSettingFiles = GALRARIX.OptionsModular.FileOption.GetFilesFromOptionsStructure(m_oOptions);
            foreach (GALRARIX.OptionsModular.FileOption TheFileSetting in AllSettingFiles)
            {
                if (string.IsNullOrEmpty(TheFileSetting.Value))
                {
                    continue;
                }

                FilesToCheckForDeletion.Remove(TheFileSetting.Value);
            }

            if (FilesToCheckForDeletion.Count == 0)
            {
                return;
            }

            foreach (string FileName in FilesToCheckForDeletion.Keys)
            {
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteFile(FileName);
                }
                catch (FileNotFoundException ex)
                {
                    ProjectData.SetProjectError(ex);
                    FileNotFoundException ex1 = ex;
                    ProjectData.ClearProjectError();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception Exception = ex;
                    ProjectData.ClearProjectError();
                    continue;
                }

                FilesDeleted[FileName] = (true);
            }

            // Walks backwards so RemoveAt does not shift entries that have not been checked yet.
            for (int ImportedFileIndex = m_oInteractiveOptions.ImportedFiles.Count - 1; ImportedFileIndex >= 0; ImportedFileIndex -= 1)
            {
                string ImportedFileName = m_oInteractiveOptions.ImportedFiles[ImportedFileIndex].Value;
                if (FilesDeleted.ContainsKey(ImportedFileName))
                {
                    m_oInteractiveOptions.ImportedFiles.RemoveAt(ImportedFileIndex);
                }
            }

            // Saves the shortened imported file list. This is reached only when at least one file
            // was a candidate for deletion.
            m_oInteractiveOptionsStorage.Save();
        }

        internal void ShowHelp(GALRARIX.Common.FormWrapper owner)
        {
            m_oHelp.Show(owner, true);
        }

        internal bool CanUpgradeOptionsFromPreviousVersion()
        {
            return m_oOptionsUpgradePrompt.CanUpgradeFromPreviousVersion();
        }

        internal IOptionsUpgrader PromptToUpgradeOptions(GALRARIX.Common.OptionsUpgradePrompt.UpgradeModeEnum UpgradeMode, IWin32Window owner)
        {
            return m_oOptionsUpgradePrompt.PromptToUpgrade(UpgradeMode, owner);
        }

        /// <summary>
        /// Advances every clock once per timer tick, in this order: period, timeout, time of day,
        /// shot clock, then both penalty lists. Their TimeTicked and CountToTimeReached handlers
        /// run during these calls.
        /// </summary>
        private void m_oClockTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
        {
            m_oPeriodTime.Tick();
            m_oTimeoutTime.Tick();
            m_oTimeOfDay.Tick();
            m_oShotClockTime.Tick();
            m_oTeam1Penalties.Tick();
            m_oTeam2Penalties.Tick();
        }

        /// <summary>
        /// Only allowed while the main clock shows period time. A count-up clock goes back to zero
        /// and a count-down clock to the period length, for example 20:00. The shot clock is then
        /// reset to its first length.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void PeriodTimeReset()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_oCanResetMainClock.Value)
            {
                if (m_oOptions.PeriodClockDirection.Value == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up)
                {
                    m_oPeriodTime.CurrentTime = (new TimeSpan(0L));
                }
                else
                {
                    m_oPeriodTime.CurrentTime = (m_oOptions.TimePeriodLength.Value);
                }

                ShotClockTimeReset1();
            }
        }

        /// <summary>
        /// Whether the period clock can change its running state feeds all three main clock start
        /// and stop flags.
        /// </summary>
        private void m_oPeriodTime_CanChangeRunningChanged(GALRARIX.TimeComponents.Clock source, bool NewCanChangeRunning)
        {
            m_oCanStartStopMainClock.Update();
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
        }

        /// <summary>
        /// Runs only when the clock was running when it reached its count-to time, so setting the
        /// time straight to the end does not sound the horn. It stores the expiry time for the tick
        /// handler, lights the expired flag, stops all clocks, plays the end-of-period sound and
        /// pulses the end-of-period relays, and the horn relay when that option is set.
        /// </summary>
        private void m_oPeriodTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            if (!WasRunning)
            {
                return;
            }

            m_oPeriodTimeExpirationTime = (NewTime);
            PeriodTimeExpired = (true);
            AllClocksStop();
            m_oSoundEndOfPeriod.PlayOnce();
            TriggerRelayEndOfPeriodIndicators(GALRARIX.RelayControl.General.RelayStateEnum.Pulse);
            if (m_oOptions.HornRelayAtEndOfPeriod.Value)
            {
                TriggerRelayHorn(GALRARIX.RelayControl.General.RelayStateEnum.Pulse);
            }
        }

        /// <summary>
        /// Clears the expired flag once the period time moves off the time at which it expired, for
        /// example after a reset to the period length.
        /// </summary>
        private void m_oPeriodTime_TimeTicked(GALRARIX.TimeComponents.IClockSource sender, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            if (PeriodTimeExpired && NewTime != m_oPeriodTimeExpirationTime)
            {
                PeriodTimeExpired = (false);
            }
        }

        /// <summary>
        /// Any change to the period time stops the period clock and all penalties through
        /// AllClocksStop, when they are allowed to stop.
        /// </summary>
        private void m_oPeriodTime_TimeChanged(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime)
        {
            AllClocksStop();
        }

        /// <summary>
        /// External requests to clear the period time are always cancelled; it can only be set,
        /// changed or reset.
        /// </summary>
        private void m_oPeriodTime_ExternalClearTime(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
        {
            Cancel = true;
        }

        /// <summary>
        /// External set, change and start/stop requests on the period clock are cancelled unless
        /// the matching Can* flag allows them. That flag requires the main clock to be showing
        /// period time.
        /// </summary>
        private void m_oPeriodTime_ExternalChangeTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
        {
            if (!m_oCanSetMainClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oPeriodTime_ExternalSetTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan NewTime, ref bool Cancel)
        {
            if (!m_oCanSetMainClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oPeriodTime_ExternalToggleRunning(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
        {
            if (!m_oCanStartStopMainClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A stopping period clock always stops the shot clock, if one is available; a starting one
        /// starts it only when StartShotClockWhenPeriodClockStarts is on. Penalties are then synced
        /// when that option is on, and every flag that depends on the period clock's running state
        /// is refreshed.
        /// </summary>
        private void m_oPeriodTime_RunningChanged(GALRARIX.TimeComponents.Clock source, bool NewRunning)
        {
            if (UIHelper.ShotClockAvailable(m_oOptions))
            {
                if (NewRunning == false || m_oOptions.StartShotClockWhenPeriodClockStarts.Value)
                {
                    ShotClockSetRunning(NewRunning);
                }
            }

            SyncAllPenaltyTimesToPeriodTimeIfEnabledAndPeriodRunning();
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanStartAllClocks.Update();
            m_oCanStopAllClocks.Update();
            m_oCanToggleTimeOfDay.Update();
            m_oCanStartStopShotClock.Update();
            m_oCanStartShotClock.Update();
            m_oCanStopShotClock.Update();
        }

        public GALRARIX.TimeComponents.ClockReadOnly PeriodTime
        {
            get
            {
                return m_oPeriodTime.AsReadOnly();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly PeriodTimeFormatted
        {
            get
            {
                return m_oPeriodTimeFormatter.AsReadOnly();
            }
        }

        public GALRARIX.TimeComponents.Clock.ExternalController PeriodTimeController
        {
            get
            {
                return m_oPeriodTime.GetExternalController();
            }
        }

        /// <summary>
        /// Does nothing unless CanStartAllClocks is true. It starts the period clock through its
        /// controller, so the request can go on to the main scoreboard, and then penalties, which
        /// check their own flag again.
        /// </summary>
        public void AllClocksStart()
        {
            if (!CanStartAllClocks.Data)
            {
                return;
            }

            PeriodTimeController.StartRunning();
            AllPenaltiesStart();
        }

        public void AllClocksStop()
        {
            if (!CanStopAllClocks.Data)
            {
                return;
            }

            PeriodTimeController.StopRunning();
            AllPenaltiesStop();
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartAllClocks
        {
            get
            {
                return m_oCanStartAllClocks.AsReadOnly();
            }
        }

        /// <summary>
        /// Allowed when each part is running or can start, and at least one part can actually
        /// start. Example: the period is stopped and can start, and no penalty can start; the
        /// penalty item is then already in its desired state, so the result is true.
        /// </summary>
        private void m_oCanStartAllClocks_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = CanChangeToDesiredState(new[] { new CanChangeStateItem() { IsInDesiredState = PeriodTime.Running, CanChangeToDesiredState = CanStartMainClock.Data }, new CanChangeStateItem() { IsInDesiredState = !CanStartAllPenalties.Data, CanChangeToDesiredState = CanStartAllPenalties.Data } });
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopAllClocks
        {
            get
            {
                return m_oCanStopAllClocks.AsReadOnly();
            }
        }

        /// <summary>
        /// Same rule for stopping. A penalty item whose lists cannot stop counts as already
        /// stopped, so only the period clock decides.
        /// </summary>
        private void m_oCanStopAllClocks_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = CanChangeToDesiredState(new[] { new CanChangeStateItem() { IsInDesiredState = !PeriodTime.Running, CanChangeToDesiredState = CanStopMainClock.Data }, new CanChangeStateItem() { IsInDesiredState = !CanStopAllPenalties.Data, CanChangeToDesiredState = CanStopAllPenalties.Data } });
        }

        /// <summary>
        /// The getter reads only team 1's list; the setter acts on both lists, penalty by penalty.
        /// </summary>
        private bool AllPenaltiesRunning
        {
            get
            {
                return m_oTeam1Penalties.Running;
            }

            // Each penalty is started or stopped through its time's controller, so on another
            // computer the request goes to the main scoreboard.
            set
            {
                foreach (GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList in new[] { m_oTeam1Penalties, m_oTeam2Penalties })
                {
                    for (int PenaltyIndex = 0; PenaltyIndex < ThePenaltyList.PenaltyCount; PenaltyIndex++)
                    {
                        if (value)
                        {
                            ThePenaltyList[PenaltyIndex].PenaltyTimeController.StartRunning();
                        }
                        else
                        {
                            ThePenaltyList[PenaltyIndex].PenaltyTimeController.StopRunning();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless at least one team's penalties can start.
        /// </summary>
        public void AllPenaltiesStart()
        {
            if (!CanStartAllPenalties.Data)
            {
                return;
            }

            AllPenaltiesRunning = (true);
        }

        public void AllPenaltiesStop()
        {
            if (!CanStopAllPenalties.Data)
            {
                return;
            }

            AllPenaltiesRunning = (false);
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartAllPenalties
        {
            get
            {
                return m_oCanStartAllPenalties.AsReadOnly();
            }
        }

        /// <summary>
        /// Changes in whether penalties can start or stop feed the matching all-clocks flag.
        /// </summary>
        private void m_oCanStartAllPenalties_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            m_oCanStartAllClocks.Update();
        }

        private void m_oCanStartAllPenalties_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            // True when either team has a penalty that can start.
            sender.Value = m_oTeam1Penalties.CanStart || m_oTeam2Penalties.CanStart;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopAllPenalties
        {
            get
            {
                return m_oCanStopAllPenalties.AsReadOnly();
            }
        }

        private void m_oCanStopAllPenalties_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            m_oCanStopAllClocks.Update();
        }

        private void m_oCanStopAllPenalties_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            // True when either team has a penalty that can stop.
            sender.Value = m_oTeam1Penalties.CanStop || m_oTeam2Penalties.CanStop;
        }

        /// <summary>
        /// Both teams' penalty lists report here, so the all-penalties flags combine them.
        /// </summary>
        private void m_oTeam1Penalties_CanStartChanged(object sender, GALRARIX.PenaltyComponents.PenaltyList.CanStartChangedEventArgs e)
        {
            m_oCanStartAllPenalties.Update();
        }

        private void m_oTeam1Penalties_CanStopChanged(object sender, GALRARIX.PenaltyComponents.PenaltyList.CanStopChangedEventArgs e)
        {
            m_oCanStopAllPenalties.Update();
        }

        private void m_oTeam1Penalties_PenaltyRunningChanging(object sender, GALRARIX.PenaltyComponents.PenaltyList.PenaltyRunningChangingEventArgs e)
        {
            PenaltyListRunningChanging(e.Penalty, e.NewRunning);
        }

        private void m_oTeam2Penalties_CanStartChanged(object sender, GALRARIX.PenaltyComponents.PenaltyList.CanStartChangedEventArgs e)
        {
            m_oCanStartAllPenalties.Update();
        }

        private void m_oTeam2Penalties_CanStopChanged(object sender, GALRARIX.PenaltyComponents.PenaltyList.CanStopChangedEventArgs e)
        {
            m_oCanStopAllPenalties.Update();
        }

        private void m_oTeam2Penalties_PenaltyRunningChanging(object sender, GALRARIX.PenaltyComponents.PenaltyList.PenaltyRunningChangingEventArgs e)
        {
            PenaltyListRunningChanging(e.Penalty, e.NewRunning);
        }

        /// <summary>
        /// When penalty syncing is on and the period clock is running, a penalty that is about to
        /// start is first set in step with the period clock.
        /// </summary>
        private void PenaltyListRunningChanging(GALRARIX.PenaltyComponents.Penalty ThePenalty, bool NewRunning)
        {
            if (m_oOptions.SyncPenaltiesToPeriodTime.Value && NewRunning && m_oPeriodTime.Running)
            {
                SyncPenaltyTimeToPeriodTime(ThePenalty);
            }
        }

        /// <summary>
        /// Syncs all running penalties, but only when the option is on and the period clock is
        /// running. It is called after the period clock changes its running state and after options
        /// change.
        /// </summary>
        private void SyncAllPenaltyTimesToPeriodTimeIfEnabledAndPeriodRunning()
        {
            if (!m_oOptions.SyncPenaltiesToPeriodTime.Value)
            {
                return;
            }

            if (!m_oPeriodTime.Running)
            {
                return;
            }

            SyncAllPenaltyTimesToPeriodTime();
        }

        private void SyncAllPenaltyTimesToPeriodTime()
        {
            if (!m_oPeriodTime.Running)
            {
                return;
            }

            SyncTeamPenaltyTimesToPeriodTime(m_oTeam1Penalties);
            SyncTeamPenaltyTimesToPeriodTime(m_oTeam2Penalties);
        }

        /// <summary>
        /// Only penalties that are already running are synced. Their running state is written back
        /// with the value captured before the time write, so the write cannot leave them stopped.
        /// </summary>
        private void SyncTeamPenaltyTimesToPeriodTime(GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList)
        {
            int PenaltyIndex;
            var loopTo = (int)(ThePenaltyList.PenaltyCount - 1L);
            for (PenaltyIndex = 0; PenaltyIndex <= loopTo; PenaltyIndex++)
            {
                GALRARIX.PenaltyComponents.Penalty ThePenalty = ThePenaltyList[PenaltyIndex];
                bool WasRunning = ThePenalty.PenaltyTime.Running;
                if (WasRunning)
                {
                    SyncPenaltyTimeToPeriodTime(ThePenalty);
                    ThePenalty.PenaltyTime.Running = WasRunning;
                }
            }
        }

        /// <summary>
        /// Passes the period clock and the penalty's details (always counting down) to the
        /// synchronizer with its one-second settings, then copies the adjusted penalty time back
        /// onto the penalty.
        /// </summary>
        private void SyncPenaltyTimeToPeriodTime(GALRARIX.PenaltyComponents.Penalty ThePenalty)
        {
            var ClockOptions = new GALRARIX.TimeComponents.TimeSynchronizer.ClockDetails(m_oPeriodTime);
            var PenaltyClockDetails = new GALRARIX.TimeComponents.TimeSynchronizer.ClockDetails() { CountDirection = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down, CurrentTime = ThePenalty.PenaltyTimeController.CurrentTime, IsEmpty = ThePenalty.PenaltyTimeController.IsEmpty };
            var TimeSynchronizerOptions = GALRARIX.TimeComponents.TimeSynchronizer.SynchronizeOptions.CreateForOneSecond();
            GALRARIX.TimeComponents.TimeSynchronizer.SynchronizeClockDetails(ClockOptions, PenaltyClockDetails, TimeSynchronizerOptions);
            ThePenalty.PenaltyTime.CurrentTime = (PenaltyClockDetails.CurrentTime);
        }

        private struct CanChangeStateItem
        {
            public bool IsInDesiredState;
            public bool CanChangeToDesiredState;
        }

        /// <summary>
        /// Returns false when any item is not in its desired state and cannot change to it, and
        /// also when every item is already there. Example: items (false, true) and (true, false)
        /// give true; items (false, false) and (true, true) give false; two items (true, anything)
        /// give false.
        /// </summary>
        private bool CanChangeToDesiredState(CanChangeStateItem[] StateItems)
        {
            bool FoundToChange = false;
            foreach (CanChangeStateItem TheStateItem in StateItems)
            {
                if (TheStateItem.IsInDesiredState == false)
                {
                    if (TheStateItem.CanChangeToDesiredState)
                    {
                        FoundToChange = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return FoundToChange;
        }

        public GALRARIX.TimeComponents.ClockReadOnly TimeoutTime
        {
            get
            {
                return m_oTimeoutTime.AsReadOnly();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly TimeoutTimeFormatted
        {
            get
            {
                return m_oTimeoutTimeFormatter.AsReadOnly();
            }
        }

        /// <summary>
        /// Which timeout, if any, is running on the main clock. None is what TimeoutStop sets.
        /// </summary>
        public enum TimeoutTypeEnum
        {
            None,
            Timeout1,
            Timeout2
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<TimeoutTypeEnum> TimeoutType
        {
            get
            {
                return m_oTimeoutType.AsReadOnly();
            }
        }

        /// <summary>
        /// Public entry points for the two timeouts. They call the network-action TimeoutToggle,
        /// which handles forwarding.
        /// </summary>
        public void Timeout1Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout1);
        }

        public void Timeout2Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout2);
        }

        /// <summary>
        /// Starting a timeout stops all clocks, loads that timeout's length, switches the main
        /// clock to the timeout and runs it. Toggling the timeout that is already running ends it.
        /// Toggling the other timeout while one runs restarts with the other length, and the source
        /// saved before the first timeout is kept.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        private void TimeoutToggle(TimeoutTypeEnum TimeoutType)
        {
            if (m_oActionSender.SendActionForCaller(TimeoutType))
            {
                return;
            }

            if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout || m_oTimeoutType.Value != TimeoutType)
            {
                AllClocksStop();
                switch (TimeoutType)
                {
                    case TimeoutTypeEnum.Timeout1:
                        {
                            m_oTimeoutTime.CurrentTime = (m_oOptions.TimeTimeout1.Value);
                            break;
                        }

                    case TimeoutTypeEnum.Timeout2:
                        {
                            m_oTimeoutTime.CurrentTime = (m_oOptions.TimeTimeout2.Value);
                            break;
                        }
                }

                // The previous source is saved only when coming from a non-timeout source, so
                // switching between timeouts does not save Timeout as the source to return to.
                if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout)
                {
                    m_oMainClockPreviousSource.Value = m_oMainClockSource.Value;
                    m_oMainClockSource.Value = (MainClockSourceEnum.Timeout);
                }

                m_oTimeoutType.Value = (TimeoutType);
                m_oTimeoutTime.Running = (true);
                // The start sound plays only when it is enabled for the chosen timeout; both
                // timeouts use the same start sound.
                switch (TimeoutType)
                {
                    case TimeoutTypeEnum.Timeout1:
                        {
                            if (m_oOptions.Timeout1StartSoundEnabled.Value)
                            {
                                m_oSoundStartOfTimeout.PlayOnce();
                            }

                            break;
                        }

                    case TimeoutTypeEnum.Timeout2:
                        {
                            if (m_oOptions.Timeout2StartSoundEnabled.Value)
                            {
                                m_oSoundStartOfTimeout.PlayOnce();
                            }

                            break;
                        }
                }
            }
            else
            {
                TimeoutStop();
            }
        }

        /// <summary>
        /// Does nothing unless a timeout is showing. Otherwise it stops the timeout clock, restores
        /// the previous main clock source, clears the type and zeroes the time. StateLoad and
        /// NewGame call it so no timeout continues after them.
        /// </summary>
        private void TimeoutStop()
        {
            if (m_oMainClockSource.Value != MainClockSourceEnum.Timeout)
            {
                return;
            }

            m_oTimeoutTime.Running = (false);
            m_oMainClockSource.Value = m_oMainClockPreviousSource.Value;
            m_oTimeoutType.Value = (TimeoutTypeEnum.None);
            m_oTimeoutTime.CurrentTime = (TimeSpan.Zero);
        }

        /// <summary>
        /// Picks the warning settings for the active timeout and returns when none is active. The
        /// warning plays only while running, for the same timeout as the last tick, and when time
        /// crosses the threshold. Example: threshold 10s, previous tick 10.1s, this tick 9.9s, so
        /// it plays; the next tick at 9.8s has a previous value below 10s, so it does not.
        /// </summary>
        private void m_oTimeoutTime_TimeTicked(GALRARIX.TimeComponents.IClockSource sender, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            bool WarningSoundEnabled;
            TimeSpan TimeAtWhichToPlayWarningSound;
            switch (m_oTimeoutType.Value)
            {
                case TimeoutTypeEnum.Timeout1:
                    {
                        WarningSoundEnabled = m_oOptions.Timeout1WarningSoundEnabled.Value;
                        TimeAtWhichToPlayWarningSound = (m_oOptions.TimeTimeout1WarningSoundTimeRemaining.Value);
                        break;
                    }

                case TimeoutTypeEnum.Timeout2:
                    {
                        WarningSoundEnabled = m_oOptions.Timeout2WarningSoundEnabled.Value;
                        TimeAtWhichToPlayWarningSound = (m_oOptions.TimeTimeout2WarningSoundTimeRemaining.Value);
                        break;
                    }

                default:
                    {
                        return;
                    }
            }

            if (TheRunning && m_oTimeoutTickedPrevType == m_oTimeoutType.Value && WarningSoundEnabled && m_oTimeoutTickedPrevTime > TimeAtWhichToPlayWarningSound && NewTime <= TimeAtWhichToPlayWarningSound)
            {
                m_oSoundTimeoutWarning.PlayOnce();
            }

            m_oTimeoutTickedPrevType = m_oTimeoutType.Value;
            m_oTimeoutTickedPrevTime = NewTime;
        }

        /// <summary>
        /// Only a timeout clock that was running when it reached its count-to time plays the end
        /// sound and ends the timeout.
        /// </summary>
        private void m_oTimeoutTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            if (!WasRunning)
            {
                return;
            }

            m_oSoundEndOfTimeout.PlayOnce();
            TimeoutStop();
        }

        /// <summary>
        /// Switches the main clock between time of day and period time. It is refused during a
        /// timeout and while the period clock runs, so the running game time is never hidden.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void ToggleTimeOfDay()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (!m_oCanToggleTimeOfDay.Value)
            {
                return;
            }

            if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay)
            {
                m_oMainClockSource.Value = (MainClockSourceEnum.PeriodTime);
            }
            else
            {
                m_oMainClockSource.Value = (MainClockSourceEnum.TimeOfDay);
            }
        }

        public GALRARIX.StringComponents.StringReadOnly TimeOfDay
        {
            get
            {
                return m_oTimeOfDay.AsReadOnly();
            }
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanToggleTimeOfDay
        {
            get
            {
                return m_oCanToggleTimeOfDay.AsReadOnly();
            }
        }

        /// <summary>
        /// Time of day can be toggled only when no timeout is showing and the period clock is
        /// stopped.
        /// </summary>
        private void m_oCanToggleTimeOfDay_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value != MainClockSourceEnum.Timeout && !m_oPeriodTime.Running;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<MainClockSourceEnum> MainClockSource
        {
            get
            {
                return m_oMainClockSource.AsReadOnly();
            }
        }

        private void m_oMainClockSource_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
        {
            m_oCanStartStopMainClock.Update();
            m_oCanStartMainClock.Update();
            m_oCanStopMainClock.Update();
            m_oCanSetMainClock.Update();
            m_oCanResetMainClock.Update();
            m_oCanToggleTimeOfDay.Update();
            m_oCanResetShotClock.Update();
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartStopMainClock
        {
            get
            {
                return m_oCanStartStopMainClock.AsReadOnly();
            }
        }

        /// <summary>
        /// Start/stop needs the period clock to be the main clock source and able to change its
        /// running state.
        /// </summary>
        private void m_oCanStartStopMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartMainClock
        {
            get
            {
                return m_oCanStartMainClock.AsReadOnly();
            }
        }

        private void m_oCanStartMainClock_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            m_oCanStartAllClocks.Update();
        }

        /// <summary>
        /// Start additionally needs the clock to be stopped, and stop needs it to be running, so at
        /// most one of these two is true at a time.
        /// </summary>
        private void m_oCanStartMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning && !m_oPeriodTime.Running;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopMainClock
        {
            get
            {
                return m_oCanStopMainClock.AsReadOnly();
            }
        }

        private void m_oCanStopMainClock_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            m_oCanStopAllClocks.Update();
        }

        private void m_oCanStopMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime && m_oPeriodTime.CanChangeRunning && m_oPeriodTime.Running;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanSetMainClock
        {
            get
            {
                return m_oCanSetMainClock.AsReadOnly();
            }
        }

        /// <summary>
        /// Setting and resetting the main clock both need the period clock to be the main clock
        /// source.
        /// </summary>
        private void m_oCanSetMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanResetMainClock
        {
            get
            {
                return m_oCanResetMainClock.AsReadOnly();
            }
        }

        private void m_oCanResetMainClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
        }

        public GALRARIX.TimeComponents.ClockReadOnly ShotClockTime
        {
            get
            {
                return m_oShotClockTime.AsReadOnly();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly ShotClockTimeFormatted
        {
            get
            {
                return m_oShotClockTimeFormatter.AsReadOnly();
            }
        }

        public GALRARIX.TimeComponents.Clock.ExternalController ShotClockTimeController
        {
            get
            {
                return m_oShotClockTime.GetExternalController();
            }
        }

        /// <summary>
        /// Whether the shot clock can change its running state feeds all three shot clock start and
        /// stop flags.
        /// </summary>
        private void m_oShotClockTime_CanChangeRunningChanged(GALRARIX.TimeComponents.Clock source, bool NewCanChangeRunning)
        {
            m_oCanStartStopShotClock.Update();
            m_oCanStartShotClock.Update();
            m_oCanStopShotClock.Update();
        }

        /// <summary>
        /// Does nothing when no shot clock is available or it was not running. Depending on the
        /// options it stops either all clocks or just the period clock; it then records the expiry
        /// time, lights the expired flag and plays the expiration sound.
        /// </summary>
        private void m_oShotClockTime_CountToTimeReached(GALRARIX.TimeComponents.Clock source, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            if (!UIHelper.ShotClockAvailable(m_oOptions))
            {
                return;
            }

            if (!WasRunning)
            {
                return;
            }

            if (m_oOptions.StopTimesWhenShotClockExpires.Value)
            {
                switch (m_oOptions.TimesToStopWhenShotClockExpires.Value)
                {
                    case Hockey_Scoreboard_Pro.ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes:
                        {
                            AllClocksStop();
                            break;
                        }

                    case Hockey_Scoreboard_Pro.ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.PeriodTime:
                        {
                            m_oPeriodTime.Running = false;
                            break;
                        }
                }
            }

            m_oShotClockExpirationTime = (NewTime);
            ShotClockExpired = (true);
            m_oSoundShotClockExpiration.PlayOnce();
        }

        /// <summary>
        /// Clears the shot clock expired flag as soon as its time moves off the expiry time, for
        /// example on a reset.
        /// </summary>
        private void m_oShotClockTime_TimeTicked(GALRARIX.TimeComponents.IClockSource sender, TimeSpan NewTime, GALRARIX.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
        {
            if (ShotClockExpired && NewTime != m_oShotClockExpirationTime)
            {
                ShotClockExpired = (false);
            }
        }

        private void m_oShotClockTime_RunningChanged(GALRARIX.TimeComponents.Clock source, bool NewRunning)
        {
            m_oCanStartShotClock.Update();
            m_oCanStopShotClock.Update();
        }

        /// <summary>
        /// External clear, change and set requests on the shot clock are cancelled when no shot
        /// clock is available; start/stop also needs the period clock to be running.
        /// </summary>
        private void m_oShotClockTime_ExternalClearTime(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
        {
            if (!m_oCanSetShotClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oShotClockTime_ExternalChangeTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
        {
            if (!m_oCanSetShotClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oShotClockTime_ExternalSetTime(GALRARIX.TimeComponents.Clock sender, ref TimeSpan NewTime, ref bool Cancel)
        {
            if (!m_oCanSetShotClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void m_oShotClockTime_ExternalToggleRunning(GALRARIX.TimeComponents.Clock sender, ref bool Cancel)
        {
            if (!m_oCanStartStopShotClock.Value)
            {
                Cancel = true;
                return;
            }
        }

        private void ShotClockSetRunning(bool NewRunning)
        {
            m_oShotClockTime.Running = (NewRunning);
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartStopShotClock
        {
            get
            {
                return m_oCanStartStopShotClock.AsReadOnly();
            }
        }

        /// <summary>
        /// Shot clock start and stop need an available shot clock, a running period clock and a
        /// clock that can change its running state. Start also needs it stopped, and stop needs it
        /// running.
        /// </summary>
        private void m_oCanStartStopShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = UIHelper.ShotClockAvailable(m_oOptions) && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStartShotClock
        {
            get
            {
                return m_oCanStartShotClock.AsReadOnly();
            }
        }

        private void m_oCanStartShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = UIHelper.ShotClockAvailable(m_oOptions) && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning && !m_oShotClockTime.Running;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanStopShotClock
        {
            get
            {
                return m_oCanStopShotClock.AsReadOnly();
            }
        }

        private void m_oCanStopShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = UIHelper.ShotClockAvailable(m_oOptions) && m_oPeriodTime.Running && m_oShotClockTime.CanChangeRunning && m_oShotClockTime.Running;
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanSetShotClock
        {
            get
            {
                return m_oCanSetShotClock.AsReadOnly();
            }
        }

        private void m_oCanSetShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = UIHelper.ShotClockAvailable(m_oOptions);
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanResetShotClock
        {
            get
            {
                return m_oCanResetShotClock.AsReadOnly();
            }
        }

        /// <summary>
        /// Shot clock resets also need the main clock to show period time, so a reset during a
        /// timeout or time of day is refused.
        /// </summary>
        private void m_oCanResetShotClock_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = UIHelper.ShotClockAvailable(m_oOptions) && m_oMainClockSource.Value == MainClockSourceEnum.PeriodTime;
        }

        /// <summary>
        /// After a reset the shot clock runs exactly when the period clock runs. Example: the
        /// period is running at 12:34, so a reset to the first length starts the shot clock
        /// counting again at once.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        private void ShotClockTimeReset(TimeSpan TheResetTime)
        {
            if (m_oActionSender.SendActionForCaller(TheResetTime))
            {
                return;
            }

            if (m_oCanResetShotClock.Value)
            {
                m_oShotClockTime.CurrentTime = (TheResetTime);
                m_oShotClockTime.Running = (m_oPeriodTime.Running);
            }
        }

        public void ShotClockTimeReset1()
        {
            ShotClockTimeReset(m_oOptions.TimeShotClockLength1.Value);
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> ShotClockExpirationBorderShown
        {
            get
            {
                return m_oShotClockExpirationBorderShown.AsReadOnly();
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController Team1ScoreController
        {
            get
            {
                return m_oTeam1Score.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team1ScoreFormatted
        {
            get
            {
                return m_oTeam1ScoreFormatter.AsReadOnly();
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController Team1ShotsOnGoalController
        {
            get
            {
                return m_oTeam1ShotsOnGoal.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team1ShotsOnGoalFormatted
        {
            get
            {
                return m_oTeam1ShotsOnGoalFormatter.AsReadOnly();
            }
        }

        /// <summary>
        /// Shots-on-goal edits from outside are cancelled when the options make shots on goal
        /// unavailable. The fouls handlers below do the same with the fouls check.
        /// </summary>
        private void m_oTeam1ShotsOnGoal_ExternalChangeValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheChangeAmount, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam1ShotsOnGoal_ExternalClearValue(GALRARIX.NumberComponents.NumberContainer sender, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam1ShotsOnGoal_ExternalSetValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheValue, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController Team1FoulsController
        {
            get
            {
                return m_oTeam1Fouls.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team1FoulsFormatted
        {
            get
            {
                return m_oTeam1FoulsFormatter.AsReadOnly();
            }
        }

        private void m_oTeam1Fouls_ExternalChangeValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheChangeAmount, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam1Fouls_ExternalClearValue(GALRARIX.NumberComponents.NumberContainer sender, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam1Fouls_ExternalSetValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheValue, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        public GALRARIX.PenaltyComponents.PenaltyList.ExternalController Team1PenaltiesController
        {
            get
            {
                return m_oTeam1Penalties.GetExternalController();
            }
        }

        internal GALRARIX.NumberComponents.NumberContainer.ExternalController Team2ScoreController
        {
            get
            {
                return m_oTeam2Score.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team2ScoreFormatted
        {
            get
            {
                return m_oTeam2ScoreFormatter.AsReadOnly();
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController Team2ShotsOnGoalController
        {
            get
            {
                return m_oTeam2ShotsOnGoal.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team2ShotsOnGoalFormatted
        {
            get
            {
                return m_oTeam2ShotsOnGoalFormatter.AsReadOnly();
            }
        }

        private void m_oTeam2ShotsOnGoal_ExternalChangeValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheChangeAmount, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam2ShotsOnGoal_ExternalClearValue(GALRARIX.NumberComponents.NumberContainer sender, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam2ShotsOnGoal_ExternalSetValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheValue, ref bool Cancel)
        {
            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController Team2FoulsController
        {
            get
            {
                return m_oTeam2Fouls.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly Team2FoulsFormatted
        {
            get
            {
                return m_oTeam2FoulsFormatter.AsReadOnly();
            }
        }

        private void m_oTeam2Fouls_ExternalChangeValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheChangeAmount, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam2Fouls_ExternalClearValue(GALRARIX.NumberComponents.NumberContainer sender, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        private void m_oTeam2Fouls_ExternalSetValue(GALRARIX.NumberComponents.NumberContainer sender, ref long TheValue, ref bool Cancel)
        {
            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                Cancel = true;
            }
        }

        public GALRARIX.PenaltyComponents.PenaltyList.ExternalController Team2PenaltiesController
        {
            get
            {
                return m_oTeam2Penalties.GetExternalController();
            }
        }

        public GALRARIX.NumberComponents.NumberContainer.ExternalController PeriodController
        {
            get
            {
                return m_oPeriod.GetExternalController();
            }
        }

        public GALRARIX.StringComponents.StringReadOnly PeriodFormatted
        {
            get
            {
                return m_oPeriodFormatter.AsReadOnly();
            }
        }

        public GALRARIX.PossessionComponents.PossessionReadOnly Goal
        {
            get
            {
                return m_oGoal.AsReadOnly();
            }
        }

        /// <summary>
        /// Goal indicator values can be set from outside only in the Hockey layout.
        /// </summary>
        private void m_oGoal_ExternalSetValue(GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<GALRARIX.PossessionComponents.Possession.PossessionEnum> sender, ref GALRARIX.PossessionComponents.Possession.PossessionEnum TheValue, ref bool Cancel)
        {
            if (m_oOptions.ScoreboardLayout.Value != Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
            {
                Cancel = true;
                return;
            }
        }

        public void GoalToggleTeam1()
        {
            GoalToggle(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        public void GoalToggleTeam2()
        {
            GoalToggle(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Toggling the goal that is already lit clears it; toggling any other value lights that
        /// goal. Both go through the external controller, so the layout check above applies.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        private void GoalToggle(GALRARIX.PossessionComponents.Possession.PossessionEnum TheGoal)
        {
            if (m_oActionSender.SendActionForCaller(TheGoal))
            {
                return;
            }

            if (m_oGoal.Value == TheGoal)
            {
                m_oGoal.GetExternalController().SetValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
            }
            else
            {
                m_oGoal.GetExternalController().SetValue(TheGoal);
            }
        }

        public void GoalNone()
        {
            GoalSet(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
        }

        /// <summary>
        /// Sets the goal through the external controller, so outside the Hockey layout the request
        /// is cancelled.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void GoalSet(GALRARIX.PossessionComponents.Possession.PossessionEnum TheGoal)
        {
            if (m_oActionSender.SendActionForCaller(TheGoal))
            {
                return;
            }

            m_oGoal.GetExternalController().SetValue(TheGoal);
        }

        /// <summary>
        /// Starts the buzzer loop only when it is not already looping, so repeated starts do not
        /// restart the sound.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void SoundBuzzerStart()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (!m_oSoundBuzzer.IsLooping)
            {
                m_oSoundBuzzer.PlayLooping();
            }
        }

        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void SoundBuzzerStop()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            m_oSoundBuzzer.StopPlaying();
        }

        /// <summary>
        /// Chooses stop or start from the buzzer's looping state. Those calls check the action
        /// sender again, which does not send on because this call was already handled locally.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void BuzzerToggle()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_oSoundBuzzer.IsLooping)
            {
                SoundBuzzerStop();
            }
            else
            {
                SoundBuzzerStart();
            }
        }

        /// <summary>
        /// The m_HornPlaying guard keeps repeated starts from restarting the sound and the relay.
        /// The horn relay is switched on with the sound only when HornRelayWithHornSound is set.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void SoundHornStart()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (!m_HornPlaying)
            {
                m_HornPlaying = (true);
                m_oSoundHorn.PlayLooping();
                if (m_oOptions.HornRelayWithHornSound.Value)
                {
                    TriggerRelayHorn(GALRARIX.RelayControl.General.RelayStateEnum.On);
                }
            }
        }

        /// <summary>
        /// Stops the sound and switches the horn relay off when it follows the horn sound; a horn
        /// that is not playing is left alone.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void SoundHornStop()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_HornPlaying)
            {
                m_HornPlaying = (false);
                m_oSoundHorn.StopPlaying();
                if (m_oOptions.HornRelayWithHornSound.Value)
                {
                    TriggerRelayHorn(GALRARIX.RelayControl.General.RelayStateEnum.Off);
                }
            }
        }

        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void HornToggle()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            if (m_HornPlaying)
            {
                SoundHornStop();
            }
            else
            {
                SoundHornStart();
            }
        }

        public GALRARIX.Common.VideoPlayer.ExternalController VideoPlayerController
        {
            get
            {
                return m_oVideoPlayer.GetExternalController();
            }
        }

        /// <summary>
        /// Queued videos can be triggered only while videos are enabled.
        /// </summary>
        private void m_oVideoPlayer_ExternalTriggerQueue(GALRARIX.Common.VideoPlayer sender, GALRARIX.OptionsModular.VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel)
        {
            if (!m_oOptions.VideosEnabled.Value)
            {
                Cancel = true;
            }
        }

        /// <summary>
        /// Both start and end of playback refresh CanShowScoreboard, which is true while a video
        /// plays.
        /// </summary>
        private void m_oVideoPlayer_PlaybackEnded(GALRARIX.Common.VideoPlayer sender)
        {
            m_oCanShowScoreboard.Update();
        }

        private void m_oVideoPlayer_PlaybackStarted(GALRARIX.Common.VideoPlayer sender)
        {
            m_oCanShowScoreboard.Update();
        }

        public GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> CanShowScoreboard
        {
            get
            {
                return m_oCanShowScoreboard.AsReadOnly();
            }
        }

        private void m_oCanShowScoreboard_UpdateNeeded(GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool> sender)
        {
            sender.Value = m_oVideoPlayer.IsPlaying;
        }

        /// <summary>
        /// Returns the display from video to the scoreboard by stopping any playback.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void ShowScoreboard()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            m_oVideoPlayer.StopPlayback();
        }

        internal GALRARIX.ScoreboardComponentsGeneric.ReadOnlyGeneric<string> CreatedBy
        {
            get
            {
                return m_oCreatedBy.AsReadOnly();
            }
        }

        /// <summary>
        /// Captures the current scoreboard state and writes it to the state registry key.
        /// </summary>
        private void StateSave()
        {
            var ScoreboardState = m_oScoreboardStateSaver.SaveScoreboardState();
            m_oScoreboardStateStorage.SaveOptions(ScoreboardState);
        }

        /// <summary>
        /// Loads the stored values into a fresh state object, applies it, and ends any timeout that
        /// was saved as running.
        /// </summary>
        private void StateLoad()
        {
            var ScoreboardState = new GALRARIX.ScoreboardStateSave.ScoreboardStateMain(m_oScoreboardStateSaver);
            m_oScoreboardStateStorage.LoadOptions(ScoreboardState);
            m_oScoreboardStateSaver.LoadScoreboardState(ScoreboardState);
            TimeoutStop();
        }

        /// <summary>
        /// Resets a game in order: stop video and any timeout, leave time of day, reset the period
        /// clock and shot clock, then zero both teams' counts, clear penalties, set period 1 and
        /// clear the goal indicator.
        /// </summary>
        [GALRARIX.NetworkScoreboardComponents.NetworkAction]
        public void NewGame()
        {
            if (m_oActionSender.SendActionForCaller())
            {
                return;
            }

            ShowScoreboard();
            TimeoutStop();
            // Time of day has to be left before PeriodTimeReset, because a reset is refused unless
            // the main clock shows period time.
            if (m_oMainClockSource.Value == MainClockSourceEnum.TimeOfDay)
            {
                ToggleTimeOfDay();
            }

            PeriodTimeReset();
            // Scores are written directly, not through the external controllers, so the
            // shots-on-goal and fouls availability checks do not apply here.
            m_oTeam1Score.Value = 0L;
            m_oTeam1ShotsOnGoal.Value = 0L;
            m_oTeam1Fouls.Value = 0L;
            m_oTeam1Penalties.RemoveAllPenalties();
            m_oTeam2Score.Value = (0L);
            m_oTeam2ShotsOnGoal.Value = (0L);
            m_oTeam2Fouls.Value = (0L);
            m_oTeam2Penalties.RemoveAllPenalties();
            m_oPeriod.Value = (1L);
            m_oGoal.Value = (GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
        }

        public NoticeLog.NoticeLogger NoticeLogger
        {
            get
            {
                return m_oNoticeLogger;
            }
        }

        private string ProgramRegistryKeyPath
        {
            get
            {
                return REGISTRY_KEY_PATH_BASE + "\\" + ProgramNameRegistry;
            }
        }

        /// <summary>
        /// Profiles are stored under the current user's hive, below ProfileRegistryKeyPath.
        /// </summary>
        protected override Microsoft.Win32.RegistryKey ProfileRegistryParentKey
        {
            get
            {
                return My.MyProject.Computer.Registry.CurrentUser;
            }
        }

        private string OptionsRegistryKeyPath
        {
            get
            {
                return ProgramRegistryKeyPath + "\\Options";
            }
        }

        private string InteractiveOptionsRegistryKeyPath
        {
            get
            {
                return ProgramRegistryKeyPath + "\\InteractiveOptions";
            }
        }

        private string WebRemoteRegistryKeyPath
        {
            get
            {
                return ProgramRegistryKeyPath + "\\WebRemote";
            }
        }

        protected override string ProfileRegistryKeyPath
        {
            get
            {
                return ProgramRegistryKeyPath + "\\Profile";
            }
        }

        /// <summary>
        /// Built again on every read from the local application data folder, the company and
        /// product names, and a fixed "Imported Files" folder.
        /// </summary>
        internal string ProgramDataFolder
        {
            get
            {
                string ProgramDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName, Application.ProductName, "Imported Files");
                return ProgramDataFolder;
            }
        }

        internal GALRARIX.Registration.RegMain RegistrationMain
        {
            get
            {
                return m_oRegistrationMain;
            }
        }

        internal GALRARIX.Registration.RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType)
        {
            return RegistrationFeatureEnable(FeatureType, null);
        }

        /// <summary>
        /// A feature type with no registered LicensedFeature is reported as enabled. Otherwise the
        /// registration component decides from the feature's required program code and may show a
        /// prompt with the given owner.
        /// </summary>
        internal GALRARIX.Registration.RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum FeatureType, IWin32Window owner)
        {
            var LicensedFeature = m_oLicensedFeatures.Find(_LicensedFeature => _LicensedFeature.Type == FeatureType);
            if (LicensedFeature is null)
            {
                return ((GALRARIX.Registration.RegMain.FeatureStateReturn)(GALRARIX.Registration.RegMain.FeatureStateReturn.Enable));
            }

            string OptionsTextName = LicensedFeature.Name;
            return ((GALRARIX.Registration.RegMain.FeatureStateReturn)(m_oRegistrationMain.FeatureEnable(LicensedFeature.RequiredProgramCode, ref OptionsTextName, owner)));
        }

        private GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup m_oProfileScreenTypeGroupControlScreen;

        /// <summary>
        /// Also stores the control screen group so later checks can compare by reference. Both shot
        /// clock groups use the same landscape form.
        /// </summary>
        protected override GALRARIX.NetworkScoreboard.ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
        {
            m_oProfileScreenTypeGroupControlScreen = (new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Control Screen", "Operator screen for entering scoreboard information.", new[] { new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_CONTROL, "Default", typeof(frmControlScreen)) }));
            var ProfileScreenTypeGroups = new[] { new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Display Screen", "Displays the scoreboard to spectators.", new[] { new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_DISPLAY, "Default", typeof(frmDisplayScreen)) }), m_oProfileScreenTypeGroupControlScreen, new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Shot Clock Screen 1", "Displays the shot clock and game time to spectators.", new[] { new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT, "Default", typeof(frmShotClockLandscape)) }), new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup("Shot Clock Screen 2", "Displays the shot clock and game time to spectators.", new[] { new GALRARIX.NetworkScoreboard.ProfileScreenType(SCREEN_TYPE_ID_SHOT_CLOCK_2_PORTRAIT, "Default", typeof(frmShotClockLandscape)) }) };
            return new GALRARIX.NetworkScoreboard.ProfileScreenTypeGroupList(ProfileScreenTypeGroups);
        }

        /// <summary>
        /// The default profile opens the control screen, the display screen and the first shot
        /// clock screen.
        /// </summary>
        protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile()
        {
            return new[] { SCREEN_TYPE_ID_CONTROL, SCREEN_TYPE_ID_DISPLAY, SCREEN_TYPE_ID_SHOT_CLOCK_1_PORTRAIT };
        }

        /// <summary>
        /// Applies options locally and then sends them to connected screens. Options received from
        /// elsewhere only apply locally, so they are not sent back.
        /// </summary>
        private void ScoreboardOptionsChangedByScoreboard()
        {
            ScoreboardOptionsChanged();
            ScoreboardOptionsSend();
        }

        protected override GALRARIX.OptionsModular.IBaseOptionStructure ScoreboardOptions
        {
            get
            {
                return m_oOptions;
            }
        }

        protected override void ScoreboardOptionsReceived()
        {
            ScoreboardOptionsChanged();
        }

        /// <summary>
        /// Pushes every option into the running parts: sub-options, team names, shot clock
        /// availability and formatting, period clock direction, goal indicator limits, period
        /// count, penalty run count, score banner, debounce and relays, and finally raises
        /// OptionsChanged.
        /// </summary>
        private void ScoreboardOptionsChanged()
        {
            // Default when the layout matches no case in the switch below, which is how the
            // Handball layout keeps two running penalties.
            long NewShowAndRunPenaltyCount = 2L;
            m_oNoticeLogger.Options = (m_oOptions.NoticeLogger);
            m_oDataOutput.Options = (m_oOptions.DataOutput);
            m_oVideoPlayer.Options = (m_oOptions.VideoPlayer);
            m_oVideoPlayerTokenContent.VideoPlayerOptions = (m_oOptions.VideoPlayer);
            if (!m_oOptions.VideosEnabled.Value)
            {
                m_oVideoPlayer.StopPlayback();
            }

            m_oTeam1Name.Value = (m_oOptions.Team1.Name.Value);
            m_oTeam2Name.Value = (m_oOptions.Team2.Name.Value);
            // When the shot clock becomes unavailable it is stopped, and its flags are refreshed
            // in either case.
            if (!UIHelper.ShotClockAvailable(m_oOptions))
            {
                ShotClockSetRunning(false);
            }

            m_oCanStartStopShotClock.Update();
            m_oCanStartShotClock.Update();
            m_oCanStopShotClock.Update();
            m_oCanResetShotClock.Update();
            m_oCanSetShotClock.Update();
            // The only difference between the two shot clock formatters is the last argument: 1
            // when tenths are shown, 0 otherwise.
            if (m_oOptions.ShowTenthsOfSecondOnShotClock.Value)
            {
                m_oShotClockTimeFormatter.Formatter = (new GALRARIX.TimeComponents.TimeFormatterSeconds(1L, m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value, 1L));
            }
            else
            {
                m_oShotClockTimeFormatter.Formatter = (new GALRARIX.TimeComponents.TimeFormatterSeconds(1L, m_oOptions.ShowTenthsOfSecondOnShotClockBelowTime.Value, 0L));
            }

            UpdateShotClockExpirationBorderShown();
            // ClockOptions is the period clock itself, so direction and length take effect on the
            // live clock.
            var ClockOptions = m_oPeriodTime;
            ClockOptions.CountDirection = m_oOptions.PeriodClockDirection.Value;
            ClockOptions.CountUpToTime = (m_oOptions.TimePeriodLength.Value);
            ClockOptions = (null);
            // Count-up and count-down period clocks get formatters whose second argument is 0 and
            // 1.
            if (m_oOptions.PeriodClockDirection.Value == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up)
            {
                m_oPeriodTimeFormatter.Formatter = (new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2L, 0L));
            }
            else
            {
                m_oPeriodTimeFormatter.Formatter = (new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2L, 1L));
            }

            // A pending automatic goal-off is cancelled when the layout is not Hockey or either
            // goal indicator option is off, so the timer cannot act under settings that no longer
            // ask for it.
            if (m_oOptions.ScoreboardLayout.Value != Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey || !m_oOptions.TurnOnGoalIndicatorWhenScoreIncreases.Value || !m_oOptions.TurnOffGoalIndicatorAfterScoreIncrease.Value)
            {
                CancelTurningOffGoalIndicator();
            }

            // One period above the regular count is allowed for overtime; with 3 regular periods
            // the maximum is 4. A checked add throws OverflowException rather than wrapping.
            m_oPeriod.Max = (checked(m_oOptions.NumberOfRegularPeriodsInGame.Value + 1L));
            m_oPeriodFormatter.Formatter = (new GALRARIX.NumberComponents.NumberFormatterPeriodWithOvertime(m_oOptions.NumberOfRegularPeriodsInGame.Value, m_oOptions.OvertimePeriodIndicator.Value));
            SyncAllPenaltyTimesToPeriodTimeIfEnabledAndPeriodRunning();
            // Outside the Hockey layout the goal indicator is cleared and counts that are no
            // longer available are zeroed, so hidden values are not kept.
            if (m_oOptions.ScoreboardLayout.Value != Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
            {
                m_oGoal.Value = (GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
            }

            if (!UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                m_oTeam1ShotsOnGoal.Value = 0L;
                m_oTeam2ShotsOnGoal.Value = 0L;
            }

            if (!UIHelper.FoulsAvailable(m_oOptions))
            {
                m_oTeam1Fouls.Value = 0L;
                m_oTeam2Fouls.Value = 0L;
            }

            switch (m_oOptions.ScoreboardLayout.Value)
            {
                case Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey:
                    {
                        NewShowAndRunPenaltyCount = 2L;
                        break;
                    }

                case Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse:
                    {
                        NewShowAndRunPenaltyCount = m_oOptions.ShowAndRunPenaltyCount.Value;
                        break;
                    }
            }

            m_oTeam1Penalties.RunningTimes = (NewShowAndRunPenaltyCount);
            m_oTeam2Penalties.RunningTimes = (NewShowAndRunPenaltyCount);
            // Applies score banner options, the debounce settings and banner visibility, then
            // relays; OptionsChanged is raised last so listeners see every option already applied.
            ApplyOptionsScoreBanner(m_oOptions);
            m_oScoreBannerKeyDebounce.Options = (m_oOptions.KeyDebounce);
            ScoreBannerUpdateVisible();
            InitializeRelays();
            var OptionsChangedHandler = OptionsChangedEvent;
            if (OptionsChangedHandler is object)
            {
                OptionsChangedHandler(this);
            }
        }

        /// <summary>
        /// Gives the banner its options, then the logo and team picture paths, then the top message
        /// and team names.
        /// </summary>
        internal void ApplyOptionsScoreBanner(ScoreboardOptions TheOptions)
        {
            m_oScoreBannerScreen.Options = (TheOptions.ScoreBanner);
            m_oScoreBannerScreen.SetPictures(TheOptions.PictureScoreboardLogo.UseFilePath, TheOptions.Team1.Logo.UseFilePath, TheOptions.Team2.Logo.UseFilePath);
            m_oScoreBannerScreen.SetText(TheOptions.TopDisplayContent.Message.Value, TheOptions.Team1.Name.Value, TheOptions.Team2.Name.Value);
        }
        /// <summary>
        /// Picks the feed builder for the layout. A layout without a case leaves the requested data
        /// unset.
        /// </summary>
        private void m_oDataOutput_SportzcastDataNeeded(GALRARIX.DataOutput.DataOutput sender, GALRARIX.DataOutput.DataOutput.SportzcastDataNeededInfo EventInfo)
        {
            switch (m_oOptions.ScoreboardLayout.Value)
            {
                case Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey:
                    {
                        EventInfo.Data = GetSportzcastDataHockey();
                        break;
                    }

                case Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse:
                    {
                        EventInfo.Data = GetSportzcastDataLacrosse();
                        break;
                    }

                case Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Handball:
                    {
                        EventInfo.Data = GetSportzcastDataHandball();
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills the hockey feed: home and guest names, scores, shots on goal when available, goal
        /// lamps, the first three penalties per team, period clock with its running state, and
        /// period.
        /// </summary>
        private GALRARIX.Sportzcast.SportzcastScoreboardData GetSportzcastDataHockey()
        {
            var SportzcastScoreboardData = new GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse(GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse.SportEnum.Hockey);
            var oSportzcastScoreboardData = SportzcastScoreboardData;
            oSportzcastScoreboardData.SetHomeTeamName(m_oOptions.Team1.Name.Value);
            oSportzcastScoreboardData.SetHomeScore(m_oTeam1ScoreFormatter.Data);
            if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetHomeShotsOnGoal(m_oTeam1ShotsOnGoalFormatter.Data);
            }

            oSportzcastScoreboardData.SetHomeGoal(m_oGoal.Value == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            oSportzcastScoreboardData.SetHomePenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 1));
            oSportzcastScoreboardData.SetHomePenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 2));
            oSportzcastScoreboardData.SetHomePenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 3));
            oSportzcastScoreboardData.SetGuestTeamName(m_oOptions.Team2.Name.Value);
            oSportzcastScoreboardData.SetGuestScore(m_oTeam2ScoreFormatter.Data);
            if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetGuestShotsOnGoal(m_oTeam2ShotsOnGoalFormatter.Data);
            }

            oSportzcastScoreboardData.SetGuestGoal(m_oGoal.Value == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
            oSportzcastScoreboardData.SetGuestPenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 1));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 2));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 3));
            oSportzcastScoreboardData.SetClock(m_oPeriodTimeFormatter.Data, m_oPeriodTime.Running);
            oSportzcastScoreboardData.SetPeriod(m_oPeriodFormatterSportzcast.Data);
            oSportzcastScoreboardData = null;
            return SportzcastScoreboardData;
        }

        /// <summary>
        /// Built with the hockey sport value. When fouls are available, each team's fouls count
        /// goes into the shots-on-goal field; there is no goal lamp or shot clock.
        /// </summary>
        private GALRARIX.Sportzcast.SportzcastScoreboardData GetSportzcastDataHandball()
        {
            var SportzcastScoreboardData = new GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse(GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse.SportEnum.Hockey);
            var oSportzcastScoreboardData = SportzcastScoreboardData;
            oSportzcastScoreboardData.SetHomeTeamName(m_oOptions.Team1.Name.Value);
            oSportzcastScoreboardData.SetHomeScore(m_oTeam1ScoreFormatter.Data);
            if (UIHelper.FoulsAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetHomeShotsOnGoal(m_oTeam1FoulsFormatter.Data);
            }

            oSportzcastScoreboardData.SetHomePenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 1));
            oSportzcastScoreboardData.SetHomePenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 2));
            oSportzcastScoreboardData.SetHomePenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 3));
            oSportzcastScoreboardData.SetGuestTeamName(m_oOptions.Team2.Name.Value);
            oSportzcastScoreboardData.SetGuestScore(m_oTeam2ScoreFormatter.Data);
            if (UIHelper.FoulsAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetGuestShotsOnGoal(m_oTeam2FoulsFormatter.Data);
            }

            oSportzcastScoreboardData.SetGuestPenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 1));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 2));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 3));
            oSportzcastScoreboardData.SetClock(m_oPeriodTimeFormatter.Data, m_oPeriodTime.Running);
            oSportzcastScoreboardData.SetPeriod(m_oPeriodFormatterSportzcast.Data);
            oSportzcastScoreboardData = null;
            return SportzcastScoreboardData;
        }

        /// <summary>
        /// Lacrosse adds the shot clock and its running state, and has no goal lamps.
        /// </summary>
        private GALRARIX.Sportzcast.SportzcastScoreboardData GetSportzcastDataLacrosse()
        {
            var SportzcastScoreboardData = new GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse(GALRARIX.Sportzcast.SportzcastScoreboardDataHockeyLacrosse.SportEnum.Lacrosse);
            var oSportzcastScoreboardData = SportzcastScoreboardData;
            oSportzcastScoreboardData.SetHomeTeamName(m_oOptions.Team1.Name.Value);
            oSportzcastScoreboardData.SetHomeScore(m_oTeam1ScoreFormatter.Data);
            if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetHomeShotsOnGoal(m_oTeam1ShotsOnGoalFormatter.Data);
            }

            oSportzcastScoreboardData.SetHomePenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 1));
            oSportzcastScoreboardData.SetHomePenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 2));
            oSportzcastScoreboardData.SetHomePenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam1Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam1Penalties, 3));
            oSportzcastScoreboardData.SetGuestTeamName(m_oOptions.Team2.Name.Value);
            oSportzcastScoreboardData.SetGuestScore(m_oTeam2ScoreFormatter.Data);
            if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
            {
                oSportzcastScoreboardData.SetGuestShotsOnGoal(m_oTeam2ShotsOnGoalFormatter.Data);
            }

            oSportzcastScoreboardData.SetGuestPenaltyPlayer1(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 1), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 1));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer2(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 2), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 2));
            oSportzcastScoreboardData.SetGuestPenaltyPlayer3(GetSportzcastPenaltyPlayerNumber(m_oTeam2Penalties, 3), GetSportzcastPenaltyPenaltyTime(m_oTeam2Penalties, 3));
            oSportzcastScoreboardData.SetClock(m_oPeriodTimeFormatter.Data, m_oPeriodTime.Running);
            oSportzcastScoreboardData.SetShotClock(m_oShotClockTimeFormatterSportzcast.Data, m_oShotClockTime.Running);
            oSportzcastScoreboardData.SetPeriod(m_oPeriodFormatterSportzcast.Data);
            oSportzcastScoreboardData = null;
            return SportzcastScoreboardData;
        }

        /// <summary>
        /// Penalty numbers are 1-based. Positions with no penalty give an empty string for both the
        /// player number and the time.
        /// </summary>
        private string GetSportzcastPenaltyPlayerNumber(GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList, int PenaltyNumber)
        {
            var ThePenalty = GetSportzcastPenalty(ThePenaltyList, PenaltyNumber);
            if (ThePenalty is null)
            {
                return "";
            }

            return ThePenalty.PlayerNumberFormatted.Data;
        }

        private string GetSportzcastPenaltyPenaltyTime(GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList, int PenaltyNumber)
        {
            var ThePenalty = GetSportzcastPenalty(ThePenaltyList, PenaltyNumber);
            if (ThePenalty is null)
            {
                return "";
            }

            return ThePenalty.PenaltyTimeFormatted.Data;
        }

        /// <summary>
        /// Converts the 1-based number to a list index. Example: 3 becomes index 2; an index the
        /// list rejects returns null.
        /// </summary>
        private GALRARIX.PenaltyComponents.Penalty GetSportzcastPenalty(GALRARIX.PenaltyComponents.PenaltyList ThePenaltyList, int PenaltyNumber)
        {
            int PenaltyListIndex = checked(PenaltyNumber - 1);
            if (!ThePenaltyList.IsPenaltyIndexValid(PenaltyListIndex))
            {
                return null;
            }

            return ThePenaltyList[PenaltyListIndex];
        }

        public GALRARIX.HttpRemote2.HttpRemoteServerManager WebRemoteServerManager
        {
            get
            {
                return m_oWebRemoteServerManager;
            }
        }

        /// <summary>
        /// The web remote server settings live in the interactive options, so saving them is a save
        /// of that storage.
        /// </summary>
        private void m_oWebRemoteServerManager_SaveOptions(GALRARIX.HttpRemote2.HttpRemoteServerManager sender)
        {
            m_oInteractiveOptionsStorage.Save();
        }

        /// <summary>
        /// Fills page tokens for the web remote. Text from options is HTML-encoded, times use
        /// minutes-and-seconds format, confirmations become script booleans, and style tokens give
        /// CSS that hides elements. Unknown tokens leave Content unchanged.
        /// </summary>
        private void m_oContentTokenHandler_TokenContentRequested(string Token, ref string Content)
        {
            switch (Token)
            {
                case "team-name-team-1":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.Team1.Name.Value);
                        break;
                    }

                case "team-name-team-2":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.Team2.Name.Value);
                        break;
                    }

                case "timeout-1-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout1.Value);
                        break;
                    }

                case "timeout-2-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeTimeout2.Value);
                        break;
                    }

                case "shot-clock-reset-1-time":
                    {
                        Content = UIHelper.FormatTimeAsMinutesAndSeconds(m_oOptions.TimeShotClockLength1.Value);
                        break;
                    }

                case "confirm-new-game":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmNewGame.Value);
                        break;
                    }

                case "confirm-period-time-reset":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmPeriodTimeReset.Value);
                        break;
                    }

                case "confirm-remove-penalty":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmRemovePenalty.Value);
                        break;
                    }

                case "confirm-close-scoreboard":
                    {
                        Content = BooleanToJavascript(m_oOptions.ConfirmCloseScoreboard.Value);
                        break;
                    }

                case "text-score":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextScore.Value);
                        break;
                    }

                case "text-shots-on-goal":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShotsOnGoal.Value);
                        break;
                    }

                case "text-shots":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShots.Value);
                        break;
                    }

                // Lacrosse pages use the shots label; every other layout uses the shots-on-goal
                // label.
                case "text-shots-on-goal-or-shots":
                    {
                        if (m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
                        {
                            Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShots.Value);
                        }
                        else
                        {
                            Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShotsOnGoal.Value);
                        }

                        break;
                    }

                case "text-fouls":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextFouls.Value);
                        break;
                    }

                case "text-goal":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextGoal.Value);
                        break;
                    }

                case "text-shot-clock":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextShotClock.Value);
                        break;
                    }

                case "text-period":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPeriod.Value);
                        break;
                    }

                case "text-period-time":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPeriodTime.Value);
                        break;
                    }

                case "text-player-number":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPlayerNumber.Value);
                        break;
                    }

                case "text-penalty-time":
                    {
                        Content = System.Web.HttpUtility.HtmlEncode(m_oOptions.TextPenaltyTime.Value);
                        break;
                    }

                // Style tokens return either an empty string or "display: none;", so the page can
                // insert them into a style attribute.
                case "style-hide-if-hockey":
                    {
                        if (m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
                        {
                            Content = "display: none;";
                        }
                        else
                        {
                            Content = "";
                        }

                        break;
                    }

                case "style-show-if-hockey":
                    {
                        if (m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey)
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                case "style-show-if-shots-on-goal-available":
                    {
                        if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                case "style-show-if-fouls-available":
                    {
                        if (UIHelper.FoulsAvailable(m_oOptions))
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                case "style-show-if-shots-on-goal-unavailable":
                    {
                        if (UIHelper.ShotsOnGoalAvailable(m_oOptions))
                        {
                            Content = "display: none;";
                        }
                        else
                        {
                            Content = "";
                        }

                        break;
                    }

                // Shown only when neither shots on goal nor fouls are available.
                case "style-show-if-shots-on-goal-and-fouls-unavailable":
                    {
                        if (UIHelper.ShotsOnGoalOrFoulsAvailable(m_oOptions))
                        {
                            Content = "display: none;";
                        }
                        else
                        {
                            Content = "";
                        }

                        break;
                    }

                case "style-show-if-hockey-or-handball":
                    {
                        if (m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey || m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Handball)
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                case "style-show-if-lacrosse":
                    {
                        if (m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                case "style-hide-if-shot-clock-not-available":
                    {
                        if (UIHelper.ShotClockAvailable(m_oOptions))
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "display: none;";
                        }

                        break;
                    }

                // Uses visibility: hidden rather than display: none, so the hidden element still
                // takes its space in the layout.
                case "style-invisible-if-shot-clock-not-available":
                    {
                        if (UIHelper.ShotClockAvailable(m_oOptions))
                        {
                            Content = "";
                        }
                        else
                        {
                            Content = "visibility: hidden;";
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Conversions.ToBoolean accepts any value that Visual Basic can convert, and the result is
        /// written as lowercase script literals.
        /// </summary>
        private string BooleanToJavascript(object TheBoolean)
        {
            if (Conversions.ToBoolean(TheBoolean))
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }

        private void m_oSaveStateTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
        {
            StateSave();
        }

        /// <summary>
        /// Clears pending key-up requirements when the banner loses focus, so a key released in
        /// another window does not leave the debounce waiting.
        /// </summary>
        private void m_oScoreBannerScreen_Deactivate(object sender, EventArgs e)
        {
            m_oScoreBannerKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// While the banner is shown it is listed as a container for unlicensed notices; it is
        /// removed from that list when it closes.
        /// </summary>
        private void m_oScoreBannerScreen_Shown(object sender, EventArgs e)
        {
            m_oRegistrationMain.UnlicensedNoticeContainers.Add((ContainerControl)m_oScoreBannerScreen.Form);
        }

        private void m_oScoreBannerScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oRegistrationMain.UnlicensedNoticeContainers.Remove((ContainerControl)m_oScoreBannerScreen.Form);
        }

        /// <summary>
        /// Skipped while the banner is being reset or closed by the scoreboard. Application exit
        /// and owner-closing reasons also close it without a prompt; any other close goes through
        /// the base FormClosing, which may cancel it after confirmation.
        /// </summary>
        private void m_oScoreBannerScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_ResettingScoreBanner)
            {
                return;
            }

            if (m_ClosingScoreBanner)
            {
                return;
            }

            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                {
                    return;
                }

                bool Cancel = e.Cancel;
                FormClosing(ref Cancel, m_oOptions.ConfirmCloseScoreboard.Value);
                e.Cancel = Cancel;
            }
        }

        /// <summary>
        /// Before launch this does nothing; after it, banner visibility follows ShowScoreBanner.
        /// </summary>
        internal void ScoreBannerUpdateVisible()
        {
            if (!m_Launched)
            {
                return;
            }

            ScoreBannerSetVisible(m_oOptions.ShowScoreBanner.Value);
        }

        internal void ScoreBannerSetVisible(bool IsVisible)
        {
            m_oScoreBannerScreen.Visible = IsVisible;
        }

        /// <summary>
        /// Each key goes to the debounce and then to the key-down action table for the banner's
        /// form.
        /// </summary>
        private void m_oScoreBannerScreen_KeyDown(object sender, KeyEventArgs e)
        {
            m_oScoreBannerKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownForm(e, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        private void m_oScoreBannerScreen_KeyUp(object sender, KeyEventArgs e)
        {
            m_oScoreBannerKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpForm(e, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        /// <summary>
        /// Actions bound to debounced keys run only after the debounce reports the key.
        /// </summary>
        private void m_oScoreBannerKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            if (UIHelper.ExecuteScoreboardActionForKeyDebouncedForm(TheKey, this, m_oScoreBannerScreen.FormWrapper))
            {
                return;
            }
        }

        private void m_oMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetPeriodTime(NewData);
        }

        private void m_oShotClockTimeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            // Leading, trailing and inner spaces are removed, so " 4 5" becomes "45".
            m_oScoreBannerScreen.SetShotClockTime(Strings.Trim(NewData).Replace(" ", ""));
        }

        /// <summary>
        /// SetScores takes both scores, so each watcher passes its new text together with the other
        /// team's current formatted score.
        /// </summary>
        private void m_oTeam1ScoreWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetScores(NewData, m_oTeam2ScoreFormatter.Data);
        }

        private void m_oTeam2ScoreWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetScores(m_oTeam1ScoreFormatter.Data, NewData);
        }

        private void m_oPeriodWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            m_oScoreBannerScreen.SetPeriod(NewData);
        }

        /// <summary>
        /// Answers only "/get-can-reset-main-clock". Handled is set first and put back to false for
        /// any other path, so other handlers can take it.
        /// </summary>
        private void m_oWebRemoteServer_RequestReceived(GALRARIX.HttpConnection.HttpServerContext Context, ref bool Handled)
        {
            Handled = true;
            string RequestPath = Context.Request.Url.AbsolutePath;
            switch (RequestPath)
            {
                case "/get-can-reset-main-clock":
                    {
                        if (WebRemoteSendDuringRunMessage(Context))
                        {
                            return;
                        }

                        WebRemoteProcessGetCanResetMainClock(Context);
                        break;
                    }

                default:
                    {
                        Handled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns false while the server processes messages. Otherwise it answers with the notice
        /// message and returns true, and the caller stops.
        /// </summary>
        private bool WebRemoteSendDuringRunMessage(GALRARIX.HttpConnection.HttpServerContext Context)
        {
            if (m_oWebRemoteServer.ProcessMessages)
            {
                return false;
            }

            var Response = new WebRemoteDuringRunResponse();
            Response.GeneralMessage = (WEB_REMOTE_MESSAGE_TRIAL_NOTICE);
            WebRemoteSendNormalResponse(Context, Response);
            return true;
        }

        private void WebRemoteProcessGetCanResetMainClock(GALRARIX.HttpConnection.HttpServerContext Context)
        {
            var ResponseObject = new WebRemoteGetCanResetMainClockResponse();
            var Response = ResponseObject;
            Response.CanResetMainClock = m_oCanResetMainClock.Data;
            Response = null;
            WebRemoteSendNormalResponse(Context, ResponseObject);
        }

        /// <summary>
        /// Deserializes the JSON body. On a parse error or a null result it sends a 400 response
        /// and returns default, so callers must check for default before use.
        /// </summary>
        private RequestType WebRemoteParseRequestContent<RequestType>(GALRARIX.HttpConnection.HttpServerContext Context)
        {
            string JsonContent = Context.Request.Body;
            RequestType TheNewRequest;
            try
            {
                TheNewRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<RequestType>(JsonContent);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Exception = ex;
                WebRemoteSendErrorResponse(Context, "Invalid JSON object.");
                ProjectData.ClearProjectError();
                return default;
            }

            if (TheNewRequest == null)
            {
                WebRemoteSendErrorResponse(Context, "Empty JSON request.");
                return default;
            }

            return TheNewRequest;
        }

        /// <summary>
        /// A null response gives 204 with no body; any other object is sent as JSON with status
        /// 200.
        /// </summary>
        private void WebRemoteSendNormalResponse(GALRARIX.HttpConnection.HttpServerContext Context, object ResponseObject)
        {
            var Response = Context.Response;
            if (ResponseObject is null)
            {
                Response.StatusCode = System.Net.HttpStatusCode.NoContent;
            }
            else
            {
                Response.Headers["content-type"] = "application/json";
                Response.StatusCode = System.Net.HttpStatusCode.OK;
                Response.Body = Newtonsoft.Json.JsonConvert.SerializeObject(RuntimeHelpers.GetObjectValue(ResponseObject));
            }

            Response.Send();
            Response = null;
        }

        /// <summary>
        /// Sends a 400 status with the message as the plain body.
        /// </summary>
        private void WebRemoteSendErrorResponse(GALRARIX.HttpConnection.HttpServerContext Context, string Message)
        {
            var Response = Context.Response;
            Response.StatusCode = System.Net.HttpStatusCode.BadRequest;
            Response.Body = (Message);
            Response.Send();
            Response = null;
        }

        /// <summary>
        /// Writes only when the value actually changes, then refreshes the border. Repeated ticks
        /// at the expiry time therefore cause no extra updates.
        /// </summary>
        private bool ShotClockExpired
        {
            get
            {
                return m_ShotClockExpired;
            }

            set
            {
                if (value == m_ShotClockExpired)
                {
                    return;
                }

                m_ShotClockExpired = (value);
                UpdateShotClockExpirationBorderShown();
            }
        }

        private bool PeriodTimeExpired
        {
            get
            {
                return m_PeriodTimeExpired;
            }

            set
            {
                if (value == m_PeriodTimeExpired)
                {
                    return;
                }

                m_PeriodTimeExpired = (value);
                UpdateShotClockExpirationBorderShown();
            }
        }

        /// <summary>
        /// The border shows when either clock's expiry is set and its own option enables the
        /// border. Example: shot clock expired with its option on gives true, even if period time
        /// has not expired.
        /// </summary>
        private void UpdateShotClockExpirationBorderShown()
        {
            m_oShotClockExpirationBorderShown.Value = (ShotClockExpired && m_oOptions.ShotClockScreenExpirationBorderShotClockExpires.Value) || (PeriodTimeExpired && m_oOptions.ShotClockScreenExpirationBorderPeriodTimeExpires.Value);
        }

        /// <summary>
        /// The web remote stops processing messages while the registration notice is visible and
        /// resumes when it closes.
        /// </summary>
        private void m_oRegistrationMain_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
            m_oWebRemoteServer.ProcessMessages = (!Visible);
        }

        private void m_oRegistrationDuringRunTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
        {
            CheckRegistrationDuringRun(DuringRunReasonEnum.DuringRun);
        }

        /// <summary>
        /// DuringRunTimerRunning is set before the try so the finally block can read it even if the
        /// first step throws. A startup check with no unregistered features returns early, and the
        /// finally block still restarts the timer.
        /// </summary>
        internal void CheckRegistrationDuringRun(DuringRunReasonEnum ShowReason)
        {
            bool DuringRunTimerRunning = default;
            try
            {
                DuringRunTimerRunning = m_oRegistrationDuringRunTimer.Enabled;
                m_oRegistrationDuringRunTimer.Stop();
                var DuringRunInfo = GetInfoForDuringRunCheck();
                if (ShowReason == DuringRunReasonEnum.Startup && DuringRunInfo.UnregisteredFeatures.Count == 0)
                {
                    return;
                }

                m_oRegistrationMain.VerifyRegDuringRun(ShowReason == DuringRunReasonEnum.Startup ? 0L : 15L, DuringRunInfo.RunningProgramCode, DuringRunInfo.UnregisteredFeatures.ToArray(), "");
                // Any features the user chose to disable in the registration notice are switched
                // off here, and the created-by text is refreshed.
                DisableDuringRunFeaturesSelectedByUser(DuringRunInfo);
                UpdateCreatedBy();
            }
            finally
            {
                if (DuringRunTimerRunning)
                {
                    m_oRegistrationDuringRunTimer.Start();
                }
            }
        }

        /// <summary>
        /// Each enabled feature's program code is looked up in the registration component once and
        /// cached. Features whose code needs an override are collected as unregistered, each mapped
        /// back to its LicensedFeature.
        /// </summary>
        private DuringRunCheckInfo GetInfoForDuringRunCheck()
        {
            var FoundProgramCodes = new Dictionary<long, bool>();
            bool LegacyRequired = false;
            var TheInfo = new DuringRunCheckInfo();
            TheInfo.UnregisteredFeatures = (new List<GALRARIX.Registration.FeatureWithDisable>());
            TheInfo.RegistrationFeatureToOurFeature = (new Dictionary<GALRARIX.Registration.FeatureWithDisable, LicensedFeature>());
            foreach (LicensedFeature TheLicensedFeature in m_oLicensedFeatures)
            {
                if ((bool)TheLicensedFeature.IsFeatureEnabledCallback())
                {
                    if (!FoundProgramCodes.ContainsKey(TheLicensedFeature.RequiredProgramCode))
                    {
                        FoundProgramCodes[TheLicensedFeature.RequiredProgramCode] = m_oRegistrationMain.ProgramCodeRequiresOverride(TheLicensedFeature.RequiredProgramCode);
                    }

                    if ((bool)(FoundProgramCodes.TryGetValue(TheLicensedFeature.RequiredProgramCode, out LegacyRequired) && LegacyRequired))
                    {
                        var RegistrationFeature = new GALRARIX.Registration.FeatureWithDisable(TheLicensedFeature.Name, TheLicensedFeature.DisableDetail, TheLicensedFeature.DisableFeatureCallback is object);
                        TheInfo.UnregisteredFeatures.Add(RegistrationFeature);
                        TheInfo.RegistrationFeatureToOurFeature[RegistrationFeature] = TheLicensedFeature;
                    }
                }
            }

            // Picks the first registered program code that some enabled feature uses. Example:
            // codes A, B, C and features using only B give B. With no match it ends on the last
            // code in the list, and with no codes it stays 0.
            foreach (var ProgramCode in m_oRegistrationMain.ProgramCodes)
            {
                TheInfo.RunningProgramCode = ProgramCode;
                if (FoundProgramCodes.ContainsKey(TheInfo.RunningProgramCode))
                {
                    break;
                }
            }

            return TheInfo;
        }

        /// <summary>
        /// Queued changes let several disable callbacks each call SaveAndApplyOptions, while the
        /// options are saved and applied only once, when QueueChanges turns false.
        /// </summary>
        private void DisableDuringRunFeaturesSelectedByUser(DuringRunCheckInfo DuringRunInfo)
        {
            LicensedFeature FoundLicensedFeature = null;
            QueueChanges = (true);
            foreach (GALRARIX.Registration.FeatureWithDisable LegacyDisabledFeature in DuringRunInfo.UnregisteredFeatures)
            {
                if ((bool)LegacyDisabledFeature.Disabled && (bool)DuringRunInfo.RegistrationFeatureToOurFeature.TryGetValue(LegacyDisabledFeature, out FoundLicensedFeature))
                {
                    if (FoundLicensedFeature.DisableFeatureCallback is object)
                    {
                        FoundLicensedFeature.DisableFeatureCallback();
                    }
                }
            }

            QueueChanges = (false);
        }

        /// <summary>
        /// Checks registration for the program code chosen for the currently enabled features.
        /// </summary>
        internal bool IsRegisteredForCurrentlyEnabledFeatures()
        {
            var DuringRunInfo = GetInfoForDuringRunCheck();
            return ((bool)m_oRegistrationMain[DuringRunInfo.RunningProgramCode]);
        }

        /// <summary>
        /// Shows purchase information listing the unregistered features, then applies any disables
        /// the user chose and refreshes the created-by text.
        /// </summary>
        internal void ShowPurchaseInfo(IWin32Window owner)
        {
            var DuringRunInfo = GetInfoForDuringRunCheck();
            m_oRegistrationMain.ShowPurchaseInfo(owner, DuringRunInfo.UnregisteredFeatures.ToArray(), "");
            DisableDuringRunFeaturesSelectedByUser(DuringRunInfo);
            UpdateCreatedBy();
        }

        /// <summary>
        /// If any code in the list is registered, the created-by text is cleared; otherwise it is
        /// set to the fixed text in the literal.
        /// </summary>
        private void UpdateCreatedBy()
        {
            foreach (long RegistrationCode in m_oProgramCodesWithoutNorriRex)
            {
                if ((bool)m_oRegistrationMain.ProgramCodeRegistered(RegistrationCode))
                {
                    m_oCreatedBy.Value = "";
                    return;
                }
            }

            m_oCreatedBy.Value = "www.norrirex.example";
        }

        internal bool ProfileScreenTypeGroupIsControlScreen(GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return ReferenceEquals(TheProfileScreenTypeGroup, m_oProfileScreenTypeGroupControlScreen);
        }

        /// <summary>
        /// Set by DisableDuringRunFeaturesSelectedByUser. Turning it off runs the one pending
        /// SaveAndApplyOptions, if any.
        /// </summary>
        private bool m_QueueChanges;

        protected internal bool QueueChanges
        {
            get
            {
                return m_QueueChanges;
            }

            set
            {
                // Ignores repeated writes of the same value, so the pending flush runs only on a
                // change from true to false.
                if (value == m_QueueChanges)
                {
                    return;
                }

                m_QueueChanges = (value);
                if (!m_QueueChanges && m_NeedSaveAndApplyOptions)
                {
                    SaveAndApplyOptions();
                }
            }
        }

        private void m_oHelp_PurchaseInformationClicked(GALRARIX.Common.HelpFile sender, IWin32Window SourceForm)
        {
            ShowPurchaseInfo(SourceForm);
        }

        internal void ReplaceProfileScreens(GALRARIX.NetworkScoreboard.ReplaceProfileScreenList NewProfileScreens)
        {
            ReplaceCurrentProfile(NewProfileScreens);
        }

        internal void ReloadScoreBannerWindowState()
        {
            m_oScoreBannerScreen.ReloadWindowStateOptions();
        }

        /// <summary>
        /// True when the control screen group, stored by GetProfileScreenTypeGroups, is enabled in
        /// the current profile.
        /// </summary>
        internal bool IsControlScreenEnabled()
        {
            return IsProfileScreenTypeGroupEnabled(m_oProfileScreenTypeGroupControlScreen);
        }

        /// <summary>
        /// Any goal change cancels a pending automatic goal-off and sets the goal relays to match.
        /// </summary>
        private void m_oGoal_DataChanged(GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric<GALRARIX.PossessionComponents.Possession.PossessionEnum> sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewData)
        {
            CancelTurningOffGoalIndicator();
            UpdateGoalIndicatorRelays();
        }

        /// <summary>
        /// Stops the timer so it fires once, then clears the goal through GoalNone.
        /// </summary>
        private void m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer_Tick(GALRARIX.NetworkScoreboardComponents.NetworkTimer sender)
        {
            CancelTurningOffGoalIndicator();
            GoalNone();
        }

        private void m_oTeam1Score_ValueChanging(GALRARIX.NumberComponents.NumberContainer sender, GALRARIX.NumberComponents.NumberContainer.ValueChangingEventArgs e)
        {
            TeamScoreChanging(e, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void m_oTeam2Score_ValueChanging(GALRARIX.NumberComponents.NumberContainer sender, GALRARIX.NumberComponents.NumberContainer.ValueChangingEventArgs e)
        {
            TeamScoreChanging(e, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Ignores changes made while a saved state is loading, so restored scores do not light the
        /// goal indicator. In the Hockey layout with the option on, any increase lights that team's
        /// goal and can start the automatic goal-off timer.
        /// </summary>
        private void TeamScoreChanging(GALRARIX.NumberComponents.NumberContainer.ValueChangingEventArgs ChangeInfo, GALRARIX.PossessionComponents.Possession.PossessionEnum TeamPossessionValue)
        {
            if (m_oScoreboardStateSaver.LoadingScoreboardState)
            {
                return;
            }

            if (m_oOptions is object && m_oOptions.ScoreboardLayout.Value == Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey && m_oOptions.TurnOnGoalIndicatorWhenScoreIncreases.Value)
            {
                // Example: old 2 and new 3 give +1, which lights the goal; 3 to 2 gives -1 and is
                // ignored.
                long ValueChange = checked(ChangeInfo.NewState.Value - ChangeInfo.OldState.Value);
                if (ValueChange > 0L)
                {
                    // GoalSet fires the goal's DataChanged, which stops the timer, so the timer is
                    // started only after it.
                    GoalSet(TeamPossessionValue);
                    if (m_oOptions.TurnOffGoalIndicatorAfterScoreIncrease.Value)
                    {
                        CancelTurningOffGoalIndicator();
                        if (m_oOptions.TurnOffGoalIndicatorAfterScoreIncreaseTime.Value > TimeSpan.Zero)
                        {
                            // Converts the delay to milliseconds; 5 seconds is 50,000,000 ticks
                            // divided by 10,000, which is 5000. A zero or negative delay uses 1
                            // ms, and a delay above int.MaxValue ms throws OverflowException.
                            m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Interval = checked((int)(m_oOptions.TurnOffGoalIndicatorAfterScoreIncreaseTime.Value.Ticks / TimeSpan.TicksPerMillisecond));
                        }
                        else
                        {
                            m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Interval = 1;
                        }

                        m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Start();
                    }
                }
            }
        }

        private void CancelTurningOffGoalIndicator()
        {
            m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer.Stop();
        }

        private bool m_ResettingScoreBanner;

        /// <summary>
        /// The flag tells the banner's FormClosing handler to skip confirmation while its window is
        /// recreated.
        /// </summary>
        internal void ResetScoreBannerWindowState()
        {
            m_ResettingScoreBanner = (true);
            m_oScoreBannerScreen.ResetAndReloadWindowState();
            m_ResettingScoreBanner = (false);
        }

        /// <summary>
        /// m_CanInitializeRelays gates InitializeRelays. m_TriggerRelays allows relay commands and
        /// is set only after the initial states have been sent.
        /// </summary>
        private bool m_CanInitializeRelays;
        private bool m_TriggerRelays;

        /// <summary>
        /// When relay control is turned on, the initial states are sent once. Turning it off clears
        /// the flag, so turning it on again sends the initial states again.
        /// </summary>
        private void InitializeRelays()
        {
            if (!m_CanInitializeRelays)
            {
                return;
            }

            if (m_oOptions.RelayControlEnabled.Value)
            {
                if (!m_TriggerRelays)
                {
                    m_TriggerRelays = true;
                    TriggerRelaysInitialState();
                }
            }
            else
            {
                m_TriggerRelays = false;
            }
        }

        /// <summary>
        /// Goal relays follow the current goal, while the end-of-period and horn relays start off.
        /// </summary>
        private void TriggerRelaysInitialState()
        {
            UpdateGoalIndicatorRelays();
            TriggerRelayEndOfPeriodIndicators(GALRARIX.RelayControl.General.RelayStateEnum.Off);
            TriggerRelayHorn(GALRARIX.RelayControl.General.RelayStateEnum.Off);
        }

        private void UpdateGoalIndicatorRelays()
        {
            TriggerRelayGoalIndicatorTeam1(BooleanToRelayStateOnOff(m_oGoal.Data == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1));
            TriggerRelayGoalIndicatorTeam2(BooleanToRelayStateOnOff(m_oGoal.Data == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2));
        }

        private void TriggerRelayGoalIndicatorTeam1(GALRARIX.RelayControl.General.RelayStateEnum RelayState)
        {
            TriggerRelayWithState(RelayState, m_oOptions.GoalIndicatorTeam1Relay, "Team 1 Goal Relay");
        }

        private void TriggerRelayGoalIndicatorTeam2(GALRARIX.RelayControl.General.RelayStateEnum RelayState)
        {
            TriggerRelayWithState(RelayState, m_oOptions.GoalIndicatorTeam2Relay, "Team 2 Goal Relay");
        }

        private void TriggerRelayEndOfPeriodIndicators(GALRARIX.RelayControl.General.RelayStateEnum RelayState)
        {
            TriggerRelayWithState(RelayState, m_oOptions.EndOfPeriodIndicatorRelay1, "End of Period Relay 1");
            TriggerRelayWithState(RelayState, m_oOptions.EndOfPeriodIndicatorRelay2, "End of Period Relay 2");
        }

        private void TriggerRelayHorn(GALRARIX.RelayControl.General.RelayStateEnum RelayState)
        {
            TriggerRelayWithState(RelayState, m_oOptions.HornRelay, "Horn Relay");
        }

        private void TriggerRelayWithState(GALRARIX.RelayControl.General.RelayStateEnum RelayState, GALRARIX.RelayControl.RelayOption RelayOptions, string RelayName)
        {
            var RelayCommandArguments = new GALRARIX.RelayControl.General.RelayCommandArgumentInfo();
            RelayCommandArguments.RelayState = (RelayState);
            TriggerRelay(RelayCommandArguments, RelayOptions, RelayName);
        }

        /// <summary>
        /// Sends nothing until the relays are initialized or while relay control is off. Failures
        /// are reported through the notice logger.
        /// </summary>
        private void TriggerRelay(GALRARIX.RelayControl.General.RelayCommandArgumentInfo RelayCommandArguments, GALRARIX.RelayControl.RelayOption RelayOptions, string RelayName)
        {
            if (!m_TriggerRelays)
            {
                return;
            }

            if (!m_oOptions.RelayControlEnabled.Value)
            {
                return;
            }

            GALRARIX.RelayControl.General.SendRelayCommand(RelayOptions, RelayCommandArguments, m_oNoticeLogger, RelayName);
        }

        private GALRARIX.RelayControl.General.RelayStateEnum BooleanToRelayStateOnOff(bool IsOn)
        {
            if (IsOn)
            {
                return GALRARIX.RelayControl.General.RelayStateEnum.On;
            }
            else
            {
                return GALRARIX.RelayControl.General.RelayStateEnum.Off;
            }
        }

        private void m_oMainClockSourceSelector_EphemeralSourceChanged(MainClockSourceOption SourceOption)
        {
            m_oMainClockFormatted.Source = SourceOption.Source;
        }

        /// <summary>
        /// Feature callbacks used by the licensing check. Each pair reports whether the feature is
        /// on and switches it off.
        /// </summary>
        private bool FeatureCallbackPositionScreensUsingCoordinates()
        {
            return IsPositionScreensUsingCoordinatesEnabled();
        }

        private void FeatureCallbackPositionScreensUsingCoordinatesDisable()
        {
            DisablePositionScreensUsingCoordinates(true);
        }

        /// <summary>
        /// API access counts as enabled only when the scoreboard was created with instantiation
        /// info that has the API flag set.
        /// </summary>
        private bool FeatureCallbackApiAccessEnabled()
        {
            var InstantiateInfo = InstantiateInfoTyped;
            if (InstantiateInfo is null)
            {
                return false;
            }

            if (!InstantiateInfo.ApiAccessEnabled)
            {
                return false;
            }

            return true;
        }

        private bool FeatureCallbackDataOutputEnabled()
        {
            return m_oOptions.DataOutput.DataOutputEnabled.Value;
        }

        /// <summary>
        /// Each disable turns its option off and goes through SaveAndApplyOptions, so during a
        /// registration check the save waits for the queue.
        /// </summary>
        private void FeatureCallbackDataOutputDisable()
        {
            m_oOptions.DataOutput.DataOutputEnabled.Value = (false);
            SaveAndApplyOptions();
        }

        private bool FeatureCallbackRelayControlEnabled()
        {
            return m_oOptions.RelayControlEnabled.Value;
        }

        private void FeatureCallbackRelayControlDisable()
        {
            m_oOptions.RelayControlEnabled.Value = (false);
            SaveAndApplyOptions();
        }

        private bool FeatureCallbackVideosEnabled()
        {
            return m_oOptions.VideosEnabled.Value;
        }

        private void FeatureCallbackVideosDisable()
        {
            m_oOptions.VideosEnabled.Value = (false);
            SaveAndApplyOptions();
        }

        private bool FeatureCallbackScoreBannerEnabled()
        {
            return m_oOptions.ShowScoreBanner.Value;
        }

        private void FeatureCallbackScoreBannerDisable()
        {
            m_oOptions.ShowScoreBanner.Value = false;
            SaveAndApplyOptions();
        }

        private bool FeatureCallbackWebRemoteEnabled()
        {
            return m_oInteractiveOptions.WebRemoteOptions.Running.Value;
        }

        /// <summary>
        /// The web remote flag lives in the interactive options, so this turns it off and asks the
        /// server manager to apply its options, instead of going through SaveAndApplyOptions.
        /// </summary>
        private void FeatureCallbackWebRemoteDisable()
        {
            m_oInteractiveOptions.WebRemoteOptions.Running.Value = false;
            m_oWebRemoteServerManager.MakeServerUseOptions();
        }
    }
}
