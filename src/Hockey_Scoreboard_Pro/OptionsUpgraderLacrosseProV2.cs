/*
 * Reads the settings saved by the earlier Lacrosse scoreboard under the current user's registry
 * and copies them into a newer ScoreboardOptions instance and into the scoreboard's profile
 * screens. InsertPreviousVersionOptions first checks that the old registry key exists, then
 * InsertV2ScoreboardOptions builds an OptionStore that registers every old option name with a
 * default value and loads the stored values over those defaults. Each old value is mapped onto a
 * new option. Options the old program did not have get fixed values. Key bindings go through
 * InsertKey, which clears any other option using the same key. Finally a new screen list is built
 * from the old window settings and replaces the scoreboard's existing screens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Implements IOptionsUpgrader for the v2 Lacrosse program. It keeps no fields, so every
    /// upgrade re-reads the registry through a fresh OptionStore.
    /// </summary>
    internal class OptionsUpgraderLacrosseProV2 : IOptionsUpgrader
    {
        // IMPORTANT: These Key constant values cannot be changed without
        //            modifying them here AND where they are used in the code that
        //            reads them.

        //KeyOptions
        private const string cProgramName = "Lacrosse Scoreboard Pro";
        /// <summary>
        /// The cK names register the old key bindings in GetV2ScoreboardOptions and are used again
        /// as indexer keys when the bindings are read back in InsertV2ScoreboardOptions.
        /// </summary>
        private const string cKStartStopAllClocks = "StartStopAllClocks";
        private const string cKStartStopPeriodClock = "StartStopPeriodClock";
        private const string cKStartStopPenaltyClock = "StartStopPenaltyClock";
        private const string cKResetClock = "ResetClock";
        private const string cKResetShotClock = "ResetShotClock";
        private const string cKStartStopShotClock = "StartStopShotClock";
        private const string cKSGameClockSwitch = "GameClockSwitch";
        private const string cKBuzzer = "Buzzer";
        private const string cKHorn = "Horn";
        private const string cKHomeScorePlus1 = "HomeScorePlus1";
        private const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        private const string cKPeriodPlus1 = "PeriodPlus1";
        private const string cKNewGame = "NewGame";
        private const string cKClear = "Clear";
        private const string cKTimeOut = "TimeOut";

        //ColorOption
        private const string cCFormBackground = "FormBackground";
        private const string cCNumberBackground = "NumberBackground";
        /// <summary>
        /// Read with get_Color. The text option cTShotClock uses the same string but is added with
        /// TextAdd and read with get_Text.
        /// </summary>
        private const string cCShotClock = "ShotClock";
        private const string cCPeriod = "Period";
        private const string cCScores = "Scores";
        private const string cCHomeTeam = "HomeTeam";
        private const string cCVisitorTeam = "VisitorTeam";
        private const string cCPenaltyPlayer = "PenaltyPlayer";
        private const string cCPenaltyTime = "PenaltyTime";
        private const string cCText = "Text";
        private const string cCPeriodTime = "PeriodTime";
        private const string cCSelectedElement = "SelectedElement";

        //TextOption
        private const string cTSelectedThickness = "SelectedThickness";
        private const string cTTeamNameHome = "TeamNameHome";
        private const string cTTeamNameVisitor = "TeamNameVisitor";
        private const string cTPenalty = "Penalty";
        private const string cTPlayer = "Player";
        private const string CTPeriodHalf = "PeriodHalf";
        private const string cTShotClock = "ShotClock";

        /// <summary>
        /// Default label texts passed as values to TextAdd, not option names. cTDShotClock also
        /// serves as the window name of the first shot clock screen.
        /// </summary>
        private const string cTDPenalty = "Penalty";
        private const string cTDPlayer = "Player";
        private const string cTDPeriodHalf = "Period";
        private const string cTDShotClock = "Shot Clock";

        /// <summary>
        /// These options store "1" or "0" as text. Readers convert them with Conversion.Val and
        /// mostly test for exactly 1.
        /// </summary>
        private const string cTShowControlScreen = "ShowControlScreen";
        private const string cTShowShotClockScreen = "ShowShotClockScreen";
        private const string cTShowShotClockScreen2 = "ShowShotClockScreen2";
        private const string cTUseShotClock = "UseShotClock";
        private const string cTPeriodLength = "PeriodLength";
        private const string cTTimeOutLength = "TimeOutLength";
        private const string cTShotClockLength = "ShotClockLength";
        private const string cTShotClockShowTenthsUnderTime = "ShotClockShowTenthsUnderTime";
        private const string cTShotClockShowTenths = "ShotClockShowTenths";
        private const string cTUponShotClockExpireStop = "UponShotClockExpireStop";
        private const string cTUponShotClockExpireStopItems = "UponShotClockExpireStopItems";

        private const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        private const string cTSaveWindowState = "SaveWindowState";

        //PictureOption
        private const string cPTeamLogoHome = "TeamLogoHome";
        private const string cPTeamLogoVisitor = "TeamLogoVisitor";
        private const string cPScoreboardLogo = "ScoreboardLogo";

        //DigitTypeOption option values are allowed to change
        private const string cDClockDirection = "ClockDirection";
        private const string cDDigitType = "DigitType";

        /// <summary>
        /// Member values 0 and 1 line up with the integer stored as text under
        /// cTUponShotClockExpireStopItems. Any stored number other than 1 is treated as all clocks.
        /// </summary>
        private enum UponShotClockExpireStopItemsEnum
        {
            AllClocks,
            PeriodClock,
        }
        public OptionsUpgraderLacrosseProV2()
        {
        }

        /// <summary>
        /// Only a label. CanUpgradeFromPreviousVersion looks up the registry under cProgramName,
        /// not under this string.
        /// </summary>
        public string PreviousVersionProgramName => "Lacrosse Scoreboard Pro v2";
        /// <summary>
        /// Returns true only when the old program's settings key under HKEY_CURRENT_USER can be
        /// opened. The key is closed right away because only its existence matters here.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            Microsoft.Win32.RegistryKey currentSubKey;
            bool _CanUpgradeFromPreviousVersionRet = default;
            try
            {
                // OpenSubKey yields null when the key is absent. A thrown exception, for example
                // from denied access, is handled below as "no previous version".
                currentSubKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey("Software" + "\\" + "VB and VBA Program Settings" + "\\" + cProgramName);
            }
            catch (Exception ex)
            {
                // Ignore any exception and return false
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Sets and then clears the Visual Basic error state so that the swallowed
                // exception leaves no pending error, then returns the default false.
                ProjectData.ClearProjectError();
                return _CanUpgradeFromPreviousVersionRet;
            }

            if (currentSubKey is null)
            {
                return false;
            }

            // The key is closed again because the option values are read later through
            // OptionStore.LoadFromRegistry.
            currentSubKey.Close();
            // key found
            return true;
        }

        /// <summary>
        /// Public entry point. It changes nothing when V3Options is null or no old settings exist.
        /// V3Scoreboard and owner are only needed later, for replacing screens and for the control
        /// screen license check.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options is null)
            {
                return;
            }

            if (!CanUpgradeFromPreviousVersion())
            {
                return;
            }

            // Load the V2 scoreboard options
            InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
        }

        /// <summary>
        /// Option values are copied first and screens are replaced last, both from the same loaded
        /// store. Any old value missing from the registry comes through as the default registered
        /// in GetV2ScoreboardOptions.
        /// </summary>
        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options is null)
            {
                return;
            }

            // Holds the defaults overlaid with whatever the registry contains for the old program.
            MD.Options.OptionStore V2ScoreboardOptions = GetV2ScoreboardOptions();

            ScoreboardOptions con = V3Options;

            // Key Options
            InsertKey(con.KeyPeriodClockStart, V2ScoreboardOptions[cKStartStopPeriodClock]);
            // The old program used one key to toggle start and stop, so that key goes to the Start
            // option and the matching Stop option is left unbound.
            InsertKey(con.KeyPeriodClockStop, Keys.None);
            InsertKey(con.KeyPeriodClockReset, V2ScoreboardOptions[cKResetClock]);
            // ----------
            InsertKey(con.KeyAllClocksStart, V2ScoreboardOptions[cKStartStopAllClocks]);
            InsertKey(con.KeyAllClocksStop, Keys.None);
            // ----------
            InsertKey(con.KeyAllPenaltiesStart, Keys.None);
            InsertKey(con.KeyAllPenaltiesStop, Keys.None);
            // ----------
            InsertKey(con.KeySinglePenaltyStart, V2ScoreboardOptions[cKStartStopPenaltyClock]);
            InsertKey(con.KeySinglePenaltyStop, Keys.None);
            InsertKey(con.KeyRemovePenalty, Keys.None);
            // ----------
            InsertKey(con.KeyTimeout1, V2ScoreboardOptions[cKTimeOut]);
            InsertKey(con.KeyTimeout2, Keys.None);
            // ----------
            InsertKey(con.KeyResetShotClock1, V2ScoreboardOptions[cKResetShotClock]);
            InsertKey(con.KeyStartShotClock, V2ScoreboardOptions[cKStartStopShotClock]);
            InsertKey(con.KeyStopShotClock, Keys.None);
            // ----------
            InsertKey(con.KeyShowGameClockTimeOfDay, V2ScoreboardOptions[cKSGameClockSwitch]);
            // ----------
            InsertKey(con.KeyPeriodPlus1, V2ScoreboardOptions[cKPeriodPlus1]);
            InsertKey(con.KeyPeriodMinus1, Keys.None);
            // ----------
            InsertKey(con.KeyGoalTeam1, Keys.Left);
            InsertKey(con.KeyGoalTeam2, Keys.Right);
            InsertKey(con.KeyGoalNone, Keys.None);
            // InsertKey calls run in order, and each one can clear an earlier option that holds
            // the same key. Reordering these lines changes which option keeps a shared key.
            InsertKey(con.KeyClearValue, V2ScoreboardOptions[cKClear]);
            InsertKey(con.KeyNewGame, V2ScoreboardOptions[cKNewGame]);
            InsertKey(con.KeyBuzzerSound, V2ScoreboardOptions[cKBuzzer]);
            InsertKey(con.KeyHornSound, V2ScoreboardOptions[cKHorn]);
            InsertKey(con.KeyShowScoreboard, Keys.None);
            InsertKey(con.KeyShowCorrectionScreen, Keys.None);
            // ----------
            InsertKey(con.KeyTeam1ScorePlus1, V2ScoreboardOptions[cKHomeScorePlus1]);
            InsertKey(con.KeyTeam1ScorePlus2, Keys.None);
            InsertKey(con.KeyTeam1ScoreMinus1, Keys.None);
            InsertKey(con.KeyTeam1ShotsOnGoalPlus1, Keys.None);
            InsertKey(con.KeyTeam1ShotsOnGoalMinus1, Keys.None);
            // ----------
            InsertKey(con.KeyTeam2ScorePlus1, V2ScoreboardOptions[cKVisitorScorePlus1]);
            InsertKey(con.KeyTeam2ScorePlus2, Keys.None);
            InsertKey(con.KeyTeam2ScoreMinus1, Keys.None);
            InsertKey(con.KeyTeam2ShotsOnGoalPlus1, Keys.None);
            InsertKey(con.KeyTeam2ShotsOnGoalMinus1, Keys.None);

            // TimeOptions
            con.TimePeriodLength.Value = V2ScoreboardOptions.get_Time(cTPeriodLength);
            con.TimeTimeout1.Value = V2ScoreboardOptions.get_Time(cTTimeOutLength);
            con.TimeShotClockLength1.Value = V2ScoreboardOptions.get_Time(cTShotClockLength);

            // ColorOptions
            con.ColorBackground.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
            con.ColorNumberBackground.Value = V2ScoreboardOptions.get_Color(cCNumberBackground);
            con.ColorTeam1Name.Value = V2ScoreboardOptions.get_Color(cCHomeTeam);
            con.ColorTeam2Name.Value = V2ScoreboardOptions.get_Color(cCVisitorTeam);
            con.ColorTextAndBorders.Value = V2ScoreboardOptions.get_Color(cCText);
            con.ColorPeriodClock.Value = V2ScoreboardOptions.get_Color(cCPeriodTime);
            con.ColorShotClock.Value = V2ScoreboardOptions.get_Color(cCShotClock);
            con.ColorShotClockExpirationBorder.Value = V2ScoreboardOptions.get_Color(cCShotClock);
            con.ColorScores.Value = V2ScoreboardOptions.get_Color(cCScores);
            con.ColorPeriod.Value = V2ScoreboardOptions.get_Color(cCPeriod);
            con.ColorShotsOnGoal.Value = V2ScoreboardOptions.get_Color(cCScores);
            con.ColorFouls.Value = V2ScoreboardOptions.get_Color(cCScores);
            con.ColorGoalOn.Value = V2ScoreboardOptions.get_Color(cCShotClock);
            con.ColorGoalOff.Value = V2ScoreboardOptions.get_Color(cCFormBackground);
            con.ColorPlayerNumber.Value = V2ScoreboardOptions.get_Color(cCPenaltyPlayer);
            con.ColorPenaltyTime.Value = V2ScoreboardOptions.get_Color(cCPenaltyTime);

            // The thickness is stored as text. Any value greater than zero turns the selection
            // border on, while zero, negative or non-numeric text turns it off.
            con.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0d;
            con.SelectedElementDisplayScreenColor.Value = V2ScoreboardOptions.get_Color(cCSelectedElement);
            // A positive thickness is capped at 3 and rounded, and any other value becomes 3. For
            // example, "5" gives 3, "2.4" gives 2, and "0" gives 3 with the border disabled.
            // Math.Round rounds halves to even, so "2.5" gives 2.
            con.SelectedElementDisplayScreenThickness.Value = Conversions.ToInteger(Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)) > 0d ? Math.Round(Math.Min(Conversion.Val(V2ScoreboardOptions.get_Text(cTSelectedThickness)), 3d)) : 3.0);

            // TextOptions
            con.TextPeriod.Value = V2ScoreboardOptions.get_Text(CTPeriodHalf);
            con.TextShotClock.Value = V2ScoreboardOptions.get_Text(cTShotClock);
            con.TextPlayerNumber.Value = V2ScoreboardOptions.get_Text(cTPlayer);
            con.TextPenaltyTime.Value = V2ScoreboardOptions.get_Text(cTPenalty);

            // BooleanOptions
            con.Timeout1StartSoundEnabled.Value = false;
            con.Timeout1WarningSoundEnabled.Value = false;
            con.Timeout2StartSoundEnabled.Value = false;
            con.Timeout2WarningSoundEnabled.Value = false;

            // True only when the stored text reads as exactly 1. A value such as "2" disables the
            // shot clock.
            con.UseShotClock.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTUseShotClock)) == 1d;
            con.ShotClockDisplayScreenShows.Value = ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            con.StartShotClockWhenPeriodClockStarts.Value = true;
            con.StopTimesWhenShotClockExpires.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTUponShotClockExpireStop)) == 1d;
            // The text is parsed, rounded and cast to the enum. "1" becomes PeriodClock and
            // selects PeriodTime. "0", or any other number such as "7", which has no enum member,
            // falls to AllTimes.
            var argUponShotClockExpireStopItems = (UponShotClockExpireStopItemsEnum)Conversions.ToInteger(Math.Round(Conversion.Val(V2ScoreboardOptions.get_Text(cTUponShotClockExpireStopItems))));
            if (argUponShotClockExpireStopItems == UponShotClockExpireStopItemsEnum.PeriodClock)
            {
                con.TimesToStopWhenShotClockExpires.Value = ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.PeriodTime;
            }
            else
            {
                con.TimesToStopWhenShotClockExpires.Value = ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes;
            }

            con.ShowTenthsOfSecondOnShotClock.Value = Conversion.Val(V2ScoreboardOptions.get_Text(cTShotClockShowTenths)) == 1d;
            // The default threshold is 5 seconds. Below it the shot clock shows tenths when
            // ShowTenthsOfSecondOnShotClock is on.
            con.ShowTenthsOfSecondOnShotClockBelowTime.Value = V2ScoreboardOptions.get_Time(cTShotClockShowTenthsUnderTime);
            con.ShotClockScreenExpirationBorderPeriodTimeExpires.Value = false;
            con.ShotClockScreenExpirationBorderShotClockExpires.Value = true;
            con.SyncPenaltiesToPeriodTime.Value = false;

            // Enumeration Options
            con.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            // The option holds a long, so the enum value is cast. The layout and penalty count are
            // fixed for every upgraded Lacrosse setup.
            con.ShowAndRunPenaltyCount.Value = (long)ScoreboardOptions.ShowAndRunPenaltyCountEnum.MoreThanTwo;
            con.ScoreboardLayoutLacrosseShowShotsOnGoal.Value = false;

            // File picture
            con.PictureScoreboardLogo.Value = V2ScoreboardOptions.get_Picture(cPScoreboardLogo);

            // DigitType options
            con.PeriodClockDirection.Value = V2ScoreboardOptions.get_ClockDirection(cDClockDirection);
            // The stored digit type is copied only when it appears in UIHelper.AllowedDigitTypes.
            // Otherwise DigitType keeps whatever value it already had.
            foreach (MD.LED.LEDTypeEnum ADigitType in UIHelper.AllowedDigitTypes)
            {
                if (V2ScoreboardOptions.get_DigitType(cDDigitType) == ADigitType)
                {
                    con.DigitType.Value = V2ScoreboardOptions.get_DigitType(cDDigitType);
                    break;
                }
            }

            // TeamData
            con.Team1.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameHome);
            // Home maps to Team1 and Visitor to Team2, the same mapping used for the score keys.
            con.Team1.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoHome);
            con.Team2.Name.Value = V2ScoreboardOptions.get_Text(cTTeamNameVisitor);
            con.Team2.Logo.Value = V2ScoreboardOptions.get_Picture(cPTeamLogoVisitor);

            // The confirmation prompts have no old counterpart and are set to fixed values.
            con.ConfirmNewGame.Value = true;
            con.ConfirmPeriodTimeReset.Value = false;
            con.ConfirmRemovePenalty.Value = false;
            con.ConfirmCloseScoreboard.Value = true;

            // Runs after all option values are set and uses the same store for the screen flags
            // and window state.
            InsertV2ScoreboardScreens(V2ScoreboardOptions, V3Scoreboard, owner);
        }

        /// <summary>
        /// Builds the store for the old program. It marks the disallowed keys, registers every old
        /// option name with its type and default value, and only then calls LoadFromRegistry, so
        /// names with no stored value keep these defaults.
        /// </summary>
        private MD.Options.OptionStore GetV2ScoreboardOptions()
        {
            // Always false here, so the default for UseShotClock is "0".
            bool useShotClock = false;

            MD.Options.OptionStore V2ScoreboardOptions = new();

            // Disallow all keys - We don't want random keys being assigned for reasons explained in DisallowedKeys
            DisallowedKeys(V2ScoreboardOptions);
            // The default key bindings of the old program, each a single key with an empty
            // description.
            V2ScoreboardOptions.KeyAdd(cKStartStopAllClocks, Keys.S, "");
            V2ScoreboardOptions.KeyAdd(cKStartStopPeriodClock, Keys.T, "");
            V2ScoreboardOptions.KeyAdd(cKStartStopPenaltyClock, Keys.I, "");
            V2ScoreboardOptions.KeyAdd(cKResetClock, Keys.R, "");
            V2ScoreboardOptions.KeyAdd(cKResetShotClock, Keys.F, "");
            V2ScoreboardOptions.KeyAdd(cKStartStopShotClock, Keys.D, "");
            V2ScoreboardOptions.KeyAdd(cKSGameClockSwitch, Keys.C, "");
            V2ScoreboardOptions.KeyAdd(cKHorn, Keys.G, "");
            V2ScoreboardOptions.KeyAdd(cKBuzzer, Keys.B, "");
            V2ScoreboardOptions.KeyAdd(cKHomeScorePlus1, Keys.Insert, "");
            V2ScoreboardOptions.KeyAdd(cKVisitorScorePlus1, Keys.Delete, "");
            V2ScoreboardOptions.KeyAdd(cKPeriodPlus1, Keys.P, "");
            V2ScoreboardOptions.KeyAdd(cKNewGame, Keys.N, "");
            V2ScoreboardOptions.KeyAdd(cKClear, Keys.Back, "");
            V2ScoreboardOptions.KeyAdd(cKTimeOut, Keys.Pause, "");
            V2ScoreboardOptions.ColorAdd(cCFormBackground, Color.FromArgb(64, 64, 64), "");
            V2ScoreboardOptions.ColorAdd(cCNumberBackground, Color.Black, "");
            V2ScoreboardOptions.ColorAdd(cCShotClock, Color.Red, "");
            V2ScoreboardOptions.ColorAdd(cCPeriod, Color.FromArgb(0, 192, 0), "");
            V2ScoreboardOptions.ColorAdd(cCScores, Color.Orange, "");
            V2ScoreboardOptions.ColorAdd(cCHomeTeam, Color.White, "");
            V2ScoreboardOptions.ColorAdd(cCVisitorTeam, Color.White, "");
            V2ScoreboardOptions.ColorAdd(cCPenaltyPlayer, Color.Orange, "");
            V2ScoreboardOptions.ColorAdd(cCPenaltyTime, Color.Red, "");
            V2ScoreboardOptions.ColorAdd(cCText, Color.White, "");
            V2ScoreboardOptions.ColorAdd(cCPeriodTime, Color.Red, "");
            V2ScoreboardOptions.ColorAdd(cCSelectedElement, Color.Orange, "");
            // With a default of "0", the selection border is disabled and the thickness becomes 3
            // after conversion, unless the registry holds a value.
            V2ScoreboardOptions.TextAdd(cTSelectedThickness, Conversions.ToString(0), "");
            V2ScoreboardOptions.TextAdd(cTTeamNameHome, "Home Team", "");
            V2ScoreboardOptions.TextAdd(cTTeamNameVisitor, "Visitor Team", "");
            V2ScoreboardOptions.PictureAdd(cPTeamLogoHome, "", "");
            V2ScoreboardOptions.PictureAdd(cPTeamLogoVisitor, "", "");
            V2ScoreboardOptions.PictureAdd(cPScoreboardLogo, "", "");
            // Defaults are a 20:00 period, a 1:20 shot clock, tenths below 0:05 and a 0:30
            // timeout.
            V2ScoreboardOptions.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0), "");
            V2ScoreboardOptions.TimeAdd(cTShotClockLength, new TimeSpan(0, 1, 20), "");
            V2ScoreboardOptions.TimeAdd(cTShotClockShowTenthsUnderTime, new TimeSpan(0, 0, 5), "");
            V2ScoreboardOptions.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30), "");
            // On/off flags are stored as the text "1" or "0", matching how
            // InsertV2ScoreboardOptions and InsertV2ScoreboardScreens parse them.
            V2ScoreboardOptions.TextAdd(cTShowControlScreen, Conversions.ToString(1), "");
            V2ScoreboardOptions.TextAdd(cTShowShotClockScreen, Conversions.ToString(1), "");
            V2ScoreboardOptions.TextAdd(cTShowShotClockScreen2, Conversions.ToString(0), "");
            V2ScoreboardOptions.TextAdd(cTUseShotClock, Conversions.ToString(useShotClock ? 1 : 0), "");
            V2ScoreboardOptions.TextAdd(cTShotClockShowTenths, Conversions.ToString(0), "");
            V2ScoreboardOptions.TextAdd(cTUponShotClockExpireStop, Conversions.ToString(0), "");
            V2ScoreboardOptions.TextAdd(cTUponShotClockExpireStopItems, Conversions.ToString(0), "");
            V2ScoreboardOptions.TextAdd(cTSaveWindowState, Conversions.ToString(1), "");
            V2ScoreboardOptions.TextAdd(cTShowHelpAfterSplash, Conversions.ToString(1), "");
            // The label options use their default texts as values, for example "Penalty" for
            // cTPenalty and "Shot Clock" for cTShotClock.
            V2ScoreboardOptions.TextAdd(cTPenalty, cTDPenalty, "");
            V2ScoreboardOptions.TextAdd(cTPlayer, cTDPlayer, "");
            V2ScoreboardOptions.TextAdd(CTPeriodHalf, cTDPeriodHalf, "");
            V2ScoreboardOptions.TextAdd(cTShotClock, cTDShotClock, "");
            V2ScoreboardOptions.DigitTypeAdd(cDDigitType, MD.LED.LEDTypeEnum.Segments, "");
            // The defaults are segment digits and a period clock that counts down.
            V2ScoreboardOptions.ClockDirectionAdd(cDClockDirection, MD.Timing.TimeKeeper.CountDirectionEnum.Down, "");

            // Reads the values stored under cProgramName, the same name
            // CanUpgradeFromPreviousVersion checked.
            V2ScoreboardOptions.LoadFromRegistry(cProgramName);

            return V2ScoreboardOptions;
        }

        /// <summary>
        /// Marks keys as not allowed in the old store only. The new options have their own list,
        /// which InsertKey consults through IsKeyDisallowed.
        /// </summary>
        private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
        {
            // Some keys are controlled by the operating system only,
            // The system will keep English US values no matter the language or settings.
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
            // Arrow keys and Space are refused here as well, yet InsertV2ScoreboardOptions assigns
            // Left and Right directly to the goal keys of the new options.
            SBOptionStore.KeyDisallow(Keys.Up);
            SBOptionStore.KeyDisallow(Keys.Down);
            SBOptionStore.KeyDisallow(Keys.Left);
            SBOptionStore.KeyDisallow(Keys.Right);
            SBOptionStore.KeyDisallow(Keys.Space);
        }

        /// <summary>
        /// First replaces a key the target option refuses with None. It then unbinds any other
        /// option reported as using that key, and finally assigns the key, so the last call for a
        /// given key wins.
        /// </summary>
        private void InsertKey(MD.OptionsModular.KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }

            // The lookup skips the target option itself, so an option that already holds NewKey is
            // not cleared before being set to it again.
            MD.OptionsModular.KeyOption OtherKeyOption = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            // Check if there is another different KeyOption that uses the passed key Value 
            if (OtherKeyOption is not null)
            {
                OtherKeyOption.Value = Keys.None;
            }

            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Replace the scoreboard's profile screens with the screens of the v2 scoreboard.
        /// </summary>
        /// <param name="V2ScoreboardOptions"></param>
        private void InsertV2ScoreboardScreens(MD.Options.OptionStore V2ScoreboardOptions, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            // A fresh list is built each time. Passing it to ReplaceProfileScreens overwrites
            // every existing profile screen, not just the matching ones.
            GALRARIX.NetworkScoreboard.ReplaceProfileScreenList V3ProfileScreens = new();

            bool HaveScreenEnabled = false;
            // Unlike the other flags, any nonzero value enables restoring window bounds.
            bool SaveSizeAndPosition = Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) != 0d;

            // The main display screen is always requested as enabled. Its entry is kept so it can
            // be forced on below if no screen ended up enabled.
            GALRARIX.NetworkScoreboard.ReplaceProfileScreen V3Screen = InsertV2ScoreboardNormalScreen("Scoreboard", "display", true, SaveSizeAndPosition, V3ProfileScreens, ref HaveScreenEnabled);
            // Requires the old flag to be exactly 1 and the control screen feature to be
            // available. Because of short-circuiting, RegistrationFeatureEnable runs only when the
            // flag is 1 and IsControlScreenEnabled returns false.
            bool ControlEnabled = Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1d && (V3Scoreboard.IsControlScreenEnabled() || V3Scoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == MD.Registration.RegMain.FeatureStateReturn.Enable);
            InsertV2ScoreboardNormalScreen("Control", "control2", ControlEnabled, SaveSizeAndPosition, V3ProfileScreens, ref HaveScreenEnabled);
            // Each shot clock screen is enabled only when the old program used the shot clock and
            // that screen's own flag was 1.
            InsertV2ScoreboardNormalScreen(cTDShotClock, "shot-clock-portrait", Conversion.Val(V2ScoreboardOptions.get_Text(cTUseShotClock)) == 1d && Conversion.Val(V2ScoreboardOptions.get_Text(cTShowShotClockScreen)) == 1d, SaveSizeAndPosition, V3ProfileScreens, ref HaveScreenEnabled);
            InsertV2ScoreboardNormalScreen("Shot Clock 2", "shot-clock-2-portrait", Conversion.Val(V2ScoreboardOptions.get_Text(cTUseShotClock)) == 1d && Conversion.Val(V2ScoreboardOptions.get_Text(cTShowShotClockScreen2)) == 1d, SaveSizeAndPosition, V3ProfileScreens, ref HaveScreenEnabled);

            // Ensures at least the main scoreboard screen is enabled in the replacement list.
            if (!HaveScreenEnabled)
            {
                V3Screen.Enabled = true;
            }

            // Over-write the existing screens with these new values
            V3Scoreboard.ReplaceProfileScreens(V3ProfileScreens);
        }

        /// <summary>
        /// Creates one interactive screen entry, appends it to the list and returns it.
        /// HaveScreenEnabled is only ever set to true, never reset, so across calls it records
        /// whether any screen was enabled.
        /// </summary>
        private GALRARIX.NetworkScoreboard.ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, GALRARIX.NetworkScoreboard.ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            MD.Common.WindowStateOption WindowState = null;
            var NewReplaceProfileScreen = new GALRARIX.NetworkScoreboard.ReplaceProfileScreen();
            if (SaveSizeAndPosition)
            {
                // Loads the window state the old program saved for this window name. The names
                // "Scoreboard", "Control", "Shot Clock" and "Shot Clock 2" must match what the old
                // program stored.
                WindowState = MD.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }

            var con = NewReplaceProfileScreen;
            con.Enabled = ScreenEnabled;
            con.ScreenTypeId = ScreenTypeId;
            con.FormStateMode = MD.Scoreboard.FormState.FormStateModeEnum.Interactive;
            // WindowState stays null when window state is not being restored. In that case the
            // entry keeps its default size, position, maximized and full-screen values.
            if (WindowState is not null)
            {
                con.IsMaximized = WindowState.Maximized.Value;
                con.IsFullScreen = WindowState.FullScreen.Value;
                // Builds the bounds from the stored left, top, width and height, in that order.
                con.CurrentBounds = new Rectangle(WindowState.WindowLeft.Value, WindowState.WindowTop.Value, WindowState.WindowWidth.Value, WindowState.WindowHeight.Value);
            }

            ReplaceProfileScreens.Add(NewReplaceProfileScreen);
            // Only enabled entries set the flag. A disabled entry is still added, so every
            // requested screen appears in the list.
            if (NewReplaceProfileScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }

            return NewReplaceProfileScreen;
        }
    }
}
