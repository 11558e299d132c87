/*
 * Imports the settings of the earlier v2 release, which are kept under the current user's
 * registry, into the v3 ScoreboardOptions and profile screens. InsertPreviousVersionOptions is the
 * entry point. It first checks that the v2 registry key exists. InsertV2ScoreboardOptions then
 * builds an OptionStore seeded with v2 defaults and overwritten from the registry, and copies
 * keys, colors, texts, times, pictures and video queues into the v3 options.
 * InsertV2ScoreboardScreens then rebuilds the display and control screen entries. Every key goes
 * through InsertKey, which takes the key away from any other option holding it, so the later of
 * two calls using the same key wins.
 */
using Hockey_Scoreboard_Pro;
using Hockey_Scoreboard_Pro.My;
using GALRARIX.Common;
using GALRARIX.Jobs;
using GALRARIX.LED;
using GALRARIX.NetworkScoreboard;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.Registration;
using GALRARIX.Scoreboard;
using GALRARIX.Timing;
using GALRARIX.UI;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using MyNamespace;
using Shared_Components_UI_Library;
using Shared_Components_UI_Library.My;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Hockey_Scoreboard_Pro
{
    internal class OptionsUpgraderHockeyProV2 : IOptionsUpgrader
    {
        /// <summary>
        /// Registry name of the v2 program. It is used for the subkey existence check, for loading
        /// the v2 OptionStore and for reading saved v2 window states.
        /// </summary>
        const string cProgramName = "Hockey Scoreboard Pro";
        /// <summary>
        /// Names of the v2 keyboard settings; each one is looked up through the OptionStore indexer
        /// to get the stored Keys value.
        /// </summary>
        const string cKStartStopAllClocks = "StartStopAllClocks";
        const string cKStartStopPeriodClock = "StartStopPeriodClock";
        const string cKStartStopAllPenalties = "StartStopAllPenalties";
        const string cKStartStopPenaltyClock = "StartStopPenaltyClock";
        const string cKResetClock = "ResetClock";
        const string cKSGameClockSwitch = "GameClockSwitch";
        const string cKBuzzer = "Buzzer";
        const string cKHorn = "Horn";
        const string cKHomeScorePlus1 = "HomeScorePlus1";
        const string cKVisitorScorePlus1 = "VisitorScorePlus1";
        const string cKPeriodPlus1 = "PeriodPlus1";
        const string cKNewGame = "NewGame";
        const string cKNoGoal = "NoGoal";
        const string cKClear = "Clear";
        const string cKTimeOut = "TimeOut";
        const string cKVideo1 = "Video1";
        const string cKVideo2 = "Video2";
        const string cKVideo3 = "Video3";
        const string cKShowScoreboard = "ShowScoreboard";
        /// <summary>
        /// Names of the v2 color settings, read back with get_Color.
        /// </summary>
        const string cCFormBackground = "FormBackground";
        const string cCNumberBackground = "NumberBackground";
        const string cCPeriod = "Period";
        const string cCScores = "Scores";
        const string cCHomeTeam = "HomeTeam";
        const string cCVisitorTeam = "VisitorTeam";
        const string cCShotsOnGoal = "ShotsOnGoal";
        const string cCPenaltyPlayer = "PenaltyPlayer";
        const string cCPenaltyTime = "PenaltyTime";
        const string cCText = "Text";
        const string cCPeriodTime = "PeriodTime";
        const string cCPenaltyLights = "PenaltyLights";
        const string cCGoalLights = "GoalLights";
        const string cCSelectedElement = "SelectedElement";
        /// <summary>
        /// Names of the v2 text, time and flag settings, read back with get_Text or get_Time; the
        /// flags hold numeric strings evaluated with Conversion.Val.
        /// </summary>
        const string cTSelectedThickness = "SelectedThickness";
        const string cTTeamNameHome = "TeamNameHome";
        const string cTTeamNameVisitor = "TeamNameVisitor";
        const string cTGoal = "Goal";
        const string cTPenalty = "Penalty";
        const string cTShotsOnGoal = "ShotsOnGoal";
        const string cTPlayer = "Player";
        const string CTPeriodHalf = "PeriodHalf";
        /// <summary>
        /// Default display texts registered for the v2 text settings above, used whenever the
        /// registry holds no saved value for them.
        /// </summary>
        const string cTDGoal = "Goal";
        const string cTDPenalty = "Penalty";
        const string cTDShotsOnGoal = "Shots On Goal";
        const string cTDPlayer = "Player";
        const string cTDPeriodHalf = "Period";
        const string cTShowControlScreen = "ShowControlScreen";
        const string cTPeriodLength = "PeriodLength";
        const string cTTimeOutLength = "TimeOutLength";
        const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        const string cTSaveWindowState = "SaveWindowState";
        /// <summary>
        /// Names of the v2 picture and media settings, plus the clock direction and digit type
        /// settings.
        /// </summary>
        const string cPTeamLogoHome = "TeamLogoHome";
        const string cPTeamLogoVisitor = "TeamLogoVisitor";
        const string cPScoreboardLogo = "ScoreboardLogo";
        const string cMVideo1 = "Video1";
        const string cMVideo2 = "Video2";
        const string cMVideo3 = "Video3";
        const string cDClockDirection = "ClockDirection";
        const string cDDigitType = "DigitType";

        public OptionsUpgraderHockeyProV2()
            : base()
        {
        }

        public string PreviousVersionProgramName
        {
            get
            {
                // Label for the release being imported from; it differs from cProgramName, which
                // is the name actually used in the registry.
                return "Hockey Scoreboard Pro v2";
            }
        }

        /// <summary>
        /// Reports whether v2 settings are present by trying to open the v2 subkey under the
        /// current user's VB and VBA Program Settings. Only the existence of the subkey is tested;
        /// no value is read here.
        /// </summary>
        public bool CanUpgradeFromPreviousVersion() // from interface
        {
            RegistryKey TheKey;

            try
            {
                // Any exception while opening, such as a permissions failure, is treated the same
                // as a missing key and yields false.
                TheKey = MyProject.Computer.Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + cProgramName);
            }
            catch (Exception)
            {
                return false;
            }

            if (TheKey == null)
            {
                // if the previous version cannot be found in the
                // registry, you cannot upgrade from it
                return false;
            }

            // The key was opened only to prove it exists, so it is closed straight away before
            // true is returned.
            TheKey.Close();
            return true;
        }


        /// <summary>
        /// Entry point for the import. It does nothing when there are no v3 options to fill or no
        /// v2 settings are found, so it can be called on every start without side effects in those
        /// cases.
        /// </summary>
        public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            if (V3Options == null) return;
            if (!CanUpgradeFromPreviousVersion()) return;

            InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
        }

        /// <summary>
        /// Copies each v2 setting onto its v3 counterpart. V3-only actions get Keys.None, and
        /// v3-only switches get fixed values. Options are set before screens because
        /// InsertV2ScoreboardScreens runs last, using the same v2 store.
        /// </summary>
        void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner) //1.0.3
        {
            bool HaveVideoSelected = false;

            if (V3Options == null) return;
            // The store holds v2 defaults overwritten by whatever the registry has, so every
            // lookup below returns a value even for settings v2 never saved.
            OptionStore ScoreboardOptions = GetV2ScoreboardOptions();
            var _with1 = V3Options;
            InsertKey(_with1.KeyPeriodClockStart, ScoreboardOptions[cKStartStopPeriodClock]);
            // V2 had single start/stop toggle keys, so the toggle key goes to the start option and
            // the matching stop options get no key.
            InsertKey(_with1.KeyPeriodClockStop, Keys.None);
            InsertKey(_with1.KeyPeriodClockReset, ScoreboardOptions[cKResetClock]);
            InsertKey(_with1.KeyAllClocksStart, ScoreboardOptions[cKStartStopAllClocks]);
            InsertKey(_with1.KeyAllClocksStop, Keys.None);
            InsertKey(_with1.KeyAllPenaltiesStart, ScoreboardOptions[cKStartStopAllPenalties]);
            InsertKey(_with1.KeyAllPenaltiesStop, Keys.None);
            InsertKey(_with1.KeySinglePenaltyStart, ScoreboardOptions[cKStartStopPenaltyClock]);
            InsertKey(_with1.KeySinglePenaltyStop, Keys.None);
            InsertKey(_with1.KeyRemovePenalty, Keys.None);
            InsertKey(_with1.KeyTimeout1, ScoreboardOptions[cKTimeOut]);
            InsertKey(_with1.KeyTimeout2, Keys.None);
            InsertKey(_with1.KeyResetShotClock1, Keys.None);
            InsertKey(_with1.KeyStartShotClock, Keys.None);
            InsertKey(_with1.KeyStopShotClock, Keys.None);
            InsertKey(_with1.KeyShowGameClockTimeOfDay, ScoreboardOptions[cKSGameClockSwitch]);
            InsertKey(_with1.KeyPeriodPlus1, ScoreboardOptions[cKPeriodPlus1]);
            InsertKey(_with1.KeyPeriodMinus1, Keys.None);
            // Goal-team keys are fixed to Left and Right rather than read from v2, because the v2
            // store defines no setting for them.
            InsertKey(_with1.KeyGoalTeam1, Keys.Left);
            InsertKey(_with1.KeyGoalTeam2, Keys.Right);
            InsertKey(_with1.KeyGoalNone, ScoreboardOptions[cKNoGoal]);
            InsertKey(_with1.KeyClearValue, ScoreboardOptions[cKClear]);
            InsertKey(_with1.KeyNewGame, ScoreboardOptions[cKNewGame]);
            InsertKey(_with1.KeyBuzzerSound, ScoreboardOptions[cKBuzzer]);
            InsertKey(_with1.KeyHornSound, ScoreboardOptions[cKHorn]);
            InsertKey(_with1.KeyShowScoreboard, ScoreboardOptions[cKShowScoreboard]);
            InsertKey(_with1.KeyShowCorrectionScreen, Keys.None);
            InsertKey(_with1.KeyTeam1ScorePlus1, ScoreboardOptions[cKHomeScorePlus1]);
            InsertKey(_with1.KeyTeam1ScorePlus2, Keys.None);
            InsertKey(_with1.KeyTeam1ScoreMinus1, Keys.None);
            InsertKey(_with1.KeyTeam1ShotsOnGoalPlus1, Keys.None);
            InsertKey(_with1.KeyTeam1ShotsOnGoalMinus1, Keys.None);
            InsertKey(_with1.KeyTeam2ScorePlus1, ScoreboardOptions[cKVisitorScorePlus1]);
            InsertKey(_with1.KeyTeam2ScorePlus2, Keys.None);
            InsertKey(_with1.KeyTeam2ScoreMinus1, Keys.None);
            InsertKey(_with1.KeyTeam2ShotsOnGoalPlus1, Keys.None);
            InsertKey(_with1.KeyTeam2ShotsOnGoalMinus1, Keys.None);
            _with1.TimePeriodLength.Value = ScoreboardOptions.get_Time(cTPeriodLength);
            _with1.TimeTimeout1.Value = ScoreboardOptions.get_Time(cTTimeOutLength);
            _with1.ColorBackground.Value = ScoreboardOptions.get_Color(cCFormBackground);
            _with1.ColorNumberBackground.Value = ScoreboardOptions.get_Color(cCNumberBackground);
            _with1.ColorTeam1Name.Value = ScoreboardOptions.get_Color(cCHomeTeam);
            _with1.ColorTeam2Name.Value = ScoreboardOptions.get_Color(cCVisitorTeam);
            _with1.ColorTextAndBorders.Value = ScoreboardOptions.get_Color(cCText);
            _with1.ColorPeriodClock.Value = ScoreboardOptions.get_Color(cCPeriodTime);
            // The v2 store has no shot clock or fouls colors, so the shot clock reuses the period
            // time color and fouls reuse the shots on goal color. For the same reason the goal-off
            // color reuses the form background.
            _with1.ColorShotClock.Value = ScoreboardOptions.get_Color(cCPeriodTime);
            _with1.ColorShotClockExpirationBorder.Value = ScoreboardOptions.get_Color(cCText);
            _with1.ColorScores.Value = ScoreboardOptions.get_Color(cCScores);
            _with1.ColorPeriod.Value = ScoreboardOptions.get_Color(cCPeriod);
            _with1.ColorShotsOnGoal.Value = ScoreboardOptions.get_Color(cCShotsOnGoal);
            _with1.ColorFouls.Value = ScoreboardOptions.get_Color(cCShotsOnGoal);
            _with1.ColorGoalOn.Value = ScoreboardOptions.get_Color(cCGoalLights);
            _with1.ColorGoalOff.Value = ScoreboardOptions.get_Color(cCFormBackground);
            _with1.ColorPlayerNumber.Value = ScoreboardOptions.get_Color(cCPenaltyPlayer);
            _with1.ColorPenaltyTime.Value = ScoreboardOptions.get_Color(cCPenaltyTime);
            // The highlight is enabled only when the v2 thickness text parses to a positive
            // number. Conversion.Val gives 0 for text that does not start with a number, which
            // turns the highlight off.
            _with1.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)) > 0;
            _with1.SelectedElementDisplayScreenColor.Value = ScoreboardOptions.get_Color(cCSelectedElement);
            if (Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)) > 0)
            {
                // Caps the thickness at 3 and rounds to an int. For example, "5" becomes min(5,3)
                // = 3, and "1.6" rounds to 2. Math.Round uses banker's rounding, so "2.5" gives 2.
                _with1.SelectedElementDisplayScreenThickness.Value = checked((int)Math.Round(Math.Min(Conversion.Val(ScoreboardOptions.get_Text(cTSelectedThickness)), 3)));
            }
            else
            {
                // With the highlight disabled, the thickness still gets a valid value (3), so
                // re-enabling it later starts from the maximum.
                _with1.SelectedElementDisplayScreenThickness.Value = 3;
            }
            _with1.TextPeriod.Value = ScoreboardOptions.get_Text(CTPeriodHalf);
            _with1.TextGoal.Value = ScoreboardOptions.get_Text(cTGoal);
            _with1.TextShotsOnGoal.Value = ScoreboardOptions.get_Text(cTShotsOnGoal);
            _with1.TextPlayerNumber.Value = ScoreboardOptions.get_Text(cTPlayer);
            _with1.TextPenaltyTime.Value = ScoreboardOptions.get_Text(cTPenalty);
            // Features v2 did not have are set explicitly off, and the layout is forced to the
            // normal hockey layout, so earlier v3 values do not survive the import.
            _with1.Timeout1StartSoundEnabled.Value = false;
            _with1.Timeout1WarningSoundEnabled.Value = false;
            _with1.Timeout2StartSoundEnabled.Value = false;
            _with1.Timeout2WarningSoundEnabled.Value = false;
            _with1.TurnOnGoalIndicatorWhenScoreIncreases.Value = false;
            _with1.SyncPenaltiesToPeriodTime.Value = false;
            _with1.ScoreboardLayout.Value = Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutEnum.Hockey;
            _with1.ScoreboardLayoutHockey.Value = Hockey_Scoreboard_Pro.ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal;
            _with1.PictureScoreboardLogo.Value = ScoreboardOptions.get_Picture(cPScoreboardLogo);
            _with1.PeriodClockDirection.Value = ScoreboardOptions.get_ClockDirection(cDClockDirection);
            // The v2 digit type is copied only when it appears in UIHelper.AllowedDigitTypes.
            // Otherwise the v3 DigitType keeps its current value.
            foreach (GALRARIX.LED.LEDTypeEnum ItemDigitType in UIHelper.AllowedDigitTypes)
            {
                if (ScoreboardOptions.get_DigitType(cDDigitType) == ItemDigitType)
                {
                    _with1.DigitType.Value = ScoreboardOptions.get_DigitType(cDDigitType);
                    break;
                }
            }

            _with1.Team1.Name.Value = ScoreboardOptions.get_Text(cTTeamNameHome);
            _with1.Team1.Logo.Value = ScoreboardOptions.get_Picture(cPTeamLogoHome);
            _with1.Team2.Name.Value = ScoreboardOptions.get_Text(cTTeamNameVisitor);
            _with1.Team2.Logo.Value = ScoreboardOptions.get_Picture(cPTeamLogoVisitor);
            // Confirmation prompts are fixed values: new game and close ask, while period reset
            // and penalty removal do not.
            _with1.ConfirmNewGame.Value = true;
            _with1.ConfirmPeriodTimeReset.Value = false;
            _with1.ConfirmRemovePenalty.Value = false;
            _with1.ConfirmCloseScoreboard.Value = true;
            // One queue is created per v2 video slot. HaveVideoSelected becomes true as soon as
            // any slot has a media file.
            InsertVideoQueue(ScoreboardOptions, _with1.VideoPlayer, 1, cKVideo1, cMVideo1, ref HaveVideoSelected);
            InsertVideoQueue(ScoreboardOptions, _with1.VideoPlayer, 2, cKVideo2, cMVideo2, ref HaveVideoSelected);
            InsertVideoQueue(ScoreboardOptions, _with1.VideoPlayer, 3, cKVideo3, cMVideo3, ref HaveVideoSelected);
            // The videos feature is only requested from registration when at least one video was
            // imported and videos are not already on. It is turned on only if the check returns
            // Enable, so an unlicensed import keeps the queues but leaves videos off.
            if (HaveVideoSelected && !_with1.VideosEnabled.Value)
            {
                _with1.VideosEnabled.Value = V3Scoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.Videos, owner) == GALRARIX.Registration.RegMain.FeatureStateReturn.Enable;
            }
            _with1 = null;
            InsertV2ScoreboardScreens(ScoreboardOptions, V3Scoreboard, owner);
        }


        /// <summary>
        /// Builds a v3 video queue named "Video N" from one v2 video slot. For example, VideoNumber
        /// 2 gives "Video 2", triggered by the v2 Video2 key, holding at most one file.
        /// </summary>
        void InsertVideoQueue(OptionStore V2ScoreboardOptions, VideoPlayerOption VideoPlayer, int VideoNumber, string KeyName, string MediaName, ref bool HaveVideoSelected)
        {
            VideoPlayerOptionVideoQueue TheVideoQueueOption = new VideoPlayerOptionVideoQueue();
            VideoPlayerOptionVideo TheVideoOption = new VideoPlayerOptionVideo();
            string TheName = "Video " + VideoNumber;

            // Any existing queue with the same name is removed first, so repeating the import
            // replaces the queue instead of adding a duplicate.
            RemoveVideoQueueWithName(VideoPlayer, TheName);
            var _with2 = TheVideoQueueOption;
            _with2.Name.Value = TheName;
            // The queue joins the player's list before its trigger key is set through InsertKey.
            VideoPlayer.VideoQueues.Add(TheVideoQueueOption);
            InsertKey(_with2.TriggerKey, V2ScoreboardOptions[KeyName]);
            // Play settings are fixed: each video in the queue plays once, in order, starting from
            // the first.
            _with2.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
            _with2.PlayOrder.Value = VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder;
            _with2.WhereToStart.Value = VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo;
            // A video entry is added only when the v2 slot names a media file. Otherwise the queue
            // stays empty, and HaveVideoSelected keeps its incoming value.
            if (!string.IsNullOrEmpty(V2ScoreboardOptions.get_Media(MediaName)))
            {
                TheVideoOption.VideoFile.Value = V2ScoreboardOptions.get_Media(MediaName);
                _with2.Videos.Add(TheVideoOption);
                HaveVideoSelected = true;
            }
            _with2 = null;
        }

        /// <summary>
        /// Removes the first queue whose name matches, comparing null names as empty. Only one
        /// match is removed, so any later duplicates are left in place.
        /// </summary>
        void RemoveVideoQueueWithName(VideoPlayerOption VideoPlayer, string TheName)
        {
            foreach (VideoPlayerOptionVideoQueue CurrentVideo in VideoPlayer.VideoQueues)
            {
                if ((CurrentVideo.Name.Value ?? "") == (TheName ?? ""))
                {
                    // The loop stops right after Remove, so the foreach does not go on enumerating
                    // the list it has just changed.
                    VideoPlayer.VideoQueues.Remove(CurrentVideo);
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the v2 settings store: disallowed keys first, then every setting with its v2
        /// default, then LoadFromRegistry overwrites the defaults with any saved values. Loading
        /// must come last, or the defaults would replace the user's saved settings.
        /// </summary>
        OptionStore GetV2ScoreboardOptions() //1.0.3
        {
            OptionStore ScoreboardOptions;
            TimeSpan TheTimeSpan;

            ScoreboardOptions = new OptionStore();
            // The disallowed-key list is registered before any key is added or loaded.
            DisallowedKeys(ScoreboardOptions);
            var _with3 = ScoreboardOptions;
            _with3.KeyAdd(cKStartStopAllClocks, Keys.S);
            _with3.KeyAdd(cKStartStopPeriodClock, Keys.T);
            _with3.KeyAdd(cKStartStopAllPenalties, Keys.Y);
            _with3.KeyAdd(cKStartStopPenaltyClock, Keys.I);
            _with3.KeyAdd(cKResetClock, Keys.R);
            _with3.KeyAdd(cKSGameClockSwitch, Keys.C);
            _with3.KeyAdd(cKHorn, Keys.G);
            _with3.KeyAdd(cKBuzzer, Keys.B);
            _with3.KeyAdd(cKHomeScorePlus1, Keys.Insert);
            _with3.KeyAdd(cKVisitorScorePlus1, Keys.Delete);
            _with3.KeyAdd(cKPeriodPlus1, Keys.P);
            _with3.KeyAdd(cKNewGame, Keys.N);
            _with3.KeyAdd(cKNoGoal, Keys.O);
            _with3.KeyAdd(cKClear, Keys.Back);
            _with3.KeyAdd(cKTimeOut, Keys.Pause);
            _with3.KeyAdd(cKVideo1, Keys.Q);
            _with3.KeyAdd(cKVideo2, Keys.W);
            _with3.KeyAdd(cKVideo3, Keys.E);
            _with3.KeyAdd(cKShowScoreboard, Keys.A);
            _with3.ColorAdd(cCFormBackground, Color.FromArgb(64, 64, 64));
            _with3.ColorAdd(cCNumberBackground, Color.Black);
            _with3.ColorAdd(cCPeriod, Color.FromArgb(0, 192, 0));
            _with3.ColorAdd(cCScores, Color.Orange);
            _with3.ColorAdd(cCHomeTeam, Color.White);
            _with3.ColorAdd(cCVisitorTeam, Color.White);
            _with3.ColorAdd(cCShotsOnGoal, Color.Orange);
            _with3.ColorAdd(cCPenaltyPlayer, Color.Orange);
            _with3.ColorAdd(cCPenaltyTime, Color.Red);
            _with3.ColorAdd(cCText, Color.White);
            _with3.ColorAdd(cCPeriodTime, Color.Red);
            _with3.ColorAdd(cCPenaltyLights, Color.Orange);
            _with3.ColorAdd(cCGoalLights, Color.Orange);
            _with3.ColorAdd(cCSelectedElement, Color.Orange);
            // The default thickness "0" means the selected-element highlight is imported as
            // disabled unless v2 saved a positive value.
            _with3.TextAdd(cTSelectedThickness, Convert.ToString(0));
            _with3.TextAdd(cTTeamNameHome, "Home Team");
            _with3.TextAdd(cTTeamNameVisitor, "Visitor Team");
            _with3.PictureAdd(cPTeamLogoHome, "");
            _with3.PictureAdd(cPTeamLogoVisitor, "");
            _with3.PictureAdd(cPScoreboardLogo, "");
            _with3.MediaAdd(cMVideo1, "");
            _with3.MediaAdd(cMVideo2, "");
            _with3.MediaAdd(cMVideo3, "");
            // Defaults are a 20-minute period (0 h, 20 min, 0 s) and a 30-second timeout (0 h, 0
            // min, 30 s).
            TheTimeSpan = new TimeSpan(0, 20, 0);
            _with3.TimeAdd(cTPeriodLength, TheTimeSpan);
            TheTimeSpan = new TimeSpan(0, 0, 30);
            _with3.TimeAdd(cTTimeOutLength, TheTimeSpan);
            // Flags are stored as numeric text. "1" means on, and later code compares them with
            // Conversion.Val.
            _with3.TextAdd(cTShowControlScreen, Convert.ToString(1));
            _with3.TextAdd(cTSaveWindowState, Convert.ToString(1));
            _with3.TextAdd(cTShowHelpAfterSplash, Convert.ToString(1));
            _with3.TextAdd(cTGoal, cTDGoal);
            _with3.TextAdd(cTPenalty, cTDPenalty);
            _with3.TextAdd(cTShotsOnGoal, cTDShotsOnGoal);
            _with3.TextAdd(cTPlayer, cTDPlayer);
            _with3.TextAdd(CTPeriodHalf, cTDPeriodHalf);
            _with3.DigitTypeAdd(cDDigitType, GALRARIX.LED.LEDTypeEnum.Segments);
            _with3.ClockDirectionAdd(cDClockDirection, TimeKeeper.CountDirectionEnum.Down);
            _with3.LoadFromRegistry(cProgramName);
            return _with3;
        }

        /// <summary>
        /// Keys the v2 store may not assign: digits, number pad keys, arrows, space, function and
        /// system keys, and the keys used for signs and decimals.
        /// </summary>
        void DisallowedKeys(OptionStore SBOptionStore)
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
        /// Assigns NewKey to one option while keeping each key on a single option. A key the option
        /// disallows is replaced by Keys.None, and any other option already holding NewKey is
        /// cleared first.
        /// </summary>
        void InsertKey(KeyOption TheKeyOption, Keys NewKey)
        {
            if (TheKeyOption.IsKeyDisallowed(NewKey))
            {
                NewKey = Keys.None;
            }
            // The option being set is excluded from the search, so re-assigning an option its own
            // current key does not clear it.
            KeyOption TheKeyOptionToClear = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
            if (TheKeyOptionToClear != null)
            {
                TheKeyOptionToClear.Value = Keys.None;
            }
            TheKeyOption.Value = NewKey;
        }

        /// <summary>
        /// Creates the v3 display and control screens from the v2 window settings and hands the
        /// whole list to the scoreboard in one ReplaceProfileScreens call.
        /// </summary>
        void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, HockeyScoreboardPro V3Scoreboard, IWin32Window owner)
        {
            ReplaceProfileScreenList ReplaceProfileScreens = new ReplaceProfileScreenList();
            bool HaveScreenEnabled = false;
            // Window positions are restored unless the v2 SaveWindowState text evaluates to 0. For
            // example, "1" restores them, while "0" or non-numeric text does not.
            bool RestoreSizeAndPosition = !(Conversion.Val(V2ScoreboardOptions.get_Text(cTSaveWindowState)) == 0);
            ReplaceProfileScreen TheScreen = InsertV2ScoreboardNormalScreen("Scoreboard", "display", true, RestoreSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);
            bool ControlEnabled;
            // The control screen is enabled only when v2 showed it (value exactly 1) and the
            // feature is either already enabled or granted by registration. Because of
            // short-circuiting, registration is asked only when ShowControlScreen is 1 and the
            // control screen is not already enabled.
            ControlEnabled = (Conversion.Val(V2ScoreboardOptions.get_Text(cTShowControlScreen)) == 1) && (V3Scoreboard.IsControlScreenEnabled()
                        || V3Scoreboard.RegistrationFeatureEnable(HockeyScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) == GALRARIX.Registration.RegMain.FeatureStateReturn.Enable);
            InsertV2ScoreboardNormalScreen("Control", "control2", ControlEnabled, RestoreSizeAndPosition, ReplaceProfileScreens, ref HaveScreenEnabled);

            // Makes sure at least one screen is enabled before the list is handed over, by falling
            // back to the display screen returned above.
            if (!HaveScreenEnabled)
            {
                TheScreen.Enabled = true;
            }

            V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
        }

        /// <summary>
        /// Inserts V2 Scoreboard Normal screen.
        /// </summary>
        /// <param name="WindowName">Name of the window.</param>
        /// <param name="ScreenTypeId">The screen type id.</param>
        /// <param name="ScreenEnabled">if set to <c>true</c> [screen enabled].</param>
        /// <param name="SaveSizeAndPosition">if set to <c>true</c> [save size and position].</param>
        /// <param name="ReplaceProfileScreens">The V3 Replace profile screens.</param>
        /// <param name="HaveScreenEnabled">if set to <c>true</c> [have screen enabled].</param>
        /// <returns></returns>
        ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
        {
            // Stays null when positions are not restored, which leaves the screen's maximized,
            // full-screen and bounds settings at their defaults.
            GALRARIX.Common.WindowStateOption TheProgramWindowState = null;
            ReplaceProfileScreen TheScreen = new ReplaceProfileScreen();

            if (SaveSizeAndPosition)
            {
                // Reads the window state saved by v2 under the program name and this window's
                // name; a null result is handled below the same way as not restoring.
                TheProgramWindowState = WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
            }

            var with_1 = TheScreen;
            with_1.Enabled = ScreenEnabled;
            with_1.ScreenTypeId = ScreenTypeId;
            // Each imported screen is set to interactive mode.
            with_1.FormStateMode = FormState.FormStateModeEnum.Interactive;
            if ((TheProgramWindowState != null))
            {
                with_1.IsMaximized = TheProgramWindowState.Maximized.Value;
                with_1.IsFullScreen = TheProgramWindowState.FullScreen.Value;
                // Bounds are built from the saved left, top, width and height. For example, 10,
                // 20, 800, 600 gives a rectangle at (10,20) that is 800 by 600.
                with_1.CurrentBounds = new Rectangle(TheProgramWindowState.WindowLeft.Value, TheProgramWindowState.WindowTop.Value, TheProgramWindowState.WindowWidth.Value, TheProgramWindowState.WindowHeight.Value);
            }
            with_1 = null;
            // The screen is added to the shared list before it is returned, so the caller can
            // still change it, for example to force it enabled.
            ReplaceProfileScreens.Add(TheScreen);

            // HaveScreenEnabled is only ever set to true here, never reset, so across calls it
            // records whether any screen in the list was enabled.
            if (TheScreen.Enabled)
            {
                HaveScreenEnabled = true;
            }

            return TheScreen;
        }

    }
}
