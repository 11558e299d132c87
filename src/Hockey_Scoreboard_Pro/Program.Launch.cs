/*
 * Starts the scoreboard in two stages. Launch builds the pieces in a fixed order (options,
 * registration, game state, outputs, web remote) because later steps read objects made by earlier
 * ones: the sounds take their files from the loaded options, and the web remote takes its options
 * and the game's controllers. It then computes the allowed actions, applies the options, may
 * import a previous version's options, resets the period time and hands control to the intro with
 * LaunchAfterIntro as its callback. PostIntroLaunch, the second stage, loads the saved game and
 * opens the screens, and only then starts the timers, relays, licence checks and web remote.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal partial class HockeyScoreboardPro
    {
        // The formatted strings behind the scoreboard's values: each one formats a number or a
        // clock for the screens (AsReadOnly), the data output and the web remote (Data).
        // ScoreboardOptionsChanged swaps their formatters when the options change. The
        // Sportzcast ones format the same values the way the Sportzcast feed wants them.
        private GALRARIX.NumberComponents.NumberFormattedString m_oPeriodFormatter;
        /// <summary>
        /// Formats the same period number as m_oPeriodFormatter through a separate object, so the
        /// Sportzcast text can differ from the screens' text.
        /// </summary>
        private GALRARIX.NumberComponents.NumberFormattedString m_oPeriodFormatterSportzcast;
        private GALRARIX.TimeComponents.TimeFormattedString m_oPeriodTimeFormatter;
        private GALRARIX.TimeComponents.TimeFormattedString m_oShotClockTimeFormatter;
        /// <summary>
        /// Created with a fixed seconds formatter rather than null, over the same shot clock as
        /// m_oShotClockTimeFormatter.
        /// </summary>
        private GALRARIX.TimeComponents.TimeFormattedString m_oShotClockTimeFormatterSportzcast;
        /// <summary>
        /// Also built with a fixed minutes-and-seconds formatter, while the period, shot clock and
        /// team formatters start with null.
        /// </summary>
        private GALRARIX.TimeComponents.TimeFormattedString m_oTimeoutTimeFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1ScoreFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1ShotsOnGoalFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam1FoulsFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2ScoreFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2ShotsOnGoalFormatter;
        private GALRARIX.NumberComponents.NumberFormattedString m_oTeam2FoulsFormatter;

        /// <summary>
        /// True when LaunchOptions found no saved options key; Launch offers the import only on
        /// such a first start.
        /// </summary>
        private bool m_FirstStart;
        /// <summary>
        /// Stays null unless UpgradeOptionsAtStartup imported options; PostIntroLaunch hands it to
        /// ShowOptions once the screens are open.
        /// </summary>
        private ShowOptionsInfo m_oStartupShowOptionsInfo;
        /// <summary>
        /// In milliseconds: 50 ms gives 20 clock timer ticks a second.
        /// </summary>
        private const int CLOCK_TIMER_INTERVAL = 50;
        /// <summary>
        /// 5000 ms, so the save timer fires every 5 seconds while it runs.
        /// </summary>
        private const int SAVE_STATE_TIMER_INTERVAL = 5000;
        /// <summary>
        /// 20 × 60 × 1000 = 1,200,000 ms, which is a 20-minute interval for the registration timer.
        /// </summary>
        private const int REGISTRATION_DURING_RUN_TIMER_INTERVAL = 20 * 60 * 1000;

        /// <summary>
        /// Runs before Launch. It subscribes to ScoreboardClosed and creates the weak reference
        /// list and the network action sender, which is given this scoreboard.
        /// </summary>
        public HockeyScoreboardPro() : base()
        {
            ScoreboardClosed += HockeyScoreboardPro_ScoreboardClosed;
            m_oWeakReferences = new List<WeakReference>();
            m_oActionSender = new GALRARIX.NetworkScoreboardComponents.NetworkActionSender(this);
        }

        /// <summary>
        /// Creates the options, the game state and the outputs, applies the options once, offers the
        /// previous version's options and shows the intro, which ends in LaunchAfterIntro.
        /// </summary>
        protected override void Launch()
        {
            // The options must load first, because LaunchOutputs reads the sound files from
            // m_oOptions and LaunchWebRemote reads m_oInteractiveOptions. LaunchGameState must
            // come before the web remote, whose receivers take the game's controllers.
            LaunchOptions();
            LaunchRegistration();
            LaunchGameState();
            LaunchOutputs();
            LaunchWebRemote();

            // Needs the allowed-action values that LaunchGameState created;
            // ScoreboardOptionsChanged then fits the null-started formatters to the loaded
            // options.
            UpdateAllowedActions();
            ScoreboardOptionsChanged();

            // Both conditions must hold, so on any start after the first the import is not offered
            // here.
            if (m_FirstStart && CanUpgradeOptionsFromPreviousVersion())
            {
                UpgradeOptionsAtStartup();
            }
            // Comes after any import, so the reset uses the options as they were finally applied.
            PeriodTimeReset();

            m_oScoreboardIntro = new GALRARIX.ScoreboardIntro.ScoreboardIntro(ProgramName, LaunchAfterIntro);
            // The intro is shown only when the scoreboard is standalone, InstantiateInfoTyped is
            // null and ShowIntroScreenAtStartup is on; otherwise ShowIntro is called with false.
            m_oScoreboardIntro.ShowIntro(LaunchMode == LaunchModeEnum.Standalone && InstantiateInfoTyped is null && m_oOptions.ShowIntroScreenAtStartup.Value);
        }

        private void LaunchOptions()
        {
            // No saved options means the first start, when the previous version's options are offered.
            using (var OptionsKey = ProfileRegistryParentKey.OpenSubKey(OptionsRegistryKeyPath))
            {
                // Tested before the storage is created and loaded, so only an absent key counts as
                // a first start; the using statement disposes the key straight away.
                m_FirstStart = OptionsKey is null;
            }
            // A new ScoreboardOptions holds the defaults, and Load then replaces them with
            // whatever is saved under OptionsRegistryKeyPath.
            m_oOptions = new ScoreboardOptions();
            m_oOptionsStorage = new GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions(ProfileRegistryParentKey, OptionsRegistryKeyPath, m_oOptions);
            m_oOptionsStorage.Load();
            m_oInteractiveOptions = new InteractiveOptions();
            // The interactive options, which include the web remote's, are saved under their own
            // key path, apart from the scoreboard options.
            m_oInteractiveOptionsStorage = new GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPathOptions(ProfileRegistryParentKey, InteractiveOptionsRegistryKeyPath, m_oInteractiveOptions);
            m_oInteractiveOptionsStorage.Load();
            m_oNoticeLogger = new NoticeLog.NoticeLogger();
        }

        /// <summary>
        /// Imports the options of a previous version the user picks; the options screen then opens
        /// with the import's messages once the screens are up.
        /// </summary>
        private void UpgradeOptionsAtStartup()
        {
            // A null upgrader ends the import with nothing changed, and m_oStartupShowOptionsInfo
            // stays null.
            var Upgrader = PromptToUpgradeOptions(GALRARIX.Common.OptionsUpgradePrompt.UpgradeModeEnum.Startup, null);
            if (Upgrader is null)
            {
                return;
            }

            // The import writes into a copy, and m_oOptions takes the copy's values afterwards in
            // a single Copy call.
            var EditOptions = new ScoreboardOptions();
            EditOptions.Copy(m_oOptions);
            Upgrader.InsertPreviousVersionOptions(EditOptions, this, null);
            // As the options screen's OK does, without the options screen, which is not open yet.
            m_oOptions.Copy(EditOptions);
            // Saved and applied straight away, before PostIntroLaunch opens the screens.
            SaveAndApplyOptions();
            // Only records the request here; ShowOptions in PostIntroLaunch later opens the
            // options screen with the import-completed and review messages.
            m_oStartupShowOptionsInfo = new ShowOptionsInfo();
            m_oStartupShowOptionsInfo.NeedToShowOptions = true;
            m_oStartupShowOptionsInfo.ShowImportCompletedMessageProgramName = Upgrader.PreviousVersionProgramName;
            m_oStartupShowOptionsInfo.ShowImportReviewMessage = true;
        }

        /// <summary>
        /// Computes every allowed-action value once; afterwards the handlers keep them up to date.
        /// </summary>
        private void UpdateAllowedActions()
        {
            // This list must name every allowed-action value made in LaunchGameState, because one
            // that is left out is not computed here. m_oShotClockExpirationBorderShown is a plain
            // value and is not listed.
            foreach (var TheValue in new[] { m_oCanStartStopMainClock, m_oCanStartMainClock, m_oCanStopMainClock, m_oCanSetMainClock, m_oCanResetMainClock, m_oCanStartAllPenalties, m_oCanStopAllPenalties, m_oCanStartAllClocks, m_oCanStopAllClocks, m_oCanToggleTimeOfDay, m_oCanStartStopShotClock, m_oCanStartShotClock, m_oCanStopShotClock, m_oCanSetShotClock, m_oCanResetShotClock, m_oCanShowScoreboard })
            {
                TheValue.Update();
            }
        }

        private void LaunchRegistration()
        {
            m_oLicensedFeatures = new List<LicensedFeature>();
            // Each feature takes its type, a display name, a message (empty for some), the program
            // code that licenses it, a check of whether it is in use, and a callback that turns it
            // off; null stands where there is nothing to turn off.
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, "Position Screens Using Coordinates", "Screens are positioned by the operating system.", PROGRAM_CODE_LEVEL_2, FeatureCallbackPositionScreensUsingCoordinates, FeatureCallbackPositionScreensUsingCoordinatesDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.DataOutput, "Data Output", "Data output is turned off.", PROGRAM_CODE_LEVEL_3, FeatureCallbackDataOutputEnabled, FeatureCallbackDataOutputDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.Videos, "Videos", "Videos are turned off.", PROGRAM_CODE_LEVEL_2, FeatureCallbackVideosEnabled, FeatureCallbackVideosDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ScoreBanner, "Score Banner", "The score banner is hidden.", PROGRAM_CODE_LEVEL_2, FeatureCallbackScoreBannerEnabled, FeatureCallbackScoreBannerDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.WebRemote, "Web Remote", "The web remote is stopped.", PROGRAM_CODE_LEVEL_2, FeatureCallbackWebRemoteEnabled, FeatureCallbackWebRemoteDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ControlScreen, "Control Screen", "", PROGRAM_CODE_LEVEL_1, IsControlScreenEnabled, null));
            // Counts as in use when either the top left or the top right picture option holds a
            // non-empty value.
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.TopLeftRightPictures, "Top Left/Right Pictures", "", PROGRAM_CODE_LEVEL_1, () => m_oOptions.PictureTopLeftPicture.Value != "" || m_oOptions.PictureTopRightPicture.Value != "", null));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.RelayControl, "Relay Control", "Relay control is turned off.", PROGRAM_CODE_LEVEL_4, FeatureCallbackRelayControlEnabled, FeatureCallbackRelayControlDisable));
            m_oLicensedFeatures.Add(new LicensedFeature(LicensedFeatureTypeEnum.ApiAccess, "API Access", "", PROGRAM_CODE_LEVEL_4, FeatureCallbackApiAccessEnabled, null));
            // The four level codes of the WITHOUT_NORRIREX variant, kept in their own array.
            m_oProgramCodesWithoutNorriRex = new long[] { PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX };
            // RegMain receives the primary code and every level code in both variants.
            m_oRegistrationMain = new GALRARIX.Registration.RegMain(ProgramName, new List<long> { PROGRAM_CODE_PRIMARY, PROGRAM_CODE_LEVEL_1, PROGRAM_CODE_LEVEL_1_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_2, PROGRAM_CODE_LEVEL_2_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_3, PROGRAM_CODE_LEVEL_3_WITHOUT_NORRIREX, PROGRAM_CODE_LEVEL_4, PROGRAM_CODE_LEVEL_4_WITHOUT_NORRIREX });
            // Created and given its interval here, but started in PostIntroLaunch.
            m_oRegistrationDuringRunTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(this);
            m_oRegistrationDuringRunTimer.Interval = REGISTRATION_DURING_RUN_TIMER_INTERVAL;
            m_oHelp = new GALRARIX.Common.HelpFile();
            // Holds one upgrader for each previous program whose options can be imported.
            m_oOptionsUpgradePrompt = new GALRARIX.Common.OptionsUpgradePrompt(new OptionsUpgraderHockeyProV2(), new OptionsUpgraderHockeyStandardV2(), new OptionsUpgraderHandballProV2(), new OptionsUpgraderLacrosseProV2());
            m_oCreatedBy = new GALRARIX.StringComponents.StringValue();
            // Fills m_oCreatedBy right after it is created.
            UpdateCreatedBy();
        }

        private void LaunchGameState()
        {
            m_oPeriodTime = new GALRARIX.TimeComponents.Clock();
            // Created with a null formatter; Launch calls ScoreboardOptionsChanged after this
            // method, and that call supplies formatters from the options.
            m_oPeriodTimeFormatter = new GALRARIX.TimeComponents.TimeFormattedString(m_oPeriodTime, null);
            m_oTimeoutTime = new GALRARIX.TimeComponents.Clock();
            // The timeout gets a fixed minutes-and-seconds formatter at creation instead of null.
            m_oTimeoutTimeFormatter = new GALRARIX.TimeComponents.TimeFormattedString(m_oTimeoutTime, new GALRARIX.TimeComponents.TimeFormatterMinutesSecondsDecimals(2L, 0L));
            m_oShotClockTime = new GALRARIX.TimeComponents.Clock();
            m_oShotClockTimeFormatter = new GALRARIX.TimeComponents.TimeFormattedString(m_oShotClockTime, null);
            // A second formatter over the same shot clock, fixed to seconds for the Sportzcast
            // feed.
            m_oShotClockTimeFormatterSportzcast = new GALRARIX.TimeComponents.TimeFormattedString(m_oShotClockTime, new GALRARIX.TimeComponents.TimeFormatterSeconds(1L, TimeSpan.Zero, 0L));
            m_oTimeOfDay = new GALRARIX.TimeComponents.TimeOfDay();

            m_oTeam1Score = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam1ScoreFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam1Score, null);
            m_oTeam1ShotsOnGoal = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam1ShotsOnGoalFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam1ShotsOnGoal, null);
            m_oTeam1Fouls = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam1FoulsFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam1Fouls, null);
            m_oTeam2Score = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam2ScoreFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam2Score, null);
            m_oTeam2ShotsOnGoal = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam2ShotsOnGoalFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam2ShotsOnGoal, null);
            m_oTeam2Fouls = new GALRARIX.NumberComponents.NumberContainer();
            m_oTeam2FoulsFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oTeam2Fouls, null);
            m_oPeriod = new GALRARIX.NumberComponents.NumberContainer();
            // The game starts in period 1, not 0; StateLoad in PostIntroLaunch may replace it,
            // since Period is registered with the state saver.
            m_oPeriod.Value = 1L;
            m_oPeriodFormatter = new GALRARIX.NumberComponents.NumberFormattedString(m_oPeriod, null);
            // Wraps the same number as m_oPeriodFormatter but is kept separate, so each can carry
            // its own formatter.
            m_oPeriodFormatterSportzcast = new GALRARIX.NumberComponents.NumberFormattedString(m_oPeriod, null);

            m_oTeam1Penalties = new GALRARIX.PenaltyComponents.PenaltyList();
            // Both penalty lists are given the same setup.
            ConfigurePenaltyList(m_oTeam1Penalties);
            m_oTeam2Penalties = new GALRARIX.PenaltyComponents.PenaltyList();
            ConfigurePenaltyList(m_oTeam2Penalties);
            m_oGoal = new GALRARIX.PossessionComponents.Possession();
            m_oTimeoutType = new GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<TimeoutTypeEnum>(TimeoutTypeEnum.None);
            // The main clock starts on the period time, and its previous source starts out equal
            // to it.
            m_oMainClockSource = new GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);
            m_oMainClockPreviousSource = new GALRARIX.ScoreboardComponentsGeneric.EnumValueGeneric<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);

            m_oMainClockFormatted = new GALRARIX.StringComponents.StringPassthrough();
            // The callback runs when the selector's ephemeral source changes.
            m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<MainClockSourceEnum, MainClockSourceOption>(m_oMainClockSourceSelector_EphemeralSourceChanged);
            // Each source pairs its formatted text, a controller, a display name, a clock and a
            // running state. Only the game clock has a controller, and the time of day has no
            // clock and is marked as constantly running.
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.PeriodTime, new MainClockSourceOption(PeriodTimeFormatted, PeriodTimeController, "Game Clock", PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.Timeout, new MainClockSourceOption(TimeoutTimeFormatted, null, "Timeout", TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.ConstantRunning));
            // The selector follows MainClockSource to choose among the three sources.
            m_oMainClockSourceSelector.CurrentSourceSource = MainClockSource;

            // None of these allowed-action values is computed here; UpdateAllowedActions computes
            // all of them once in Launch.
            m_oCanStartStopMainClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStartMainClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStopMainClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanSetMainClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanResetMainClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStartAllPenalties = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStopAllPenalties = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStartAllClocks = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStopAllClocks = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanToggleTimeOfDay = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStartStopShotClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStartShotClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanStopShotClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanSetShotClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanResetShotClock = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            m_oCanShowScoreboard = new GALRARIX.ScoreboardComponentsGeneric.DependentSingleValueGeneric<bool>();
            // Starts as false, so no expiration border is shown.
            m_oShotClockExpirationBorderShown = new GALRARIX.ScoreboardComponentsGeneric.SingleValueGeneric<bool>(false);
            m_oTeam1Name = new GALRARIX.StringComponents.StringValue();
            m_oTeam2Name = new GALRARIX.StringComponents.StringValue();

            // The game state saved for the profile covers both clocks, every team number, both
            // penalty lists, the period and the goal indicator. Team names, the timeout and the
            // time of day are not registered with it.
            m_oScoreboardStateSaver = new GALRARIX.ScoreboardStateSave.ScoreboardStateSaver();
            m_oScoreboardStateSaver.RegisterClock("PeriodTime", m_oPeriodTime);
            m_oScoreboardStateSaver.RegisterClock("ShotClockTime", m_oShotClockTime);
            m_oScoreboardStateSaver.RegisterNumber("Team1Score", m_oTeam1Score);
            m_oScoreboardStateSaver.RegisterNumber("Team1ShotsOnGoal", m_oTeam1ShotsOnGoal);
            m_oScoreboardStateSaver.RegisterNumber("Team1Fouls", m_oTeam1Fouls);
            m_oScoreboardStateSaver.RegisterPenaltyList("Team1Penalties", m_oTeam1Penalties);
            m_oScoreboardStateSaver.RegisterNumber("Team2Score", m_oTeam2Score);
            m_oScoreboardStateSaver.RegisterNumber("Team2ShotsOnGoal", m_oTeam2ShotsOnGoal);
            m_oScoreboardStateSaver.RegisterNumber("Team2Fouls", m_oTeam2Fouls);
            m_oScoreboardStateSaver.RegisterPenaltyList("Team2Penalties", m_oTeam2Penalties);
            m_oScoreboardStateSaver.RegisterNumber("Period", m_oPeriod);
            m_oScoreboardStateSaver.RegisterPossession("Goal", m_oGoal);
            // The timeout and the time of day are not saved with the game, but a screen on
            // another computer shows them too.
            RegisterNetworkState("MainClockSource", m_oMainClockSource);
            RegisterNetworkState("TimeoutType", m_oTimeoutType);
            RegisterNetworkState("TimeoutTime", m_oTimeoutTime);
            RegisterNetworkState("TimeOfDay", m_oTimeOfDay);
            // The saved state goes under the State subkey of the program's key, apart from both
            // options keys.
            m_oScoreboardStateStorage = new GALRARIX.OptionsModular.OptionStorageRegistry.ParentKeyKeyPath(ProfileRegistryParentKey, ProgramRegistryKeyPath + "\\State");
        }

        private void LaunchOutputs()
        {
            // Each sound takes its file option from m_oOptions, so LaunchOptions must run first.
            m_oSoundBuzzer = new GALRARIX.Common.PlaySound(m_oOptions.SoundBuzzer);
            m_oSoundHorn = new GALRARIX.Common.PlaySound(m_oOptions.SoundHorn);
            m_oSoundEndOfPeriod = new GALRARIX.Common.PlaySound(m_oOptions.SoundEndOfPeriod);
            m_oSoundShotClockExpiration = new GALRARIX.Common.PlaySound(m_oOptions.SoundShotClockExpiration);
            m_oSoundStartOfTimeout = new GALRARIX.Common.PlaySound(m_oOptions.SoundStartOfTimeout);
            m_oSoundTimeoutWarning = new GALRARIX.Common.PlaySound(m_oOptions.SoundTimeoutWarning);
            m_oSoundEndOfTimeout = new GALRARIX.Common.PlaySound(m_oOptions.SoundEndOfTimeout);
            m_oVideoPlayer = new GALRARIX.Common.VideoPlayer();
            m_oDataOutput = new GALRARIX.DataOutput.DataOutput();

            m_oScoreBannerConfig = new GALRARIX.ScoreBanner.ScoreBannerConfig(true);
            m_oScoreBannerScreen = new GALRARIX.ScoreBanner.ScoreBannerScreen(m_oScoreBannerConfig);
            m_oScoreBannerKeyDebounce = new GALRARIX.Common.KeyDebounce();
            // The main clock watcher follows m_oMainClockFormatted, the passthrough for whichever
            // source is selected, rather than the text of any one clock.
            m_oMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oMainClockWatcher.Source = m_oMainClockFormatted;
            m_oShotClockTimeWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oShotClockTimeWatcher.Source = ShotClockTimeFormatted;
            m_oTeam1ScoreWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oTeam1ScoreWatcher.Source = Team1ScoreFormatted;
            m_oTeam2ScoreWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oTeam2ScoreWatcher.Source = Team2ScoreFormatted;
            m_oPeriodWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oPeriodWatcher.Source = PeriodFormatted;

            // None of these timers is started here. PostIntroLaunch starts the clock and save
            // timers, and the goal indicator timer is given no interval in this method.
            m_oClockTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(this);
            m_oClockTimer.Interval = CLOCK_TIMER_INTERVAL;
            m_oSaveStateTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(this);
            m_oSaveStateTimer.Interval = SAVE_STATE_TIMER_INTERVAL;
            m_oTurnOffGoalIndicatorAfterScoreIncreaseTimer = new GALRARIX.NetworkScoreboardComponents.NetworkTimer(this);
        }

        private void LaunchWebRemote()
        {
            // The server's options come from the interactive options, and the manager applies them
            // in PostIntroLaunch through MakeServerUseOptions.
            m_oWebRemoteServer = new GALRARIX.HttpRemote2.HttpRemoteServer();
            m_oWebRemoteServerManager = new GALRARIX.HttpRemote2.HttpRemoteServerManager(m_oWebRemoteServer, m_oInteractiveOptions.WebRemoteOptions);
            m_oContentTokenHandler = new GALRARIX.HttpRemote2.ContentTokenHandler(m_oWebRemoteServer);
            // Penalty list content for each team, using the same controllers as the penalty
            // command receivers below.
            m_oTokenContentTeam1Penalties = new GALRARIX.HttpRemote2.TokenContentPenaltyList(m_oWebRemoteServer, "penalties-team-1", Team1PenaltiesController);
            m_oTokenContentTeam2Penalties = new GALRARIX.HttpRemote2.TokenContentPenaltyList(m_oWebRemoteServer, "penalties-team-2", Team2PenaltiesController);
            m_oVideoPlayerTokenContent = new GALRARIX.HttpRemote2.TokenContentVideoPlayer(m_oWebRemoteServer);

            var Server = m_oWebRemoteServer;
            // Each receiver pairs a command name with the controller or method it drives on the
            // shared server.
            m_oPeriodTimeWebRemote = new GALRARIX.HttpRemote2.CommandReceiverTime(Server, "period-time", PeriodTimeController);
            m_oShotClockTimeWebRemote = new GALRARIX.HttpRemote2.CommandReceiverTime(Server, "shot-clock-time", ShotClockTimeController);
            m_oPeriodWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "period", PeriodController);
            m_oTeam1ScoreWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-1-score", Team1ScoreController);
            m_oTeam2ScoreWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-2-score", Team2ScoreController);
            m_oTeam1ShotsOnGoalWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-1-shots-on-goal", Team1ShotsOnGoalController);
            m_oTeam2ShotsOnGoalWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-2-shots-on-goal", Team2ShotsOnGoalController);
            m_oTeam1FoulsWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-1-fouls", Team1FoulsController);
            m_oTeam2FoulsWebRemote = new GALRARIX.HttpRemote2.CommandReceiverNumber(Server, "team-2-fouls", Team2FoulsController);
            m_oTeam1PenaltiesWebRemote = new GALRARIX.HttpRemote2.CommandReceiverPenaltyList(Server, "team-1-penalties", Team1PenaltiesController);
            m_oTeam2PenaltiesWebRemote = new GALRARIX.HttpRemote2.CommandReceiverPenaltyList(Server, "team-2-penalties", Team2PenaltiesController);
            m_oVideoPlayerWebRemote = new GALRARIX.HttpRemote2.CommandReceiverVideoPlayer(Server, "video-player", VideoPlayerController);
            // These receivers each call one scoreboard method for their command.
            m_oPeriodTimeResetWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "period-time-reset", PeriodTimeReset);
            m_oAllClocksStartWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "all-clocks-start", AllClocksStart);
            m_oAllClocksStopWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "all-clocks-stop", AllClocksStop);
            m_oAllPenaltiesStartWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "all-penalties-start", AllPenaltiesStart);
            m_oAllPenaltiesStopWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "all-penalties-stop", AllPenaltiesStop);
            m_oTimeout1ToggleWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "timeout-1-toggle", Timeout1Toggle);
            m_oTimeout2ToggleWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "timeout-2-toggle", Timeout2Toggle);
            m_oToggleTimeOfDayWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "toggle-time-of-day", ToggleTimeOfDay);
            m_oShotClockTimeReset1WebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "shot-clock-time-reset-1", ShotClockTimeReset1);
            m_oGoalToggleTeam1WebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "goal-toggle-team-1", GoalToggleTeam1);
            m_oGoalToggleTeam2WebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "goal-toggle-team-2", GoalToggleTeam2);
            m_oGoalNoneWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "goal-none", GoalNone);
            m_oBuzzerToggleWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "buzzer-toggle", BuzzerToggle);
            m_oHornToggleWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "horn-toggle", HornToggle);
            m_oNewGameWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "new-game", NewGame);
            m_oShowScoreboardWebRemote = new GALRARIX.HttpRemote2.CommandReceiverActionExecute(Server, "show-scoreboard", ShowScoreboard);
        }

        /// <summary>
        /// Loads the saved game (standalone), opens the profile's screens, then starts the clocks,
        /// the relays, the startup licence check and the web remote.
        /// </summary>
        private bool PostIntroLaunch()
        {
            // Only a standalone scoreboard loads the saved game and starts the 5-second save
            // timer; m_LoadedState is set after the load.
            if (LaunchMode == LaunchModeEnum.Standalone)
            {
                StateLoad();
                m_LoadedState = true;
                m_oSaveStateTimer.Start();
            }

            // If the screens fail to open, nothing after this point runs: no clock timer, relays,
            // data output, licence checks or web remote, and false is returned.
            if (!OpenProfileScreens())
            {
                return false;
            }

            // m_Launched is set before the banner, relays and clocks are started.
            m_Launched = true;
            ScoreBannerUpdateVisible();
            // The flag is set first so that InitializeRelays runs at this point.
            m_CanInitializeRelays = true;
            InitializeRelays();
            // The clock timer starts after the state load, so its first tick sees the loaded
            // clocks.
            m_oClockTimer.Start();
            m_oDataOutput.Enabled = true;
            m_oRegistrationDuringRunTimer.Start();
            // The 20-minute timer is already running when the startup check is made here.
            CheckRegistrationDuringRun(DuringRunReasonEnum.Startup);
            m_oWebRemoteServerManager.MakeServerUseOptions();
            // Opens the options screen for a startup import; m_oStartupShowOptionsInfo is null
            // when there was none.
            ShowOptions(null, m_oStartupShowOptionsInfo);
            return true;
        }
    }
}
