/*
 * Fills the options dialog from its working copy of the options when the dialog loads. Option and
 * control pairs for keys, texts, fonts and colours are first built as arrays and kept in fields;
 * then each pair goes into the binding collection for its kind of control. Checkboxes, pictures,
 * sounds, times, numbers, the overtime combo box and three radio-button groups are bound the same
 * way, and composite controls are handed whole option structures. The options that other controls
 * depend on are then copied into fields, and the UpdateFor methods run on those loaded values.
 * m_Loading brackets all of it: it is set first and cleared only after the last UpdateFor call.
 */
using System;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {
        /// <summary>
        /// Binds every control of the dialog to its option in the copy of the options the dialog
        /// edits (Options), and follows the main scoreboard where it turns paid features off.
        /// The option event handlers are attached last, and m_Loading stays set until then, so
        /// nothing asks for a licence while the dialog fills.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Set before the first binding is made, so every change event raised while controls
            // take their options' values happens while the flag is up.
            m_Loading = true;

            // The settings behind the reset buttons of the Keys, Text and Colors tabs.
            m_oKeysSettings = new KeySetting[]
            {
                new KeySetting(m_oOptions.KeyPeriodClockStart, ksPeriodClockStart),
                new KeySetting(m_oOptions.KeyPeriodClockStop, ksPeriodClockStop),
                new KeySetting(m_oOptions.KeyPeriodClockReset, ksPeriodClockReset),
                new KeySetting(m_oOptions.KeyAllClocksStart, ksAllClocksStart),
                new KeySetting(m_oOptions.KeyAllClocksStop, ksAllClocksStop),
                new KeySetting(m_oOptions.KeyAllPenaltiesStart, ksAllPenaltiesStart),
                new KeySetting(m_oOptions.KeyAllPenaltiesStop, ksAllPenaltiesStop),
                new KeySetting(m_oOptions.KeySinglePenaltyStart, ksSinglePenaltyStart),
                new KeySetting(m_oOptions.KeySinglePenaltyStop, ksSinglePenaltyStop),
                new KeySetting(m_oOptions.KeyRemovePenalty, ksRemovePenalty),
                new KeySetting(m_oOptions.KeyTimeout1, ksTimeout1),
                new KeySetting(m_oOptions.KeyTimeout2, ksTimeout2),
                new KeySetting(m_oOptions.KeyResetShotClock1, ksResetShotClock1),
                new KeySetting(m_oOptions.KeyResetShotClock2, ksResetShotClock2),
                new KeySetting(m_oOptions.KeyStartShotClock, ksStartShotClock),
                new KeySetting(m_oOptions.KeyStopShotClock, ksStopShotClock),
                new KeySetting(m_oOptions.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay),
                new KeySetting(m_oOptions.KeyPeriodPlus1, ksPeriodPlus1),
                new KeySetting(m_oOptions.KeyPeriodMinus1, ksPeriodMinus1),
                new KeySetting(m_oOptions.KeyGoalTeam1, ksGoalTeam1),
                new KeySetting(m_oOptions.KeyGoalTeam2, ksGoalTeam2),
                new KeySetting(m_oOptions.KeyGoalNone, ksGoalNone),
                new KeySetting(m_oOptions.KeyClearValue, ksClearValue),
                new KeySetting(m_oOptions.KeyNewGame, ksNewGame),
                new KeySetting(m_oOptions.KeyBuzzerSound, ksBuzzerSound),
                new KeySetting(m_oOptions.KeyHornSound, ksHornSound),
                new KeySetting(m_oOptions.KeyShowScoreboard, ksShowScoreboard),
                new KeySetting(m_oOptions.KeyShowCorrectionScreen, ksShowCorrectionScreen),
                new KeySetting(m_oOptions.KeyTeam1ScorePlus1, ksTeam1ScorePlus1),
                new KeySetting(m_oOptions.KeyTeam1ScorePlus2, ksTeam1ScorePlus2),
                new KeySetting(m_oOptions.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1),
                new KeySetting(m_oOptions.KeyTeam1ShotsOnGoalPlus1, ksTeam1ShotsOnGoalPlus1),
                new KeySetting(m_oOptions.KeyTeam1ShotsOnGoalMinus1, ksTeam1ShotsOnGoalMinus1),
                new KeySetting(m_oOptions.KeyTeam2ScorePlus1, ksTeam2ScorePlus1),
                new KeySetting(m_oOptions.KeyTeam2ScorePlus2, ksTeam2ScorePlus2),
                new KeySetting(m_oOptions.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1),
                new KeySetting(m_oOptions.KeyTeam2ShotsOnGoalPlus1, ksTeam2ShotsOnGoalPlus1),
                new KeySetting(m_oOptions.KeyTeam2ShotsOnGoalMinus1, ksTeam2ShotsOnGoalMinus1)
            };
            // Only the labels of the Text tab are listed here; the two team names are text too but
            // are bound on their own further down, so they are not among these pairs.
            m_oTextTabTextSettings = new TextSetting[]
            {
                new TextSetting(m_oOptions.TextPeriod, tsTextPeriod),
                new TextSetting(m_oOptions.TextPeriodTime, tsTextPeriodTime),
                new TextSetting(m_oOptions.TextScore, tsTextScore),
                new TextSetting(m_oOptions.TextShotsOnGoal, tsTextShotsOnGoal),
                new TextSetting(m_oOptions.TextShots, tsTextShots),
                new TextSetting(m_oOptions.TextFouls, tsTextFouls),
                new TextSetting(m_oOptions.TextGoal, tsTextGoal),
                new TextSetting(m_oOptions.TextPlayerNumber, tsTextPlayerNumber),
                new TextSetting(m_oOptions.TextPenaltyTime, tsTextPenaltyTime),
                new TextSetting(m_oOptions.TextShotClock, tsTextShotClock)
            };
            // These pairs are kept in the field like the others, but the loop below gives each
            // font control its option directly rather than adding it to a binding collection.
            m_oTextTabFontSettings = new FontSetting[]
            {
                new FontSetting(m_oOptions.FontTeam1, fsFontTeam1),
                new FontSetting(m_oOptions.FontTeam2, fsFontTeam2),
                new FontSetting(m_oOptions.FontOtherFieldHeaders, fsFontOtherFieldHeaders),
                new FontSetting(m_oOptions.FontScoreboardTitle, fsFontScoreboardTitle)
            };
            // SelectedElementDisplayScreenColor is left out of this list and bound separately
            // after the loop, so it is not part of these colour pairs.
            m_oColorTabColorSettings = new ColorSetting[]
            {
                new ColorSetting(m_oOptions.ColorBackground, csColorBackground),
                new ColorSetting(m_oOptions.ColorNumberBackground, csColorNumberBackground),
                new ColorSetting(m_oOptions.ColorTextAndBorders, csColorTextAndBorders),
                new ColorSetting(m_oOptions.ColorTeam1Name, csColorTeam1Name),
                new ColorSetting(m_oOptions.ColorTeam2Name, csColorTeam2Name),
                new ColorSetting(m_oOptions.ColorPeriodClock, csColorPeriodClock),
                new ColorSetting(m_oOptions.ColorPeriod, csColorPeriod),
                new ColorSetting(m_oOptions.ColorScores, csColorScores),
                new ColorSetting(m_oOptions.ColorShotsOnGoal, csColorShotsOnGoal),
                new ColorSetting(m_oOptions.ColorFouls, csColorFouls),
                new ColorSetting(m_oOptions.ColorPlayerNumber, csColorPlayerNumber),
                new ColorSetting(m_oOptions.ColorPenaltyTime, csColorPenaltyTime),
                new ColorSetting(m_oOptions.ColorShotClock, csColorShotClock),
                new ColorSetting(m_oOptions.ColorShotClockExpirationBorder, csColorShotClockExpirationBorder),
                new ColorSetting(m_oOptions.ColorGoalOn, csColorGoalOn),
                new ColorSetting(m_oOptions.ColorGoalOff, csColorGoalOff),
                new ColorSetting(m_oOptions.ColorPenaltyOn, csColorPenaltyOn),
                new ColorSetting(m_oOptions.ColorPenaltyOff, csColorPenaltyOff)
            };

            // The same pairs kept in m_oKeysSettings become the two-way bindings, so each key
            // control is bound to exactly the option its reset pair names.
            foreach (KeySetting TheSetting in m_oKeysSettings)
            {
                m_oKeyBindings.Add(TheSetting.Control, TheSetting.Option);
            }
            foreach (TextSetting TheSetting in m_oTextTabTextSettings)
            {
                // Text labels go into m_oStringBindings, the same collection the team name boxes
                // join below.
                m_oStringBindings.Add(TheSetting.Control, TheSetting.Option);
            }
            foreach (FontSetting TheSetting in m_oTextTabFontSettings)
            {
                // A font control edits its option object itself; there is no binding entry for it.
                TheSetting.Control.Options = TheSetting.Option;
            }
            foreach (ColorSetting TheSetting in m_oColorTabColorSettings)
            {
                // Colours share m_oOtherBindings with the selection colour, the times, the
                // numbers, the digit type, the clock direction and the radio groups added later.
                m_oOtherBindings.Add(TheSetting.Control, TheSetting.Option);
            }
            // The colour control for the selected element frame is bound alone, outside the Colors
            // tab pairs.
            m_oOtherBindings.Add(csSelectedElementDisplayScreenColor, m_oOptions.SelectedElementDisplayScreenColor);
            // The team names sit in the Team1 and Team2 sub-objects of the options, not at the top
            // level.
            m_oStringBindings.Add(tsTeamNameTeam1, m_oOptions.Team1.Name);
            m_oStringBindings.Add(tsTeamNameTeam2, m_oOptions.Team2.Name);

            // Several of these booleans are copied again into fields near the end, where the
            // UpdateFor methods read them.
            m_oCheckboxBindings.Add(chkShowIntroScreenAtStartup, m_oOptions.ShowIntroScreenAtStartup);
            m_oCheckboxBindings.Add(chkConfirmNewGame, m_oOptions.ConfirmNewGame);
            m_oCheckboxBindings.Add(chkConfirmPeriodTimeReset, m_oOptions.ConfirmPeriodTimeReset);
            m_oCheckboxBindings.Add(chkConfirmRemovePenalty, m_oOptions.ConfirmRemovePenalty);
            m_oCheckboxBindings.Add(chkConfirmCloseScoreboard, m_oOptions.ConfirmCloseScoreboard);
            m_oCheckboxBindings.Add(chkSyncPenaltiesToPeriodTime, m_oOptions.SyncPenaltiesToPeriodTime);
            m_oCheckboxBindings.Add(chkTimeout1StartSoundEnabled, m_oOptions.Timeout1StartSoundEnabled);
            m_oCheckboxBindings.Add(chkTimeout1WarningSoundEnabled, m_oOptions.Timeout1WarningSoundEnabled);
            m_oCheckboxBindings.Add(chkTimeout2StartSoundEnabled, m_oOptions.Timeout2StartSoundEnabled);
            m_oCheckboxBindings.Add(chkTimeout2WarningSoundEnabled, m_oOptions.Timeout2WarningSoundEnabled);
            m_oCheckboxBindings.Add(chkTurnOnGoalIndicatorWhenScoreIncreases, m_oOptions.TurnOnGoalIndicatorWhenScoreIncreases);
            m_oCheckboxBindings.Add(chkTurnOffGoalIndicatorAfterScoreIncrease, m_oOptions.TurnOffGoalIndicatorAfterScoreIncrease);
            m_oCheckboxBindings.Add(chkScoreboardLayoutHandballShowFouls, m_oOptions.ScoreboardLayoutHandballShowFouls);
            m_oCheckboxBindings.Add(chkScoreboardLayoutLacrosseShowShotsOnGoal, m_oOptions.ScoreboardLayoutLacrosseShowShotsOnGoal);
            m_oCheckboxBindings.Add(chkShotClockScreenExpirationBorderShotClockExpires, m_oOptions.ShotClockScreenExpirationBorderShotClockExpires);
            m_oCheckboxBindings.Add(chkShotClockScreenExpirationBorderPeriodTimeExpires, m_oOptions.ShotClockScreenExpirationBorderPeriodTimeExpires);
            m_oCheckboxBindings.Add(chkSelectedElementDisplayScreenEnabled, m_oOptions.SelectedElementDisplayScreenEnabled);
            m_oCheckboxBindings.Add(chkShowScoreBanner, m_oOptions.ShowScoreBanner);
            m_oCheckboxBindings.Add(chkVideosEnabled, m_oOptions.VideosEnabled);
            m_oCheckboxBindings.Add(chkRelayControlEnabled, m_oOptions.RelayControlEnabled);
            m_oCheckboxBindings.Add(chkHornRelayWithHornSound, m_oOptions.HornRelayWithHornSound);
            m_oCheckboxBindings.Add(chkHornRelayAtEndOfPeriod, m_oOptions.HornRelayAtEndOfPeriod);

            // Pictures and sounds the user picks are copied into the program's own folder, so the
            // options keep working when the originals move; the program deletes the copies no
            // option uses any more.
            m_oPictureBindings.ImportFolder = m_oScoreboard.ProgramDataFolder;
            // Pictures and sounds are given the same import folder and the same ImportedFiles list
            // from the interactive options. A file imported through either kind of control is
            // therefore tracked in one list. Both properties are set before the first Add call
            // below.
            m_oPictureBindings.ImportedFiles = m_oScoreboard.InteractiveOptions.ImportedFiles;
            m_oSoundBindings.ImportFolder = m_oScoreboard.ProgramDataFolder;
            m_oSoundBindings.ImportedFiles = m_oScoreboard.InteractiveOptions.ImportedFiles;
            // One picture control for each picture option; the team logos come from the Team1 and
            // Team2 sub-objects.
            m_oPictureBindings.Add(psScoreboardLogo, m_oOptions.PictureScoreboardLogo);
            m_oPictureBindings.Add(psTeamLogoTeam1, m_oOptions.Team1.Logo);
            m_oPictureBindings.Add(psTeamLogoTeam2, m_oOptions.Team2.Logo);
            m_oPictureBindings.Add(psPictureTopLeftPicture, m_oOptions.PictureTopLeftPicture);
            m_oPictureBindings.Add(psPictureTopRightPicture, m_oOptions.PictureTopRightPicture);
            m_oPictureBindings.Add(psPictureBackgroundPictureDisplayScreen, m_oOptions.PictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.Add(psPictureBackgroundPictureShotClockScreen, m_oOptions.PictureBackgroundPictureShotClockScreen);
            // Each sound event has its own sound control, so the same file may be chosen for
            // several events.
            m_oSoundBindings.Add(ssBuzzer, m_oOptions.SoundBuzzer);
            m_oSoundBindings.Add(ssHorn, m_oOptions.SoundHorn);
            m_oSoundBindings.Add(ssEndOfPeriod, m_oOptions.SoundEndOfPeriod);
            m_oSoundBindings.Add(ssShotClockExpiration, m_oOptions.SoundShotClockExpiration);
            m_oSoundBindings.Add(ssStartOfTimeout, m_oOptions.SoundStartOfTimeout);
            m_oSoundBindings.Add(ssTimeoutWarning, m_oOptions.SoundTimeoutWarning);
            m_oSoundBindings.Add(ssEndOfTimeout, m_oOptions.SoundEndOfTimeout);

            // Time selectors for period, timeout, warning, shot clock and goal-indicator lengths
            // all go into the general collection.
            m_oOtherBindings.Add(tsPeriodLength, m_oOptions.TimePeriodLength);
            m_oOtherBindings.Add(tsTimeout1, m_oOptions.TimeTimeout1);
            m_oOtherBindings.Add(tsTimeout2, m_oOptions.TimeTimeout2);
            m_oOtherBindings.Add(tsTimeout1WarningSoundTimeRemaining, m_oOptions.TimeTimeout1WarningSoundTimeRemaining);
            m_oOtherBindings.Add(tsTimeout2WarningSoundTimeRemaining, m_oOptions.TimeTimeout2WarningSoundTimeRemaining);
            m_oOtherBindings.Add(tsShotClockLength1, m_oOptions.TimeShotClockLength1);
            m_oOtherBindings.Add(tsShotClockLength2, m_oOptions.TimeShotClockLength2);
            m_oOtherBindings.Add(tsTurnOffGoalIndicatorAfterScoreIncreaseTime, m_oOptions.TurnOffGoalIndicatorAfterScoreIncreaseTime);
            // Number selectors, the digit type and the clock direction also use m_oOtherBindings.
            m_oOtherBindings.Add(nsNumberOfRegularPeriodsInGame, m_oOptions.NumberOfRegularPeriodsInGame);
            m_oOtherBindings.Add(nsShowAndRunPenaltyCount, m_oOptions.ShowAndRunPenaltyCount);
            m_oOtherBindings.Add(nsSelectedElementDisplayScreenThickness, m_oOptions.SelectedElementDisplayScreenThickness);
            m_oOtherBindings.Add(dtsDigitType, m_oOptions.DigitType);
            m_oOtherBindings.Add(cdsPeriodClockDirection, m_oOptions.PeriodClockDirection);
            // The overtime indicator has no ready-made binding, so a generic ControlBinding is
            // built from five parts: the option, a getter that reads SelectedItem as a string and
            // gives "" when nothing is selected, a setter that selects the item equal to the
            // value, and two delegates that add and remove a handler on SelectedIndexChanged. The
            // last two let the binding attach and detach its own listener.
            m_oOtherBindings.Add(new ControlBinding<string>(m_oOptions.OvertimePeriodIndicator, () => (string)cboOvertimePeriodIndicator.SelectedItem ?? "", TheValue => cboOvertimePeriodIndicator.SelectedItem = TheValue, TheHandler => cboOvertimePeriodIndicator.SelectedIndexChanged += TheHandler, TheHandler => cboOvertimePeriodIndicator.SelectedIndexChanged -= TheHandler));
            // The layout is bound through a list that pairs each enum value with its radio button,
            // here Hockey, Handball and Lacrosse, so each button stands for exactly one value.
            m_oOtherBindings.Add(new ScoreboardLayoutBinding(m_oOptions.ScoreboardLayout, new[] { new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.Hockey, rbScoreboardLayoutHockey), new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.Handball, rbScoreboardLayoutHandball), new ScoreboardLayoutBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse, rbScoreboardLayoutLacrosse) }));
            // The hockey sub-layout has only two choices, Normal and Minimal.
            m_oOtherBindings.Add(new ScoreboardLayoutHockeyBinding(m_oOptions.ScoreboardLayoutHockey, new[] { new ScoreboardLayoutHockeyBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal, rbScoreboardLayoutHockeyNormal), new ScoreboardLayoutHockeyBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal, rbScoreboardLayoutHockeyMinimal) }));
            // The handball sub-layout has three choices;
            // rbScoreboardLayoutHandball2PenaltiesMinimal stands for TwoPenaltiesMinimal.
            m_oOtherBindings.Add(new ScoreboardLayoutHandballBinding(m_oOptions.ScoreboardLayoutHandball, new[] { new ScoreboardLayoutHandballBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenalties, rbScoreboardLayoutHandball2Penalties), new ScoreboardLayoutHandballBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties, rbScoreboardLayoutHandball3Penalties), new ScoreboardLayoutHandballBinding.ValueRadioButtonPair(ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenaltiesMinimal, rbScoreboardLayoutHandball2PenaltiesMinimal) }));

            // Controls that edit a whole option structure.
            cdsTopDisplayContent.Options = m_oOptions.TopDisplayContent;
            dosDataOutput.Options = m_oOptions.DataOutput;
            kdsKeyDebounce.Options = m_oOptions.KeyDebounce;
            ctlCommonPenaltyLengths.Options = m_oOptions.CommonPenaltyLengths;
            // On the video player and both score banner controls, ProgramName (and, for the
            // banner, Config) is assigned before Options.
            vpsVideoPlayer.ProgramName = m_oScoreboard.ProgramName;
            vpsVideoPlayer.Options = m_oOptions.VideoPlayer;
            ctlHornRelay.Options = m_oOptions.HornRelay;
            ctlGoalIndicatorTeam1Relay.Options = m_oOptions.GoalIndicatorTeam1Relay;
            ctlGoalIndicatorTeam2Relay.Options = m_oOptions.GoalIndicatorTeam2Relay;
            ctlEndOfPeriodIndicatorRelay1.Options = m_oOptions.EndOfPeriodIndicatorRelay1;
            ctlEndOfPeriodIndicatorRelay2.Options = m_oOptions.EndOfPeriodIndicatorRelay2;
            ctlScoreBannerDisplaySettings.ProgramName = m_oScoreboard.ProgramName;
            // Both score banner controls get the same m_oScoreBannerConfig and the same
            // ScoreBanner structure, one for display settings and one for colours.
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Options = m_oOptions.ScoreBanner;
            ctlScoreBannerColorSettings.ProgramName = m_oScoreboard.ProgramName;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.Options = m_oOptions.ScoreBanner;
            // The notices control gets the copy's logger settings and also the scoreboard's live
            // NoticeLogger.
            ldNotices.Options = m_oOptions.NoticeLogger;
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;
            // The screens control is given the scoreboard itself rather than an option.
            pssScreens.Scoreboard = m_oScoreboard;
            // The web remote's settings are kept with the interactive options; the manager shows
            // them and passes changes to the running server.
            m_oWebRemoteSelectManager = new GALRARIX.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServerManager);

            // A paid feature the main scoreboard turns off (its licence ended) is turned off here too,
            // so applying the dialog does not turn it on again.
            UIHelper.BindOneWaySyncingOptions(m_oOptionsSyncingFromMainScoreboard, m_oScoreboard.Options, m_oOptions);

            // These fields are filled only after every control is bound, and they hold the options
            // whose values decide the state of other controls. The UpdateFor calls below read
            // them.
            m_oTimeout1WarningSoundEnabled = m_oOptions.Timeout1WarningSoundEnabled;
            m_oTimeout2WarningSoundEnabled = m_oOptions.Timeout2WarningSoundEnabled;
            m_oUseShotClock = m_oOptions.UseShotClock;
            m_oSelectedElementDisplayScreenEnabled = m_oOptions.SelectedElementDisplayScreenEnabled;
            m_oTurnOnGoalIndicatorWhenScoreIncreases = m_oOptions.TurnOnGoalIndicatorWhenScoreIncreases;
            m_oTurnOffGoalIndicatorAfterScoreIncrease = m_oOptions.TurnOffGoalIndicatorAfterScoreIncrease;
            m_oScoreboardLayout = m_oOptions.ScoreboardLayout;
            m_oScoreboardLayoutHockey = m_oOptions.ScoreboardLayoutHockey;
            m_oScoreboardLayoutHandball = m_oOptions.ScoreboardLayoutHandball;
            m_oScoreboardLayoutHandballShowFouls = m_oOptions.ScoreboardLayoutHandballShowFouls;
            m_oScoreboardLayoutLacrosseShowShotsOnGoal = m_oOptions.ScoreboardLayoutLacrosseShowShotsOnGoal;
            // This flag lives inside the DataOutput structure, which dosDataOutput was given
            // above.
            m_oDataOutputEnabled = m_oOptions.DataOutput.DataOutputEnabled;
            m_oShowScoreBanner = m_oOptions.ShowScoreBanner;
            m_oVideosEnabled = m_oOptions.VideosEnabled;
            m_oRelayControlEnabled = m_oOptions.RelayControlEnabled;
            m_oPictureTopLeftPicture = m_oOptions.PictureTopLeftPicture;
            m_oPictureTopRightPicture = m_oOptions.PictureTopRightPicture;
            // True when at least one of the two top pictures has a path when the dialog opens. For
            // example, left "" and right set gives true; both "" gives false.
            m_TopLeftRightPicturesPrevEnabled = m_oOptions.PictureTopLeftPicture.Value != "" || m_oOptions.PictureTopRightPicture.Value != "";

            // These calls run once, after all bindings and cached values exist, so the dependent
            // controls start out matching the loaded options.
            UpdateForTimeout1WarningSoundEnabled();
            UpdateForTimeout2WarningSoundEnabled();
            UpdateForSelectedElementDisplayScreenEnabled();
            UpdateForScoreboardLayout();
            // This is the only UpdateFor call with no field copied for it above.
            UpdateForTeamShotsOnGoalKeyType();
            UpdateForVideosEnabled();
            UpdateForRelayControlEnabled();
            // Cleared only after the UpdateFor calls, so changes they make to controls also happen
            // while loading.
            m_Loading = false;
        }
    }
}
