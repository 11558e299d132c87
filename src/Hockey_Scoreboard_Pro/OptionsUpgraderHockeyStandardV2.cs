/*
 * Copies settings saved by the older v2 hockey program into the v3 ScoreboardOptions and screen
 * profile. InsertPreviousVersionOptions first checks that the v2 registry key exists. It then
 * builds an OptionStore that registers every v2 option with its default value and calls
 * LoadFromRegistry under the v2 program name. Values from that store are copied into V3Options:
 * keys, times, colors, texts, the logo, the clock direction and the digit type. Options that v2
 * never stored get fixed values. Finally the same store drives InsertV2ScoreboardScreens, which
 * builds a replacement list of display and control screens and hands it to the scoreboard.
 */
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.NetworkScoreboard;
using GALRARIX.OptionsModular;
using GALRARIX.Registration;
using GALRARIX.Scoreboard;
using GALRARIX.Timing;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Options;

using LEDTypeEnum = GALRARIX.LED.LEDTypeEnum;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Implements IOptionsUpgrader for the v2 Standard program. It holds no state between calls, so
    /// each upgrade rebuilds the v2 store from scratch.
    /// </summary>
    class OptionsUpgraderHockeyStandardV2 : IOptionsUpgrader
    {
        /// <summary>
        /// Serves as the registry subkey name under "VB and VBA Program Settings", as the name
        /// passed to LoadFromRegistry, and as the program name passed when looking up saved window
        /// states.
        /// </summary>
        public const string cProgramName = "Hockey Scoreboard Standard";

        /// <summary>
        /// Names of v2 key options. Each is registered with a default key in GetV2ScoreboardOptions
        /// and read back by the same name in InsertV2ScoreboardOptions, so a name must match in
        /// both places.
        /// </summary>
        public const string cKStartStopAllClocks = "StartStopAllClocks";
        public const string cKStartStopPeriodClock = "StartStopPeriodClock";
        public const string cKStartStopPenaltyClock = "StartStopPenaltyClock";
        public const string cKResetClock = "ResetClock";
        public const string cKSGameClockSwitch = "GameClockSwitch";
        public const string cKBuzzer = "Buzzer";
        public const string cKHorn = "Horn";
        public const string cKHomeScorePlus1 = "HomeScorePlus1";
        public const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        public const string cKPeriodPlus1 = "PeriodPlus1";
        public const string cKNewGame = "NewGame";
        public const string cKNoGoal = "NoGoal";
        public const string cKClear = "Clear";
        public const string cKTimeOut = "TimeOut";

        /// <summary>
        /// Names of v2 color options. One v2 color can feed several v3 colors; see the color block
        /// in InsertV2ScoreboardOptions.
        /// </summary>
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCPeriod = "Period";
        public const string cCScores = "Scores";
        public const string cCHomeTeam = "HomeTeam";
        public const string cCVisitorTeam = "VisitorTeam";
        public const string cCPenaltyTime = "PenaltyTime";
        public const string cCText = "Text";
        public const string cCPeriodTime = "PeriodTime";
        public const string cCPenaltyLights = "PenaltyLights";
        public const string cCGoalLights = "GoalLights";
        public const string cCSelectedElement = "SelectedElement";
        public const string cTSelectedThickness = "SelectedThickness";
        public const string cTTeamNameHome = "TeamNameHome";
        public const string cTTeamNameVisitor = "TeamNameVisitor";
        internal const string cTGoal = "Goal";
        internal const string cTPenalty = "Penalty";
        internal const string cTPeriodHalf = "PeriodHalf";
        internal const string cTDGoal = "Goal";
        internal const string cTDPenalty = "Penalty";
        internal const string cTDPeriodHalf = "Period";

        /// <summary>
        /// Names of v2 text, time, picture, clock-direction and digit-type options. The flag
        /// options here are stored as text and are interpreted with Conversion.Val when read.
        /// </summary>
        public const string cTShowControlScreen = "ShowControlScreen";
        public const string cTPeriodLength = "PeriodLength";
        public const string cTTimeOutLength = "TimeOutLength";
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";
        public const string cPScoreboardLogo = "ScoreboardLogo";
        public const string cDClockDirection = "ClockDirection";
        public const string cDDigitType = "DigitType";

        public OptionsUpgraderHockeyStandardV2()
        {
        }

        /// <summary>
        /// Returns "Hockey Scoreboard Standard v2", built from cProgramName plus a version suffix.
        /// </summary>
        public string PreviousVersionProgramName
        {
            get
            {
                return OptionsUpgraderHockeyStandardV2.cProgramName + " v2";
            }
        }

        /// <summary>
        /// Tests only whether the v2 settings key exists under HKEY_CURRENT_USER. The key is opened
        /// and closed at once because no values are read here. Any exception, such as a denied
        /// registry access, is reported as false rather than thrown.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion()
        {
            try
            {
                RegistryKey RKey =
                    My.MyProject.Computer.Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\" + cProgramName);
                if (RKey == null)
                {
                    return false;
                }
                else
                {
                    RKey.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Entry point for the upgrade. Returns without changes when V3Options is null or no v2
        /// registry key exists. Otherwise the options and then the screens are replaced.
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
            InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
        }

        /// <summary>
        /// Copies every v2 setting into V3Options and then rebuilds the screens. V3Options is
        /// modified in place through the .Value properties of its option objects.
        /// </summary>
        private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options is null)
            {
                return;
            }
            // The returned store holds the v2 defaults, with LoadFromRegistry already called on
            // it.
            OptionStore V2Options = GetV2ScoreboardOptions();

            ScoreboardOptions O = V3Options;

            // Each assignment goes through InsertKey, which takes the key away from any other v3
            // option that already holds it. Order therefore matters: if two v2 actions were saved
            // with the same key, the one assigned later in this list keeps it and the earlier one
            // ends up as Keys.None. Actions with no v2 equivalent are set to Keys.None explicitly
            // rather than left with their v3 values.
            InsertKey(O.KeyPeriodClockStart, V2Options[cKStartStopPeriodClock]);
            InsertKey(O.KeyPeriodClockStop, Keys.None);
            InsertKey(O.KeyPeriodClockReset, V2Options[cKResetClock]);
            InsertKey(O.KeyAllClocksStart, V2Options[cKStartStopAllClocks]);
            InsertKey(O.KeyAllClocksStop, Keys.None);
            InsertKey(O.KeyAllPenaltiesStart, Keys.None);
            InsertKey(O.KeyAllPenaltiesStop, Keys.None);
            InsertKey(O.KeySinglePenaltyStart, V2Options[cKStartStopPenaltyClock]);
            InsertKey(O.KeySinglePenaltyStop, Keys.None);
            InsertKey(O.KeyRemovePenalty, Keys.None);
            InsertKey(O.KeyTimeout1, V2Options[cKTimeOut]);
            InsertKey(O.KeyTimeout2, Keys.None);
            InsertKey(O.KeyResetShotClock1, Keys.None);
            InsertKey(O.KeyStartShotClock, Keys.None);
            InsertKey(O.KeyStopShotClock, Keys.None);
            InsertKey(O.KeyShowGameClockTimeOfDay, V2Options[cKSGameClockSwitch]);
            InsertKey(O.KeyPeriodPlus1, V2Options[cKPeriodPlus1]);
            InsertKey(O.KeyPeriodMinus1, Keys.None);
            // The goal keys are fixed to the arrow keys and are not read from v2. Through
            // InsertKey, they still take those keys from any other v3 option holding them.
            InsertKey(O.KeyGoalTeam1, Keys.Left);
            InsertKey(O.KeyGoalTeam2, Keys.Right);
            InsertKey(O.KeyGoalNone, V2Options[cKNoGoal]);
            InsertKey(O.KeyClearValue, V2Options[cKClear]);
            InsertKey(O.KeyNewGame, V2Options[cKNewGame]);
            InsertKey(O.KeyBuzzerSound, V2Options[cKBuzzer]);
            InsertKey(O.KeyHornSound, V2Options[cKHorn]);
            InsertKey(O.KeyShowScoreboard, Keys.None);
            InsertKey(O.KeyShowCorrectionScreen, Keys.None);
            InsertKey(O.KeyTeam1ScorePlus1, V2Options[cKHomeScorePlus1]);
            InsertKey(O.KeyTeam1ScorePlus2, Keys.None);
            InsertKey(O.KeyTeam1ScoreMinus1, Keys.None);
            InsertKey(O.KeyTeam1ShotsOnGoalPlus1, Keys.None);
            InsertKey(O.KeyTeam1ShotsOnGoalMinus1, Keys.None);
            InsertKey(O.KeyTeam2ScorePlus1, V2Options[cKVisitorScorePlus1]);
            InsertKey(O.KeyTeam2ScorePlus2, Keys.None);
            InsertKey(O.KeyTeam2ScoreMinus1, Keys.None);
            InsertKey(O.KeyTeam2ShotsOnGoalPlus1, Keys.None);
            InsertKey(O.KeyTeam2ShotsOnGoalMinus1, Keys.None);

            // Only the first timeout length is carried over; the second timeout is not set here.
            O.TimePeriodLength.Value = V2Options.get_Time(cTPeriodLength);
            O.TimeTimeout1.Value = V2Options.get_Time(cTTimeOutLength);

            // Several v3 colors reuse a single v2 color. Both the period clock and the shot clock
            // take PeriodTime. Shots on goal and fouls take Scores. Goal-off takes the form
            // background, and the player number shares the penalty time color.
            O.ColorBackground.Value = V2Options.get_Color(cCFormBackground);
            O.ColorNumberBackground.Value = V2Options.get_Color(cCNumberBackground);
            O.ColorTeam1Name.Value = V2Options.get_Color(cCHomeTeam);
            O.ColorTeam2Name.Value = V2Options.get_Color(cCVisitorTeam);
            O.ColorTextAndBorders.Value = V2Options.get_Color(cCText);
            O.ColorPeriodClock.Value = V2Options.get_Color(cCPeriodTime);
            O.ColorShotClock.Value = V2Options.get_Color(cCPeriodTime);
            O.ColorShotClockExpirationBorder.Value = V2Options.get_Color(cCText);
            O.ColorScores.Value = V2Options.get_Color(cCScores);
            O.ColorPeriod.Value = V2Options.get_Color(cCPeriod);
            O.ColorShotsOnGoal.Value = V2Options.get_Color(cCScores);
            O.ColorFouls.Value = V2Options.get_Color(cCScores);
            O.ColorGoalOn.Value = V2Options.get_Color(cCGoalLights);
            O.ColorGoalOff.Value = V2Options.get_Color(cCFormBackground);
            O.ColorPlayerNumber.Value = V2Options.get_Color(cCPenaltyTime);
            O.ColorPenaltyTime.Value = V2Options.get_Color(cCPenaltyTime);
            // Conversion.Val parses the leading number of the text and yields 0 for non-numeric
            // text. The stored thickness therefore also acts as an on/off switch: any value above
            // 0 enables the selected-element border.
            O.SelectedElementDisplayScreenEnabled.Value =
                (Conversion.Val(V2Options.get_Text(cTSelectedThickness)) > 0);
            O.SelectedElementDisplayScreenColor.Value = V2Options.get_Color(cCSelectedElement);
            // The thickness is capped at 3, and 3 is also used when the border is off. Traces: "2"
            // gives 2; "5" gives min(5, 3) = 3; "0" disables the border and stores 3. Math.Round
            // uses banker's rounding, so "2.5" gives 2.
            if (Conversion.Val(V2Options.get_Text(cTSelectedThickness)) > 0)
            {
                O.SelectedElementDisplayScreenThickness.Value =
                    (int)Math.Round(Math.Min(Conversion.Val(V2Options.get_Text(cTSelectedThickness)), 3.0));
            }
            else
            {
                O.SelectedElementDisplayScreenThickness.Value = 3;
            }
            // Only cTPeriodHalf ("PeriodHalf") feeds the period label. With no saved value it
            // yields the default text "Period" registered in GetV2ScoreboardOptions.
            O.TextPeriod.Value = V2Options.get_Text(cTPeriodHalf);
            O.TextGoal.Value = V2Options.get_Text(cTGoal);
            O.TextPenaltyTime.Value = V2Options.get_Text(cTPenalty);

            // These v3 settings are set to fixed values rather than read from the v2 store.
            O.Timeout1StartSoundEnabled.Value = false;
            O.Timeout1WarningSoundEnabled.Value = false;
            O.Timeout2StartSoundEnabled.Value = false;
            O.Timeout2WarningSoundEnabled.Value = false;
            O.TurnOnGoalIndicatorWhenScoreIncreases.Value = false;
            O.SyncPenaltiesToPeriodTime.Value = false;
            O.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            O.ScoreboardLayoutHockey.Value = ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal;
            // The logo defaults to an empty picture name when v2 saved none.
            O.PictureScoreboardLogo.Value = V2Options.get_Picture(cPScoreboardLogo);
            O.PeriodClockDirection.Value = V2Options.get_ClockDirection(cDClockDirection);
            // The saved digit type is copied only if it appears in UIHelper.AllowedDigitTypes.
            // Otherwise O.DigitType keeps whatever value it already had.
            foreach (LEDTypeEnum e in UIHelper.AllowedDigitTypes)
            {
                if (V2Options.get_DigitType(cDDigitType) == e)
                {
                    O.DigitType.Value = V2Options.get_DigitType(cDDigitType);
                    break;
                }
            }
            O.Team1.Name.Value = V2Options.get_Text(cTTeamNameHome);
            O.Team2.Name.Value = V2Options.get_Text(cTTeamNameVisitor);

            // The confirmation prompts are fixed as well: confirming a new game and a close is on,
            // and the other two are off.
            O.ConfirmNewGame.Value = true;
            O.ConfirmPeriodTimeReset.Value = false;
            O.ConfirmRemovePenalty.Value = false;
            O.ConfirmCloseScoreboard.Value = true;

            O = null;
            // The screens are built from the same loaded v2 store, so window settings come from
            // the same registry read as the options above.
            InsertV2ScoreboardScreens(V2Options, V3Scoreboard, owner);
        }

        /// <summary>
        /// Builds the v2 option store in three steps. Keys are disallowed first, then every option
        /// is registered with its v2 default, and finally LoadFromRegistry is called. Every name
        /// read later must be registered here, or the lookups in InsertV2ScoreboardOptions have no
        /// entry to read.
        /// </summary>
        private OptionStore GetV2ScoreboardOptions()
        {
            var O = new OptionStore();

            // Runs before any KeyAdd call, so the disallowed set is already in place while the
            // default keys are added.
            DisallowedKeys(O);

            O.KeyAdd(cKStartStopAllClocks, Keys.S);
            O.KeyAdd(cKStartStopPeriodClock, Keys.T);
            O.KeyAdd(cKStartStopPenaltyClock, Keys.I);
            O.KeyAdd(cKResetClock, Keys.R);
            O.KeyAdd(cKSGameClockSwitch, Keys.C);
            O.KeyAdd(cKHorn, Keys.G);
            O.KeyAdd(cKBuzzer, Keys.B);
            O.KeyAdd(cKHomeScorePlus1, Keys.Insert);
            O.KeyAdd(cKVisitorScorePlus1, Keys.Delete);
            O.KeyAdd(cKPeriodPlus1, Keys.P);
            O.KeyAdd(cKNewGame, Keys.N);
            O.KeyAdd(cKNoGoal, Keys.O);
            O.KeyAdd(cKClear, Keys.Back);
            O.KeyAdd(cKTimeOut, Keys.Pause);

            // Default colors. The form background is dark grey (64, 64, 64), and the period color
            // is a mid green (0, 192, 0).
            O.ColorAdd(cCFormBackground, Color.FromArgb(64, 64, 64));
            O.ColorAdd(cCNumberBackground, Color.Black);
            O.ColorAdd(cCPeriod, Color.FromArgb(0, 192, 0));
            O.ColorAdd(cCScores, Color.Orange);
            O.ColorAdd(cCHomeTeam, Color.White);
            O.ColorAdd(cCVisitorTeam, Color.White);
            O.ColorAdd(cCPenaltyTime, Color.Red);
            O.ColorAdd(cCText, Color.White);
            O.ColorAdd(cCPeriodTime, Color.Red);
            O.ColorAdd(cCPenaltyLights, Color.Orange);
            O.ColorAdd(cCGoalLights, Color.Orange);
            O.ColorAdd(cCSelectedElement, Color.Orange);
            // A default thickness of "0" means the selected-element border is off after the
            // upgrade unless v2 saved a positive value.
            O.TextAdd(cTSelectedThickness, 0.ToString());
            O.TextAdd(cTTeamNameHome, "Home Team");
            O.TextAdd(cTTeamNameVisitor, "Visitor Team");
            O.PictureAdd(cPScoreboardLogo, "");

            // Default period length is 20 minutes and default timeout length is 30 seconds.
            O.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0));
            O.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30));
            // These flags are stored as the text "1". Later readers compare them with
            // Conversion.Val, so "1" means on, and for ShowControlScreen only exactly 1 counts.
            O.TextAdd(cTShowControlScreen, 1.ToString());
            O.TextAdd(cTSaveWindowState, 1.ToString());
            O.TextAdd(cTShowHelpAfterSplash, 1.ToString());
            O.TextAdd(cTGoal, "Goal");
            O.TextAdd(cTPenalty, "Penalty");
            O.TextAdd(cTPeriodHalf, "Period");
            O.DigitTypeAdd(cDDigitType, LEDTypeEnum.Segments);
            O.ClockDirectionAdd(cDClockDirection, TimeKeeper.CountDirectionEnum.Down);

            // Called last so that the defaults registered above are already present when the
            // registry is read.
            O.LoadFromRegistry(cProgramName);

            return O;
        }

        /// <summary>
        /// Marks keys that the v2 store treats as unusable for shortcuts. These include Escape,
        /// Tab, Enter, Space, the arrows, the top-row and numeric-keypad digits, the plus, minus
        /// and period keys, the lock keys, the Windows and menu keys, and F1, F2, F10 and F11.
        /// </summary>
        private void DisallowedKeys(OptionStore SBOptionStore)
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
        /// Assigns NewKey to one v3 key option while keeping keys unique. A key that the option's
        /// own store disallows becomes Keys.None. Any other option holding the same key is cleared
        /// before the assignment. Example: if KeyNewGame already holds N and KeyClearValue is then
        /// given N, KeyNewGame is set to Keys.None and KeyClearValue gets N.
        /// </summary>
        private void InsertKey(KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }
            KeyOption ExistKeyEO = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (ExistKeyEO is object)
            {
                ExistKeyEO.Value = Keys.None;
            }
            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Builds the replacement screen list: a "display" screen that is always enabled and a
        /// "control2" screen that is enabled only when allowed. The list is passed to the
        /// scoreboard in one call at the end.
        /// </summary>
        private void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            var RepProfileScreens = new ReplaceProfileScreenList();
            var HaveScreenEnabled = false;
            // Any non-zero numeric text means saved window positions are used. The registered
            // default "1" gives true.
            bool SaveWindowState = !(Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) == 0);

            // The display screen is passed true, so HaveScreenEnabled is already true after this
            // call.
            var S = InsertV2ScoreboardNormalScreen
                ("Scoreboard", "display", true, SaveWindowState, RepProfileScreens, ref HaveScreenEnabled);

            bool ScreenEnabled = false;
            // The control screen needs ShowControlScreen to equal exactly 1, plus either an
            // already-enabled control screen or a licensing result of Enable. Because && and ||
            // short-circuit, RegistrationFeatureEnable is called only when the flag is 1 and
            // IsControlScreenEnabled returns false.
            if (Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1
                && ((V3Scoreboard.IsControlScreenEnabled())
                    || (V3Scoreboard.RegistrationFeatureEnable
                        (HockeyScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) ==
                            RegMain.FeatureStateReturn.Enable)))
            {
                ScreenEnabled = true;
            }

            InsertV2ScoreboardNormalScreen
                ("Control", "control2", ScreenEnabled, SaveWindowState, RepProfileScreens, ref HaveScreenEnabled);

            // Ensures that at least one screen in the list is enabled by falling back to the
            // display screen.
            if (!HaveScreenEnabled)
            {
                S.Enabled = true;
            }

            V3Scoreboard.ReplaceProfileScreens(RepProfileScreens);
        }

        /// <summary>
        /// Creates one interactive screen entry, appends it to the list and returns it so the
        /// caller can adjust it later. HaveScreenEnabled is only ever set to true here, never
        /// reset, so across calls it records whether any screen was enabled.
        /// </summary>
        private ReplaceProfileScreen InsertV2ScoreboardNormalScreen
            (string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, 
                ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            WindowStateOption TheWindowState = null;
            var thisReplaceProfileScreen = new ReplaceProfileScreen();

            // Saved geometry is looked up under the v2 program name and this window name only when
            // the caller asks to keep size and position.
            if (SaveSizeAndPosition)
            {
                TheWindowState = WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }

            thisReplaceProfileScreen.Enabled = ScreenEnabled;
            thisReplaceProfileScreen.ScreenTypeId = ScreenTypeId;
            thisReplaceProfileScreen.FormStateMode = FormState.FormStateModeEnum.Interactive;
            // With no window state, because saving is off or the lookup returned null, the
            // maximized, full-screen and bounds values keep the entry's defaults.
            if (TheWindowState is object)
            {
                thisReplaceProfileScreen.IsMaximized = TheWindowState.Maximized.Value;
                thisReplaceProfileScreen.IsFullScreen = TheWindowState.FullScreen.Value;
                // Rectangle takes left, top, width and height. For example, 100, 50, 800, 600
                // covers x from 100 to 900 and y from 50 to 650.
                thisReplaceProfileScreen.CurrentBounds = new Rectangle(TheWindowState.WindowLeft.Value, 
                    TheWindowState.WindowTop.Value, TheWindowState.WindowWidth.Value, TheWindowState.WindowHeight.Value);
            }

            ReplaceProfileScreens.Add(thisReplaceProfileScreen);

            if (thisReplaceProfileScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }

            return thisReplaceProfileScreen;
        }
    }
}
