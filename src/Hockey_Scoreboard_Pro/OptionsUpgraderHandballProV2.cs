/*
 * Imports a handball scoreboard's older per-user settings into the current option set and screen
 * profile. CanUpgradeFromPreviousVersion checks whether the old settings key exists, and
 * InsertPreviousVersionOptions runs the import only when it does. The import builds an old-style
 * option store with defaults, then overlays the saved registry values (GetV2ScoreboardOptions). It
 * maps keys, times, colours, texts, teams and flags onto the V3 options, using InsertKey so that
 * no two actions share a key. Last, InsertV2ScoreboardScreens rebuilds the scoreboard and control
 * screens and hands them to the scoreboard.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GALRARIX.LED;
using GALRARIX.Timing;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Holds no instance state, so each import reads the registry again and builds a new old-style
    /// store.
    /// </summary>
    internal class OptionsUpgraderHandballProV2 : IOptionsUpgrader
    {
        /// <summary>
        /// Registry program name for the old settings; the same string is used to test for the key,
        /// to load the old store and to look up saved window states, so all three lookups must
        /// agree.
        /// </summary>
        public const string cProgramName = "Handball Scoreboard Pro";

        public OptionsUpgraderHandballProV2()
        {
        }

        /// <summary>
        /// Text shown for the older version; it is separate from cProgramName, which is only used
        /// to locate settings.
        /// </summary>
        public string PreviousVersionProgramName
        {
            get
            {
                return "Handball Scoreboard Pro v2";
            }
        }

        /// <summary>
        /// True only when the old settings subkey opens under the current user; OpenSubKey gives
        /// null for a missing key. The key is closed at once, and any exception during the lookup
        /// counts as no previous version.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            try
            {
                Microsoft.Win32.RegistryKey SettingsKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + cProgramName);
                if (SettingsKey == null)
                {
                    return false;
                }
                SettingsKey.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Entry point for the upgrade: with null options or no old settings nothing changes;
        /// otherwise the V3 options are overwritten in place and the scoreboard's screens are
        /// replaced.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, System.Windows.Forms.IWin32Window owner)
        {
            if (V3Options == null)
            {
                return;
            }
            if (!this.CanUpgradeFromPreviousVersion())
            {
                return;
            }
            this.InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
        }

        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, System.Windows.Forms.IWin32Window owner)
        {
            if (V3Options == null)
            {
                return;
            }
            // The returned store has every name read below registered with a default before the
            // registry load, so each lookup by name has an entry to read.
            MD.Options.OptionStore V2Options = this.GetV2ScoreboardOptions();
            ScoreboardOptions V3O = V3Options;

            // Each V3 key action receives either an old key or Keys.None. Order matters, because
            // InsertKey clears any other action already holding the same key. If two lines here
            // assign the same key, the later line keeps it and the earlier action ends up with
            // Keys.None.
            this.InsertKey((V3O.KeyPeriodClockStart), Keys.None);
            this.InsertKey((V3O.KeyPeriodClockStop), Keys.None);
            this.InsertKey((V3O.KeyPeriodClockReset), V2Options["ResetClock"]);
            this.InsertKey((V3O.KeyAllClocksStart), V2Options["StartStopAllClocks"]);
            this.InsertKey((V3O.KeyAllClocksStop), Keys.None);
            this.InsertKey((V3O.KeyAllPenaltiesStart), Keys.None);
            this.InsertKey((V3O.KeyAllPenaltiesStop), Keys.None);
            this.InsertKey((V3O.KeySinglePenaltyStart), V2Options["StartStopPenaltyClock"]);
            this.InsertKey((V3O.KeySinglePenaltyStop), Keys.None);
            this.InsertKey((V3O.KeyRemovePenalty), Keys.None);
            this.InsertKey((V3O.KeyTimeout1), V2Options["TimeOut"]);
            this.InsertKey((V3O.KeyTimeout2), Keys.None);
            this.InsertKey((V3O.KeyResetShotClock1), Keys.None);
            this.InsertKey((V3O.KeyStartShotClock), Keys.None);
            this.InsertKey((V3O.KeyStopShotClock), Keys.None);
            this.InsertKey((V3O.KeyShowGameClockTimeOfDay), V2Options["GameClockSwitch"]);
            this.InsertKey((V3O.KeyPeriodPlus1), V2Options["PeriodPlus1"]);
            this.InsertKey((V3O.KeyPeriodMinus1), Keys.None);
            this.InsertKey((V3O.KeyGoalTeam1), Keys.None);
            this.InsertKey((V3O.KeyGoalTeam2), Keys.None);
            this.InsertKey((V3O.KeyGoalNone), Keys.None);
            this.InsertKey((V3O.KeyClearValue), V2Options["Clear"]);
            this.InsertKey((V3O.KeyNewGame), V2Options["NewGame"]);
            this.InsertKey((V3O.KeyBuzzerSound), V2Options["Buzzer"]);
            this.InsertKey((V3O.KeyHornSound), V2Options["Horn"]);
            this.InsertKey((V3O.KeyShowScoreboard), Keys.None);
            this.InsertKey((V3O.KeyShowCorrectionScreen), Keys.None);
            this.InsertKey((V3O.KeyTeam1ScorePlus1), V2Options["HomeScorePlus1"]);
            this.InsertKey((V3O.KeyTeam1ScorePlus2), Keys.None);
            this.InsertKey((V3O.KeyTeam1ScoreMinus1), Keys.None);
            this.InsertKey((V3O.KeyTeam1ShotsOnGoalPlus1), Keys.None);
            this.InsertKey((V3O.KeyTeam1ShotsOnGoalMinus1), Keys.None);
            this.InsertKey((V3O.KeyTeam2ScorePlus1), V2Options["VisitorScorePlus1"]);
            this.InsertKey((V3O.KeyTeam2ScorePlus2), Keys.None);
            this.InsertKey((V3O.KeyTeam2ScoreMinus1), Keys.None);
            this.InsertKey((V3O.KeyTeam2ShotsOnGoalPlus1), Keys.None);
            this.InsertKey((V3O.KeyTeam2ShotsOnGoalMinus1), Keys.None);

            // Period and timeout lengths copy straight across; the old defaults are 20 minutes and
            // 30 seconds.
            V3O.TimePeriodLength.Value = V2Options.get_Time("PeriodLength");
            V3O.TimeTimeout1.Value = V2Options.get_Time("TimeOutLength");
            // Some old colours feed several new settings: PeriodTime drives both clocks, Text
            // drives text, borders and the shot clock expiration border, Fouls drives fouls and
            // shots on goal, FormBackground drives the background and goal-off colour, and
            // PenaltyTime drives player numbers and penalty time. The old Borders colour is not
            // read.
            V3O.ColorBackground.Value = V2Options.get_Color("FormBackground");
            V3O.ColorNumberBackground.Value = V2Options.get_Color("NumberBackground");
            V3O.ColorTeam1Name.Value = V2Options.get_Color("HomeTeam");
            V3O.ColorTeam2Name.Value = V2Options.get_Color("VisitorTeam");
            V3O.ColorTextAndBorders.Value = V2Options.get_Color("Text");
            V3O.ColorPeriodClock.Value = V2Options.get_Color("PeriodTime");
            V3O.ColorShotClock.Value = V2Options.get_Color("PeriodTime");
            V3O.ColorShotClockExpirationBorder.Value = V2Options.get_Color("Text");
            V3O.ColorScores.Value = V2Options.get_Color("Scores");
            V3O.ColorPeriod.Value = V2Options.get_Color("Period");
            V3O.ColorShotsOnGoal.Value = V2Options.get_Color("Fouls");
            V3O.ColorFouls.Value = V2Options.get_Color("Fouls");
            V3O.ColorGoalOn.Value = V2Options.get_Color("PenaltyLights");
            V3O.ColorGoalOff.Value = V2Options.get_Color("FormBackground");
            V3O.ColorPlayerNumber.Value = V2Options.get_Color("PenaltyTime");
            V3O.ColorPenaltyTime.Value = V2Options.get_Color("PenaltyTime");
            // Conversion.Val reads the leading numeric part of the text, so non-numeric text
            // yields 0 and turns the selection highlight off.
            V3O.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(V2Options.get_Text("SelectedThickness")) > 0;
            V3O.SelectedElementDisplayScreenColor.Value = V2Options.get_Color("SelectedElement");
            // A positive thickness is capped at 3 and rounded with Math.Round's default to-even
            // rule: "5" gives 3, "2.4" gives 2, "2.5" gives 2. A zero or negative value still
            // stores 3, while the highlight itself stays disabled by the line above.
            if (Conversion.Val(V2Options.get_Text("SelectedThickness")) > 0)
            {
                V3O.SelectedElementDisplayScreenThickness.Value = (int)Math.Round(Math.Min(Conversion.Val(V2Options.get_Text("SelectedThickness")), 3.0));
            }
            else
            {
                V3O.SelectedElementDisplayScreenThickness.Value = 3;
            }

            // Label texts fall back to the defaults registered in GetV2ScoreboardOptions
            // (cTDPeriodHalf, cTDFouls, cTDPenalty) when the registry has none.
            V3O.TextPeriod.Value = V2Options.get_Text("PeriodHalf");
            V3O.TextFouls.Value = V2Options.get_Text("Fouls");
            V3O.TextPenaltyTime.Value = V2Options.get_Text("Penalty");

            // Both timeouts get start and warning sounds switched on whatever the old settings
            // were. Only timeout 1's warning threshold comes from the old store; its default is 10
            // seconds.
            V3O.Timeout1StartSoundEnabled.Value = true;
            V3O.Timeout1WarningSoundEnabled.Value = true;
            V3O.TimeTimeout1WarningSoundTimeRemaining.Value = V2Options.get_Time("TimeOutTimeRemaining");
            V3O.Timeout2StartSoundEnabled.Value = true;
            V3O.Timeout2WarningSoundEnabled.Value = true;

            // Compared as exact text, so only "1" turns syncing on; "1.0" or " 1" turn it off,
            // unlike the Val-based checks elsewhere.
            V3O.SyncPenaltiesToPeriodTime.Value = (V2Options.get_Text("SyncPenaltiesToPeriodClock") == "1");

            // Any existing common penalty lengths are discarded and replaced by a single entry
            // holding the old penalty length, which defaults to 2 minutes.
            V3O.CommonPenaltyLengths.PenaltyLengths.Clear();
            MD.PenaltyComponents.CommonPenaltyLengthOptionListItem CommonPenaltyLength = new MD.PenaltyComponents.CommonPenaltyLengthOptionListItem();
            CommonPenaltyLength.PenaltyLength.Value = V2Options.get_Time("PenaltyLength");
            V3O.CommonPenaltyLengths.PenaltyLengths.Add(CommonPenaltyLength);

            // The layout is forced to handball with the minimal two-penalty variant, and only
            // fouls visibility is taken from the old "ShowFouls" flag, compared as exact text "1".
            V3O.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Handball;
            V3O.ScoreboardLayoutHandballShowFouls.Value = (V2Options.get_Text("ShowFouls") == "1");
            V3O.ScoreboardLayoutHandball.Value = ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenaltiesMinimal;

            V3O.PeriodClockDirection.Value = V2Options.get_ClockDirection("ClockDirection");

            // The old digit type is copied only when it appears in UIHelper.AllowedDigitTypes;
            // otherwise V3O.DigitType keeps whatever value it already had.
            foreach (MD.LED.LEDTypeEnum DT in UIHelper.AllowedDigitTypes)
            {
                if (V2Options.get_DigitType("DigitType") == DT)
                {
                    V3O.DigitType.Value = V2Options.get_DigitType("DigitType");
                    break;
                }
            }

            // Team names default to "Home Team" and "Visitor Team" when the old store holds no
            // saved names.
            V3O.Team1.Name.Value = V2Options.get_Text("TeamNameHome");
            V3O.Team1.Logo.Value = V2Options.get_Picture("TeamLogoHome");

            V3O.Team2.Name.Value = V2Options.get_Text("TeamNameVisitor");
            V3O.Team2.Logo.Value = V2Options.get_Picture("TeamLogoVisitor");

            // Confirmation prompts are set to fixed values; the old store has no matching
            // settings.
            V3O.ConfirmNewGame.Value = true;
            V3O.ConfirmPeriodTimeReset.Value = true;
            V3O.ConfirmRemovePenalty.Value = false;
            V3O.ConfirmCloseScoreboard.Value = true;

            // The V3 option updates are finished here; the screen import runs last and uses only
            // the old store and the scoreboard.
            V3O = null;
            this.InsertV2ScoreboardScreens(V2Options, V3Scoreboard, owner);
        }

        #region ------ MAIN OPTIONS QUICK CODE -------

        /// <summary>
        /// Registry value names for the old store. The prefix matches the kind of value registered:
        /// cK for keys, cC for colours, cT for text and times, cP for pictures, cD for digit type
        /// and clock direction. InsertV2ScoreboardOptions reads these names as literal strings, so
        /// renaming a constant breaks the link silently.
        /// </summary>
        public const string cKStartStopAllClocks = "StartStopAllClocks";
        public const string cKStartStopPenaltyClock = "StartStopPenaltyClock";
        public const string cKResetClock = "ResetClock";
        public const string cKSGameClockSwitch = "GameClockSwitch";
        public const string cKBuzzer = "Buzzer";
        public const string cKHorn = "Horn";
        public const string cKHomeScorePlus1 = "HomeScorePlus1";
        public const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        public const string cKPeriodPlus1 = "PeriodPlus1";
        public const string cKNewGame = "NewGame";
        public const string cKClear = "Clear";
        public const string cKTimeOut = "TimeOut";
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCPeriod = "Period";
        public const string cCScores = "Scores";
        public const string cCFouls = "Fouls";
        public const string cCHomeTeam = "HomeTeam";
        public const string cCVisitorTeam = "VisitorTeam";
        public const string cCPenaltyTime = "PenaltyTime";
        public const string cCText = "Text";
        public const string cCBorders = "Borders";
        public const string cCPeriodTime = "PeriodTime";
        public const string cCPenaltyLights = "PenaltyLights";
        public const string cCSelectedElement = "SelectedElement";
        public const string cTSelectedThickness = "SelectedThickness";
        public const string cTTeamNameHome = "TeamNameHome";
        public const string cTTeamNameVisitor = "TeamNameVisitor";
        internal const string cTPenalty = "Penalty";
        internal const string cTPeriodHalf = "PeriodHalf";
        internal const string cTFouls = "Fouls";
        /// <summary>
        /// The cTD constants are default values, not names: each is passed as the value for the
        /// matching cT name in TextAdd, for example "PeriodHalf" defaults to "Period".
        /// </summary>
        internal const string cTDPenalty = "Penalty";
        internal const string cTDPeriodHalf = "Period";
        internal const string cTDFouls = "Fouls";
        internal const string cTGameClock = "GameClock";
        internal const string cTHorn = "Horn";
        internal const string cTBuzzer = "Buzzer";
        internal const string cTSet = "Set";
        internal const string cTStartStopAllClocks = "StartStopAllClocks";
        internal const string cTResetClock = "ResetClock";
        internal const string cTTimeout = "Timeout";
        internal const string cTNewPenalty = "NewPenalty";
        internal const string cTEditSelected = "EditSelected";
        internal const string cTDeleteSelected = "DeleteSelected";
        internal const string cTSave = "Save";
        internal const string cTHelp = "Help";
        internal const string cTOptions = "Options";
        internal const string cTNewGame = "NewGame";
        internal const string cTExit = "Exit";
        internal const string cTDGameClock = "Game / Clock";
        internal const string cTDHorn = "Horn";
        internal const string cTDBuzzer = "Buzzer";
        internal const string cTDSet = "Set";
        internal const string cTDStartStopAllClocks = "Start/Stop All Clocks";
        internal const string cTDResetClock = "Reset Clock";
        internal const string cTDTimeout = "Timeout";
        internal const string cTDNewPenalty = "New Penalty";
        internal const string cTDEditSelected = "Edit Selected";
        internal const string cTDDeleteSelected = "Delete Selected";
        internal const string cTDSave = "Save";
        internal const string cTDHelp = "Help";
        internal const string cTDOptions = "Options";
        internal const string cTDNewGame = "New Game";
        internal const string cTDExit = "Exit";
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTSyncPenaltiesToPeriodClock = "SyncPenaltiesToPeriodClock";
        public const string cTAutoStartPenaltiesWhenPeriodClockRunning = "AutoStartPenaltiesWhenPeriodClockRunning";
        public const string cTShowFouls = "ShowFouls";
        public const string cTPeriodLength = "PeriodLength";
        public const string cTTimeOutLength = "TimeOutLength";
        public const string cTTimeOutTimeRemaining = "TimeOutTimeRemaining";
        public const string cTPenaltyLength = "PenaltyLength";
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";
        public const string cPTeamLogoHome = "TeamLogoHome";
        public const string cPTeamLogoVisitor = "TeamLogoVisitor";
        public const string cDClockDirection = "ClockDirection";
        public const string cDDigitType = "DigitType";

        /// <summary>
        /// Builds the old store in a fixed order: disallowed keys first, then each option with its
        /// default, and LoadFromRegistry last under cProgramName.
        /// </summary>
        private MD.Options.OptionStore GetV2ScoreboardOptions()
        {
            MD.Options.OptionStore V2Options = new MD.Options.OptionStore();
            // The disallowed list is set on the store before any key is added. InsertKey applies
            // the separate check on each V3 key option.
            this.DisallowedKeys(V2Options);

            // Default key bindings. A saved registry value can replace any of them, and the V3
            // mapping reads whatever the store holds after loading.
            V2Options.KeyAdd(cKStartStopAllClocks, Keys.S);
            V2Options.KeyAdd(cKStartStopPenaltyClock, Keys.I);
            V2Options.KeyAdd(cKResetClock, Keys.R);
            V2Options.KeyAdd(cKSGameClockSwitch, Keys.C);
            V2Options.KeyAdd(cKHorn, Keys.G);
            V2Options.KeyAdd(cKBuzzer, Keys.B);
            V2Options.KeyAdd(cKHomeScorePlus1, Keys.Insert);
            V2Options.KeyAdd(cKVisitorScorePlus1, Keys.Delete);
            V2Options.KeyAdd(cKPeriodPlus1, Keys.P);
            V2Options.KeyAdd(cKNewGame, Keys.N);
            V2Options.KeyAdd(cKClear, Keys.Back);
            V2Options.KeyAdd(cKTimeOut, Keys.Pause);
            V2Options.ColorAdd(cCFormBackground, System.Drawing.Color.FromArgb(64, 64, 64));
            V2Options.ColorAdd(cCNumberBackground, System.Drawing.Color.Black);
            V2Options.ColorAdd(cCPeriod, System.Drawing.Color.FromArgb(0, 192, 0));
            V2Options.ColorAdd(cCScores, System.Drawing.Color.Orange);
            V2Options.ColorAdd(cCFouls, System.Drawing.Color.Yellow);
            V2Options.ColorAdd(cCHomeTeam, System.Drawing.Color.White);
            V2Options.ColorAdd(cCVisitorTeam, System.Drawing.Color.White);
            V2Options.ColorAdd(cCPenaltyTime, System.Drawing.Color.Red);
            V2Options.ColorAdd(cCText, System.Drawing.Color.White);
            V2Options.ColorAdd(cCBorders, System.Drawing.Color.White);
            V2Options.ColorAdd(cCPeriodTime, System.Drawing.Color.Red);
            V2Options.ColorAdd(cCPenaltyLights, System.Drawing.Color.Orange);
            V2Options.ColorAdd(cCSelectedElement, System.Drawing.Color.Orange);
            V2Options.TextAdd(cTSelectedThickness, "0");
            V2Options.TextAdd(cTTeamNameHome, "Home Team");
            V2Options.TextAdd(cTTeamNameVisitor, "Visitor Team");
            V2Options.PictureAdd(cPTeamLogoHome, "");
            V2Options.PictureAdd(cPTeamLogoVisitor, "");
            // Default durations: period 20 minutes, timeout 30 seconds, timeout warning at 10
            // seconds remaining, penalty 2 minutes.
            V2Options.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0));
            V2Options.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30));
            V2Options.TimeAdd(cTTimeOutTimeRemaining, new TimeSpan(0, 0, 10));
            V2Options.TimeAdd(cTPenaltyLength, new TimeSpan(0, 2, 0));
            // Flags are stored as text and read later either by exact comparison with "1" or
            // through Conversion.Val, so the check differs from flag to flag.
            V2Options.TextAdd(cTShowControlScreen, "1");
            V2Options.TextAdd(cTSyncPenaltiesToPeriodClock, "0");
            V2Options.TextAdd(cTAutoStartPenaltiesWhenPeriodClockRunning, "1");
            V2Options.TextAdd(cTShowFouls, "1");
            V2Options.TextAdd(cTSaveWindowState, "1");
            V2Options.TextAdd(cTShowHelpAfterSplash, "1");
            V2Options.TextAdd(cTPenalty, cTDPenalty);
            V2Options.TextAdd(cTPeriodHalf, cTDPeriodHalf);
            V2Options.TextAdd(cTFouls, cTDFouls);
            V2Options.TextAdd(cTGameClock, cTDGameClock);
            V2Options.TextAdd(cTHorn, cTDHorn);
            V2Options.TextAdd(cTBuzzer, cTDBuzzer);
            V2Options.TextAdd(cTSet, cTDSet);
            V2Options.TextAdd(cTStartStopAllClocks, cTDStartStopAllClocks);
            V2Options.TextAdd(cTResetClock, cTDResetClock);
            V2Options.TextAdd(cTTimeout, cTDTimeout);
            V2Options.TextAdd(cTNewPenalty, cTDNewPenalty);
            V2Options.TextAdd(cTEditSelected, cTDEditSelected);
            V2Options.TextAdd(cTDeleteSelected, cTDDeleteSelected);
            V2Options.TextAdd(cTSave, cTDSave);
            V2Options.TextAdd(cTHelp, cTDHelp);
            V2Options.TextAdd(cTOptions, cTDOptions);
            V2Options.TextAdd(cTNewGame, cTDNewGame);
            V2Options.TextAdd(cTExit, cTDExit);
            // Default digit type is Segments and the clock counts down; the digit type is later
            // filtered against UIHelper.AllowedDigitTypes.
            V2Options.DigitTypeAdd(cDDigitType, LEDTypeEnum.Segments);
            V2Options.ClockDirectionAdd(cDClockDirection, MD.Timing.TimeKeeper.CountDirectionEnum.Down);
            // Loading comes after every registration so that each registered option exists before
            // saved values are applied.
            V2Options.LoadFromRegistry(cProgramName);
            return V2Options;
        }

        /// <summary>
        /// Marks keys the old store will not accept: Escape, several function keys, the digit and
        /// numpad digit keys, arrows, Space, Tab, Return, the plus, minus and period keys, and the
        /// system and lock keys.
        /// </summary>
        private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
        {
            SBOptionStore.KeyDisallow(Keys.Escape);
            SBOptionStore.KeyDisallow(Keys.F1);
            SBOptionStore.KeyDisallow(Keys.F2);
            SBOptionStore.KeyDisallow(Keys.F10);
            SBOptionStore.KeyDisallow(Keys.F11);
            SBOptionStore.KeyDisallow(Keys.Capital);
            SBOptionStore.KeyDisallow(Keys.Tab);
            SBOptionStore.KeyDisallow(Keys.Menu);
            SBOptionStore.KeyDisallow(Keys.Oemplus);
            SBOptionStore.KeyDisallow(Keys.OemMinus);
            SBOptionStore.KeyDisallow(Keys.Return);
            SBOptionStore.KeyDisallow(Keys.Subtract);
            SBOptionStore.KeyDisallow(Keys.Add);
            SBOptionStore.KeyDisallow(Keys.OemPeriod);
            SBOptionStore.KeyDisallow(Keys.OemSemicolon);
            SBOptionStore.KeyDisallow(Keys.Decimal);
            SBOptionStore.KeyDisallow(Keys.NumLock);
            SBOptionStore.KeyDisallow(Keys.Scroll);
            SBOptionStore.KeyDisallow(Keys.LWin);
            SBOptionStore.KeyDisallow(Keys.RWin);
            SBOptionStore.KeyDisallow(Keys.Apps);
            SBOptionStore.KeyDisallow(Keys.D0);
            SBOptionStore.KeyDisallow(Keys.D1);
            SBOptionStore.KeyDisallow(Keys.D2);
            SBOptionStore.KeyDisallow(Keys.D3);
            SBOptionStore.KeyDisallow(Keys.D4);
            SBOptionStore.KeyDisallow(Keys.D5);
            SBOptionStore.KeyDisallow(Keys.D6);
            SBOptionStore.KeyDisallow(Keys.D7);
            SBOptionStore.KeyDisallow(Keys.D8);
            SBOptionStore.KeyDisallow(Keys.D9);
            SBOptionStore.KeyDisallow(Keys.NumPad0);
            SBOptionStore.KeyDisallow(Keys.NumPad1);
            SBOptionStore.KeyDisallow(Keys.NumPad2);
            SBOptionStore.KeyDisallow(Keys.NumPad3);
            SBOptionStore.KeyDisallow(Keys.NumPad4);
            SBOptionStore.KeyDisallow(Keys.NumPad5);
            SBOptionStore.KeyDisallow(Keys.NumPad6);
            SBOptionStore.KeyDisallow(Keys.NumPad7);
            SBOptionStore.KeyDisallow(Keys.NumPad8);
            SBOptionStore.KeyDisallow(Keys.NumPad9);
            SBOptionStore.KeyDisallow(Keys.Up);
            SBOptionStore.KeyDisallow(Keys.Down);
            SBOptionStore.KeyDisallow(Keys.Left);
            SBOptionStore.KeyDisallow(Keys.Right);
            SBOptionStore.KeyDisallow(Keys.Space);
        }

        /// <summary>
        /// Assigns a key to one V3 action while keeping each key bound to at most one action. A key
        /// the target rejects becomes Keys.None. Any other option already holding the key is reset
        /// to Keys.None before the target takes it: if Reset Clock already holds R and R is
        /// assigned here to a different action, Reset Clock loses it.
        /// </summary>
        private void InsertKey(MD.OptionsModular.KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }
            MD.OptionsModular.KeyOption KO = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (KO != null)
            {
                KO.Value = Keys.None;
            }
            TheKeyOption.Value = NewKey;
        }

        #endregion ------ MAIN OPTIONS QUICK CODE -------

        #region ------ SCREENS QUICK CODE -------

        /// <summary>
        /// Rebuilds the screen profile from the old settings: a scoreboard screen that is always
        /// enabled and a control screen that is conditionally enabled. Both share the window-state
        /// choice, and the finished list replaces the scoreboard's screens in one call.
        /// </summary>
        private void InsertV2ScoreboardScreens(MD.Options.OptionStore V2ScoreboardOptions, HockeyScoreboardPro V3Scoreboard, System.Windows.Forms.IWin32Window owner)
        {
            GALRARIX.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens = new GALRARIX.NetworkScoreboard.ReplaceProfileScreenList();
            bool HaveScreenEnabled = false;
            // Any non-zero value of "SaveWindowState" (default "1") restores saved window bounds;
            // text that Val reads as 0 skips the window-state lookup for both screens.
            bool SaveSizeAndPosition = !(Conversion.Val(V2ScoreboardOptions.get_Text("SaveWindowState")) == 0);
            GALRARIX.NetworkScoreboard.ReplaceProfileScreen ScoreboardScreen = this.InsertV2ScoreboardNormalScreen("Scoreboard", "display", true, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
            // The control screen needs "ShowControlScreen" to equal exactly 1 and the control
            // feature to be available. Because of short-circuiting, RegistrationFeatureEnable,
            // which receives owner, is called only when ShowControlScreen is 1 and the control
            // screen is not already enabled.
            bool ControlEnabled = (Conversion.Val(V2ScoreboardOptions.get_Text("ShowControlScreen")) == 1) && (V3Scoreboard.IsControlScreenEnabled() || V3Scoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);
            this.InsertV2ScoreboardNormalScreen("Control", "control2", ControlEnabled, SaveSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
            // Guarantees at least one enabled screen: if neither entry ended up enabled, the
            // scoreboard screen is switched on.
            if (!HaveScreenEnabled)
            {
                ScoreboardScreen.Enabled = true;
            }
            // Hands over the complete list at the end, after both entries and the enabled fallback
            // are settled.
            V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
        }

        /// <summary>
        /// Creates one interactive screen entry, adds it to the shared list and returns it so the
        /// caller can still change it. When window state is saved and found, the entry's maximized,
        /// full-screen and bounds values come from the old window record; otherwise they keep the
        /// entry's own defaults.
        /// </summary>
        private GALRARIX.NetworkScoreboard.ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, GALRARIX.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            MD.Common.WindowStateOption WSO = null;
            GALRARIX.NetworkScoreboard.ReplaceProfileScreen RPS = new GALRARIX.NetworkScoreboard.ReplaceProfileScreen();
            if (SaveSizeAndPosition)
            {
                // Window state is looked up by the old program name plus the window name
                // ("Scoreboard" or "Control"); a null result leaves bounds untouched.
                WSO = MD.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }
            RPS.Enabled = ScreenEnabled;
            RPS.ScreenTypeId = ScreenTypeId;
            RPS.FormStateMode = MD.Scoreboard.FormState.FormStateModeEnum.Interactive;
            if (WSO != null)
            {
                RPS.IsMaximized = WSO.Maximized.Value;
                RPS.IsFullScreen = WSO.FullScreen.Value;
                RPS.CurrentBounds = new System.Drawing.Rectangle(WSO.WindowLeft.Value, WSO.WindowTop.Value, WSO.WindowWidth.Value, WSO.WindowHeight.Value);
            }
            ReplaceProfileScreens.Add(RPS);
            // The flag is only ever set to true here, never reset, so after several calls it
            // reports whether any screen added so far was enabled.
            if (RPS.Enabled)
            {
                HaveScreenEnabled = true;
            }
            return RPS;
        }

        #endregion ------ SCREENS QUICK CODE -------
    }
}
