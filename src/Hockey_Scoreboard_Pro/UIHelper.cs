/*
 * Routes keyboard input from scoreboard windows to actions on a HockeyScoreboardPro, and adds
 * small helpers for time text, fonts, layout feature checks and option syncing. Key handling comes
 * in three groups, key-down, key-up and debounced, each with layered entry points: a
 * ScoreboardForm variant wraps the owner in a FormWrapper and calls the Form variant, which
 * handles keys that need a window and then falls through to a variant with no window. Key-down
 * starts the buzzer or horn and key-up stops it, so the sound lasts while the key is held, while
 * debounced keys trigger one-shot actions. Each handler returns true when it used the key, and key
 * bindings are read from Options on every call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    internal static partial class UIHelper
    {
        /// <summary>
        /// Holds the two LED digit styles, Segments and SegmentsThicker; the field is neither
        /// readonly nor copied, so a change made through it by any caller is seen everywhere.
        /// </summary>
        internal static GALRARIX.LED.LEDTypeEnum[] AllowedDigitTypes = new GALRARIX.LED.LEDTypeEnum[] { GALRARIX.LED.LEDTypeEnum.Segments, GALRARIX.LED.LEDTypeEnum.SegmentsThicker };

        /// <summary>
        /// The Ctrl+Alt+Shift check runs here and again in each lower layer; a match returns at the
        /// first layer, so the later checks only re-test a key that has already failed.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm Owner)
        {
            // Returns TRUE if the action was performed

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard)) return true;

            // The owner is wrapped so the Form-level handler can work with it; at that level,
            // key-down itself uses only the scoreboard.
            return ExecuteScoreboardActionForKeyDownForm(TheKeyEventArgs, TheScoreboard, new GALRARIX.Common.FormWrapper(Owner));
        }

        /// <summary>
        /// Key-up has no Ctrl+Alt+Shift check; it only releases the buzzer or horn.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm Owner)
        {
            // Returns TRUE if the action was performed

            return ExecuteScoreboardActionForKeyUpForm(TheKeyEventArgs, TheScoreboard, new GALRARIX.Common.FormWrapper(Owner));
        }

        public static bool ExecuteScoreboardActionForKeyDownForm(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard, GALRARIX.Common.FormWrapper Owner)
        {
            // Returns TRUE if the action was performed

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard)) return true;

            return ExecuteScoreboardActionForKeyDown(TheKeyEventArgs, TheScoreboard);
        }

        public static bool ExecuteScoreboardActionForKeyUpForm(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard, GALRARIX.Common.FormWrapper Owner)
        {
            // Returns TRUE if the action was performed

            return ExecuteScoreboardActionForKeyUp(TheKeyEventArgs, TheScoreboard);
        }

        /// <summary>
        /// The general check comes first, so if the buzzer is bound to R, Ctrl+Alt+Shift+R runs the
        /// registration check and R alone sounds the buzzer.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDown(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard)
        {
            // Returns TRUE if the action was performed

            if (ExecuteGeneralActionForKeyDown(TheKeyEventArgs, TheScoreboard)) return true;

            Keys TheKeyCode = TheKeyEventArgs.KeyCode;
            // KeyCode carries no modifier flags, so Shift or Ctrl with the bound key still
            // matches.
            if (TheKeyCode == TheScoreboard.Options.KeyBuzzerSound.Value)
            {
                // Starts a sound that keeps going until the matching key-up calls SoundBuzzerStop;
                // if buzzer and horn share a key, only the buzzer is reached because it is tested
                // first.
                TheScoreboard.SoundBuzzerStart();
            }
            else if (TheKeyCode == TheScoreboard.Options.KeyHornSound.Value)
            {
                TheScoreboard.SoundHornStart();
            }
            else
            {
                // False tells the caller the key was not used, so it can pass it on.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors the key-down bindings so each sound started there is stopped when the same key
        /// is released.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUp(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard)
        {
            // Returns TRUE if the action was performed

            Keys TheKeyCode = TheKeyEventArgs.KeyCode;
            if (TheKeyCode == TheScoreboard.Options.KeyBuzzerSound.Value)
            {
                TheScoreboard.SoundBuzzerStop();
            }
            else if (TheKeyCode == TheScoreboard.Options.KeyHornSound.Value)
            {
                TheScoreboard.SoundHornStop();
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Matches only when Control, Alt and Shift are all held; of those combinations, only R is
        /// recognised, and every other key returns false.
        /// </summary>
        private static bool ExecuteGeneralActionForKeyDown(KeyEventArgs TheKeyEventArgs, HockeyScoreboardPro TheScoreboard)
        {
            // Returns TRUE if the action was performed
            if (TheKeyEventArgs.Control && TheKeyEventArgs.Alt && TheKeyEventArgs.Shift)
            {
                switch (TheKeyEventArgs.KeyCode)
                {
                    case Keys.R:
                        // Runs the registration check with the DuringRun reason while the
                        // scoreboard is running.
                        TheScoreboard.CheckRegistrationDuringRun(HockeyScoreboardPro.DuringRunReasonEnum.DuringRun);
                        break;
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// F11 is handled only at this level because FlipFullScreen needs the BaseScoreboardForm
        /// itself, not the wrapper passed further down.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKeyCode, HockeyScoreboardPro TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm Owner)
        {
            // Returns TRUE if the action was performed

            switch (TheKeyCode)
            {
                case Keys.F11:
                    Owner.FlipFullScreen();
                    break;
                default:
                    return ExecuteScoreboardActionForKeyDebouncedForm(TheKeyCode, TheScoreboard, new GALRARIX.Common.FormWrapper(Owner));
            }

            return true;
        }

        /// <summary>
        /// F1 and F2 are tested before any configurable binding, so a clock or score action bound
        /// to F1 or F2 is never reached through this path.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedForm(Keys TheKeyCode, HockeyScoreboardPro TheScoreboard, GALRARIX.Common.FormWrapper Owner)
        {
            // Returns TRUE if the action was performed

            if (TheKeyCode == Keys.F1)
            {
                TheScoreboard.ShowHelp(Owner);
            }
            else if (TheKeyCode == Keys.F2)
            {
                TheScoreboard.ShowOptions(Owner);
            }
            else if (TheKeyCode == TheScoreboard.Options.KeyPeriodClockReset.Value)
            {
                // Period reset, new game and the correction screen sit at this level because they
                // take the owner or show confirmation.
                PeriodTimeResetWithConfirmation(TheScoreboard);
            }
            else if (TheKeyCode == TheScoreboard.Options.KeyNewGame.Value)
            {
                NewGameWithConfirmation(Owner, TheScoreboard);
            }
            else if (TheKeyCode == TheScoreboard.Options.KeyShowCorrectionScreen.Value)
            {
                // Opens the correction dialog modally over the owner; control returns here only
                // after it closes.
                ShowCorrectionScreen(Owner, TheScoreboard);
            }
            else
            {
                // Keys not handled here go to the form-free handler, which also serves callers
                // that have no window.
                return ExecuteScoreboardActionForKeyDebounced(TheKeyCode, TheScoreboard);
            }

            return true;
        }

        /// <summary>
        /// Bindings are tested in order and the first match wins, so if two actions share a key,
        /// only the earlier one in this chain runs; Escape is fixed and always comes first.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebounced(Keys TheKeyCode, HockeyScoreboardPro TheScoreboard)
        {
            // Returns TRUE if the action was performed

            ScoreboardOptions Options = TheScoreboard.Options;

            if (TheKeyCode == Keys.Escape)
            {
                TheScoreboard.CheckWeakReferences();
            }

            else if (TheKeyCode == Options.KeyPeriodClockStart.Value)
            {
                TheScoreboard.PeriodTimeController.StartRunning();
            }
            else if (TheKeyCode == Options.KeyPeriodClockStop.Value)
            {
                TheScoreboard.PeriodTimeController.StopRunning();
            }

            else if (TheKeyCode == Options.KeyAllClocksStart.Value)
            {
                TheScoreboard.AllClocksStart();
            }
            else if (TheKeyCode == Options.KeyAllClocksStop.Value)
            {
                TheScoreboard.AllClocksStop();
            }

            else if (TheKeyCode == Options.KeyAllPenaltiesStart.Value)
            {
                TheScoreboard.AllPenaltiesStart();
            }
            else if (TheKeyCode == Options.KeyAllPenaltiesStop.Value)
            {
                TheScoreboard.AllPenaltiesStop();
            }

            else if (TheKeyCode == Options.KeyTimeout1.Value)
            {
                TheScoreboard.Timeout1Toggle();
            }
            else if (TheKeyCode == Options.KeyTimeout2.Value)
            {
                TheScoreboard.Timeout2Toggle();
            }

            else if (TheKeyCode == Options.KeyResetShotClock1.Value)
            {
                TheScoreboard.ShotClockTimeReset1();
            }
            else if (TheKeyCode == Options.KeyStartShotClock.Value)
            {
                TheScoreboard.ShotClockTimeController.StartRunning();
            }
            else if (TheKeyCode == Options.KeyStopShotClock.Value)
            {
                TheScoreboard.ShotClockTimeController.StopRunning();
            }

            else if (TheKeyCode == Options.KeyShowGameClockTimeOfDay.Value)
            {
                TheScoreboard.ToggleTimeOfDay();
            }

            else if (TheKeyCode == Options.KeyPeriodPlus1.Value)
            {
                // ChangeValue takes a signed step, so +1 and -1 bindings share one method.
                TheScoreboard.PeriodController.ChangeValue(1);
            }
            else if (TheKeyCode == Options.KeyPeriodMinus1.Value)
            {
                TheScoreboard.PeriodController.ChangeValue(-1);
            }

            else if (TheKeyCode == Options.KeyGoalTeam1.Value)
            {
                TheScoreboard.GoalToggleTeam1();
            }
            else if (TheKeyCode == Options.KeyGoalTeam2.Value)
            {
                TheScoreboard.GoalToggleTeam2();
            }
            else if (TheKeyCode == Options.KeyGoalNone.Value)
            {
                TheScoreboard.GoalNone();
            }

            else if (TheKeyCode == Options.KeyShowScoreboard.Value)
            {
                TheScoreboard.ShowScoreboard();
            }

            else if (TheKeyCode == Options.KeyTeam1ScorePlus1.Value)
            {
                TheScoreboard.Team1ScoreController.ChangeValue(1);
            }
            else if (TheKeyCode == Options.KeyTeam1ScorePlus2.Value)
            {
                // Plus-two scoring applies only in the Lacrosse layout; in other layouts the key
                // still returns true, so it is used up with no change.
                if (Options.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
                {
                    TheScoreboard.Team1ScoreController.ChangeValue(2);
                }
            }
            else if (TheKeyCode == Options.KeyTeam1ScoreMinus1.Value)
            {
                TheScoreboard.Team1ScoreController.ChangeValue(-1);
            }

            else if (TheKeyCode == Options.KeyTeam2ScorePlus1.Value)
            {
                TheScoreboard.Team2ScoreController.ChangeValue(1);
            }
            else if (TheKeyCode == Options.KeyTeam2ScorePlus2.Value)
            {
                if (Options.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
                {
                    TheScoreboard.Team2ScoreController.ChangeValue(2);
                }
            }
            else if (TheKeyCode == Options.KeyTeam2ScoreMinus1.Value)
            {
                TheScoreboard.Team2ScoreController.ChangeValue(-1);
            }

            else if (TheKeyCode == Options.KeyTeam1ShotsOnGoalPlus1.Value)
            {
                // TeamShotsOnGoalKeyType picks whether these keys count shots on goal or fouls;
                // the key returns true even when neither case runs.
                switch (Options.TeamShotsOnGoalKeyType)
                {
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal:
                        TheScoreboard.Team1ShotsOnGoalController.ChangeValue(1);
                        break;
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls:
                        TheScoreboard.Team1FoulsController.ChangeValue(1);
                        break;
                }
            }
            else if (TheKeyCode == Options.KeyTeam1ShotsOnGoalMinus1.Value)
            {
                switch (Options.TeamShotsOnGoalKeyType)
                {
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal:
                        TheScoreboard.Team1ShotsOnGoalController.ChangeValue(-1);
                        break;
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls:
                        TheScoreboard.Team1FoulsController.ChangeValue(-1);
                        break;
                }
            }

            else if (TheKeyCode == Options.KeyTeam2ShotsOnGoalPlus1.Value)
            {
                switch (Options.TeamShotsOnGoalKeyType)
                {
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal:
                        TheScoreboard.Team2ShotsOnGoalController.ChangeValue(1);
                        break;
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls:
                        TheScoreboard.Team2FoulsController.ChangeValue(1);
                        break;
                }
            }
            else if (TheKeyCode == Options.KeyTeam2ShotsOnGoalMinus1.Value)
            {
                switch (Options.TeamShotsOnGoalKeyType)
                {
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal:
                        TheScoreboard.Team2ShotsOnGoalController.ChangeValue(-1);
                        break;
                    case ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls:
                        TheScoreboard.Team2FoulsController.ChangeValue(-1);
                        break;
                }
            }

            else
            {
                // Any key not bound above goes to the video player, which reports whether it used
                // the key; its result becomes this method's result.
                bool TriggerResult = TheScoreboard.VideoPlayerController.TriggerKeyPressed(TheKeyCode);
                if (TriggerResult) return true;

                return false;
            }

            return true;
        }

        public static void DoPostNewGameActions(GALRARIX.Common.FormWrapper Owner, HockeyScoreboardPro TheScoreboard, ShowOptionsInfo TheShowOptionsInfo = null)
        {

        }

        /// <summary>
        /// Builds "m:ss" for a minute or more and bare seconds below a minute, with no hours part:
        /// 125.6 s gives 126, 2 minutes and 6 seconds, so "2:06"; 45.4 s gives "45"; 59.6 s rounds
        /// to 60 and gives "1:00"; 3725 s gives "62:05".
        /// </summary>
        public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            string ReturnText = "";
            // Math.Round without a mode rounds halves to even, so 2.5 s becomes 2 and 3.5 s
            // becomes 4.
            double InputSeconds = Math.Round(TheTime.TotalSeconds);
            // Integer division drops the remainder, so 126 gives 2 minutes; the seconds come from
            // the modulo on the next steps.
            long TheMinutes = checked((long)Math.Round(InputSeconds)) / 60;
            if (TheMinutes > 0) ReturnText += TheMinutes.ToString() + ":";
            InputSeconds = InputSeconds % 60;
            long TheSeconds = checked((long)Math.Round(InputSeconds));
            // An empty string here means there was no minutes part, so the seconds are written
            // without padding; after a minutes part they are padded to two digits, so 6 becomes
            // "06".
            if (ReturnText == "")
            {
                ReturnText += TheSeconds.ToString();
            }
            else
            {
                ReturnText += TheSeconds.ToString().PadLeft(2, '0');
            }
            return ReturnText;
        }

        public static string FormatTimeAsSeconds(TimeSpan TheTime)
        {
            // Gives whole seconds with the same half-to-even rounding, so 90.5 s gives "90" and
            // 91.5 s gives "92".
            return checked((long)Math.Round(TheTime.TotalSeconds)).ToString();
        }

        public static void ShowCorrectionScreen(GALRARIX.Common.FormWrapper OwningForm, HockeyScoreboardPro TheScoreboard)
        {
            frmCorrection TheForm = new frmCorrection();
            TheForm.Scoreboard = TheScoreboard;

            // Centering happens only when an owner is given; otherwise the form keeps its own
            // start position.
            if (OwningForm != null) GALRARIX.Common.CommonFunctions.CenterFormInParentBounds(TheForm, OwningForm.Bounds);
            TheForm.ShowDialog(OwningForm);

            // The dialog is disposed right after it closes, so the form must not be used after
            // this method returns.
            TheForm.Dispose();
        }

        /// <summary>
        /// Replaces the caller's reference with a newly created Font; the old Font is not disposed
        /// here.
        /// </summary>
        public static void AdjustFont(ref Font TheFontToAdjust, Font TheAdjustmentsFont)
        {
            TheFontToAdjust = GetAdjustedFont(TheFontToAdjust, TheAdjustmentsFont);
        }

        public static Font GetAdjustedFont(Font BaseFont, Font AdjustmentsFont)
        {
            // Family and style come from AdjustmentsFont, size and unit from BaseFont: base Arial
            // 12pt Regular with adjustments Verdana 8pt Bold gives Verdana 12pt Bold.
            Font ReturnFont = new Font(AdjustmentsFont.FontFamily, BaseFont.Size, AdjustmentsFont.Style, BaseFont.Unit);
            return ReturnFont;
        }

        /// <summary>
        /// Meant as a PreviewKeyDown handler for controls that should receive arrow keys in KeyDown
        /// instead of having them move focus.
        /// </summary>
        public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Marking the arrows as input keys makes the control's KeyDown event fire for
                // them.
                e.IsInputKey = true;
            }

        }

        /// <summary>
        /// The shot clock exists only in the Lacrosse layout, and there only when UseShotClock is
        /// on.
        /// </summary>
        public static bool ShotClockAvailable(ScoreboardOptions TheOptions)
        {
            if (TheOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse
                && TheOptions.UseShotClock.Value)
            {
                return true;
            }
            return false;
        }

        public static bool ShotsOnGoalAvailable(ScoreboardOptions TheOptions)
        {
            // True for the Hockey layout in its Normal variant, or for Lacrosse with shots on goal
            // shown; Handball never qualifies.
            if ((TheOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Hockey
                && TheOptions.ScoreboardLayoutHockey.Value == ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal)

                || (TheOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse
                && TheOptions.ScoreboardLayoutLacrosseShowShotsOnGoal.Value))
            {
                return true;
            }
            return false;
        }

        public static bool FoulsAvailable(ScoreboardOptions TheOptions)
        {
            // Fouls are only counted in the Handball layout when it is set to show them.
            if (TheOptions.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Handball
                && TheOptions.ScoreboardLayoutHandballShowFouls.Value)
            {
                return true;
            }
            return false;
        }

        public static bool ShotsOnGoalOrFoulsAvailable(ScoreboardOptions TheOptions)
        {
            // True when either counter is available; this tells callers whether the shots-or-fouls
            // keys can do anything in the current layout.
            if (!ShotsOnGoalAvailable(TheOptions) && !FoulsAvailable(TheOptions))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates one-way links from six source option values to the matching destination values,
        /// so changes flow from SourceOptions to DestinationOptions only.
        /// </summary>
        public static void BindOneWaySyncingOptions(GALRARIX.Common.DisposableList SyncList, ScoreboardOptions SourceOptions, ScoreboardOptions DestinationOptions)
        {

            // Each link object goes into SyncList so the caller can dispose them together.
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<bool>(SourceOptions.DataOutput.DataOutputEnabled, DestinationOptions.DataOutput.DataOutputEnabled));
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<bool>(SourceOptions.RelayControlEnabled, DestinationOptions.RelayControlEnabled));
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<bool>(SourceOptions.VideosEnabled, DestinationOptions.VideosEnabled));
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<bool>(SourceOptions.ShowScoreBanner, DestinationOptions.ShowScoreBanner));
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<string>(SourceOptions.PictureTopLeftPicture, DestinationOptions.PictureTopLeftPicture));
            SyncList.Add(new GALRARIX.OptionsModular.OneWaySyncValueGeneric<string>(SourceOptions.PictureTopRightPicture, DestinationOptions.PictureTopRightPicture));

        }

    }
}
