/*
 * Holds every scoreboard option together with its default, grouped by topic, as get-only
 * properties whose objects carry the values. Beyond storing values, it keeps one derived setting:
 * what the team shots-on-goal keys count. That setting is computed in the constructor from the
 * layout options and recomputed when ScoreboardLayout or ScoreboardLayoutHandballShowFouls
 * changes, and TeamShotsOnGoalKeyTypeChanged is raised only when the result differs. The
 * constructor also adds the three common penalty lengths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Every option of the scoreboard that the user sets in the options dialog and that is saved
    /// with the program (each one under its property name). A new instance holds the defaults.
    /// The options dialog edits a copy (Copy) that is copied back when applied.
    /// </summary>
    internal class ScoreboardOptions : BaseOptionStructure
    {
        /// <summary>
        /// The sport the display screen is laid out for; Hockey and Handball each have a sub-layout
        /// option below.
        /// </summary>
        public enum ScoreboardLayoutEnum
        {
            Hockey,
            Handball,
            Lacrosse
        }

        public enum ScoreboardLayoutHockeyEnum
        {
            Normal,
            Minimal
        }

        /// <summary>
        /// Handball sub-layouts: two or three penalties, or two penalties in a minimal form.
        /// </summary>
        public enum ScoreboardLayoutHandballEnum
        {
            TwoPenalties,
            ThreePenalties,
            TwoPenaltiesMinimal
        }

        /// <summary>
        /// The values are the penalty counts that ShowAndRunPenaltyCount stores.
        /// </summary>
        public enum ShowAndRunPenaltyCountEnum
        {
            /// <summary>
            /// Stored as a long in ShowAndRunPenaltyCount, so a stored 2 or 3 maps back to these
            /// members, and any other stored number matches neither.
            /// </summary>
            Two = 2,
            MoreThanTwo = 3
        }

        public enum ShotClockDisplayScreenShowsEnum
        {
            ShotClock,
            ScoreboardLogo
        }

        /// <summary>
        /// Selects whether all times or only the period time are stopped.
        /// </summary>
        public enum TimesToStopWhenShotClockExpiresEnum
        {
            AllTimes,
            PeriodTime
        }

        /// <summary>
        /// What the team "shots on goal" keys count: fouls in the Handball layout that shows
        /// fouls, shots on goal otherwise.
        /// </summary>
        public enum TeamShotsOnGoalKeyTypeEnum
        {
            ShotsOnGoal,
            Fouls
        }

        public delegate void TeamShotsOnGoalKeyTypeChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised when a layout option changes what the shots on goal keys count.
        /// </summary>
        public event TeamShotsOnGoalKeyTypeChangedEventHandler TeamShotsOnGoalKeyTypeChanged;

        /// <summary>
        /// Cached result of GetTeamShotsOnGoalKeyType; the getter returns it without recomputing.
        /// </summary>
        private TeamShotsOnGoalKeyTypeEnum m_lTeamShotsOnGoalKeyType;

        public ScoreboardOptions()
        {
            // Property initializers run before this body, so the layout options already hold their
            // defaults (Hockey, with fouls shown) when this value is computed.
            m_lTeamShotsOnGoalKeyType = GetTeamShotsOnGoalKeyType();
            // The common lengths the operator picks from: minor, major and misconduct.
            foreach (double Minutes in new[] { 2.0, 5.0, 10.0 })
            {
                // Each pass adds one item, and 2.0 becomes a length of 00:02:00, so the list holds
                // 2, 5 and 10 minutes in that order.
                var CommonPenaltyLength = new GALRARIX.PenaltyComponents.CommonPenaltyLengthOptionListItem();
                CommonPenaltyLength.PenaltyLength.Value = TimeSpan.FromMinutes(Minutes);
                CommonPenaltyLengths.PenaltyLengths.Add(CommonPenaltyLength);
            }
            // Subscribed after the first computation. Only these two options trigger a recompute,
            // so if FoulsAvailable comes to read another option, that option needs a handler here
            // as well.
            ScoreboardLayout.ValueChanged += ScoreboardLayout_ValueChanged;
            ScoreboardLayoutHandballShowFouls.ValueChanged += ScoreboardLayoutHandballShowFouls_ValueChanged;
        }

        public TeamShotsOnGoalKeyTypeEnum TeamShotsOnGoalKeyType
        {
            get
            {
                return m_lTeamShotsOnGoalKeyType;
            }
        }

        private TeamShotsOnGoalKeyTypeEnum GetTeamShotsOnGoalKeyType()
        {
            if (UIHelper.FoulsAvailable(this))
            {
                return TeamShotsOnGoalKeyTypeEnum.Fouls;
            }
            return TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal;
        }

        private void UpdateTeamShotsOnGoalKeyType()
        {
            TeamShotsOnGoalKeyTypeEnum NewKeyType = GetTeamShotsOnGoalKeyType();
            // Raises no event when the result is unchanged, for example when switching between two
            // layouts that both count shots on goal.
            if (NewKeyType == m_lTeamShotsOnGoalKeyType)
            {
                return;
            }
            m_lTeamShotsOnGoalKeyType = NewKeyType;
            // Raised after the cached value changes, so handlers that read TeamShotsOnGoalKeyType
            // see the new value.
            TeamShotsOnGoalKeyTypeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ScoreboardLayout_ValueChanged(BaseOptionValue<ScoreboardLayoutEnum> sender, ScoreboardLayoutEnum NewValue)
        {
            UpdateTeamShotsOnGoalKeyType();
        }

        private void ScoreboardLayoutHandballShowFouls_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateTeamShotsOnGoalKeyType();
        }

        // Teams
        public TeamOptions Team1 { get; } = new TeamOptions("Home Team");
        public TeamOptions Team2 { get; } = new TeamOptions("Visitor Team");

        // Game setup: the layout of the display screen and how the game runs
        public EnumOption<ScoreboardLayoutEnum> ScoreboardLayout { get; } = new EnumOption<ScoreboardLayoutEnum>(ScoreboardLayoutEnum.Hockey);
        public EnumOption<ScoreboardLayoutHockeyEnum> ScoreboardLayoutHockey { get; } = new EnumOption<ScoreboardLayoutHockeyEnum>(ScoreboardLayoutHockeyEnum.Normal);
        public EnumOption<ScoreboardLayoutHandballEnum> ScoreboardLayoutHandball { get; } = new EnumOption<ScoreboardLayoutHandballEnum>(ScoreboardLayoutHandballEnum.TwoPenalties);
        public BooleanOption ScoreboardLayoutHandballShowFouls { get; } = new BooleanOption(true);
        public BooleanOption ScoreboardLayoutLacrosseShowShotsOnGoal { get; } = new BooleanOption(false);
        /// <summary>
        /// Defaults to 2, the value of ShowAndRunPenaltyCountEnum.Two.
        /// </summary>
        public BaseOptionValue<long> ShowAndRunPenaltyCount { get; } = new BaseOptionValue<long>((long)ShowAndRunPenaltyCountEnum.Two);
        /// <summary>
        /// Three regular periods by default, and OvertimePeriodIndicator holds the text "o".
        /// </summary>
        public BaseOptionValue<long> NumberOfRegularPeriodsInGame { get; } = new BaseOptionValue<long>(3L);
        public StringOption OvertimePeriodIndicator { get; } = new StringOption("o");
        /// <summary>
        /// Counts down by default, and a period lasts 20 minutes.
        /// </summary>
        public EnumOption<GALRARIX.Timing.TimeKeeper.CountDirectionEnum> PeriodClockDirection { get; } = new EnumOption<GALRARIX.Timing.TimeKeeper.CountDirectionEnum>(GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down);
        public EnumOption<GALRARIX.LED.LEDTypeEnum> DigitType { get; } = new EnumOption<GALRARIX.LED.LEDTypeEnum>(GALRARIX.LED.LEDTypeEnum.Segments);
        public BaseOptionValue<TimeSpan> TimePeriodLength { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 20, 0));
        /// <summary>
        /// Two timeout lengths, 30 seconds and 1 minute, each with its own start and warning sound
        /// settings; both warning times default to 10 seconds.
        /// </summary>
        public BaseOptionValue<TimeSpan> TimeTimeout1 { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 30));
        public BaseOptionValue<TimeSpan> TimeTimeout2 { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 1, 0));
        public BooleanOption Timeout1StartSoundEnabled { get; } = new BooleanOption(true);
        public BooleanOption Timeout1WarningSoundEnabled { get; } = new BooleanOption(false);
        public BaseOptionValue<TimeSpan> TimeTimeout1WarningSoundTimeRemaining { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 10));
        public BooleanOption Timeout2StartSoundEnabled { get; } = new BooleanOption(true);
        public BooleanOption Timeout2WarningSoundEnabled { get; } = new BooleanOption(false);
        public BaseOptionValue<TimeSpan> TimeTimeout2WarningSoundTimeRemaining { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 10));
        public BooleanOption SyncPenaltiesToPeriodTime { get; } = new BooleanOption(false);
        public GALRARIX.PenaltyComponents.CommonPenaltyLengthOption CommonPenaltyLengths { get; } = new GALRARIX.PenaltyComponents.CommonPenaltyLengthOption();
        /// <summary>
        /// The goal indicator options cover turning it on at a score increase and turning it off 5
        /// seconds after one; both start off.
        /// </summary>
        public BooleanOption TurnOnGoalIndicatorWhenScoreIncreases { get; } = new BooleanOption(false);
        public BooleanOption TurnOffGoalIndicatorAfterScoreIncrease { get; } = new BooleanOption(false);
        public BaseOptionValue<TimeSpan> TurnOffGoalIndicatorAfterScoreIncreaseTime { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 5));

        // Shot clock (Lacrosse)
        public BooleanOption UseShotClock { get; } = new BooleanOption(false);
        /// <summary>
        /// The shot clock is off by default, and its two lengths are 1:20 (80 seconds) and 0:30.
        /// </summary>
        public BaseOptionValue<TimeSpan> TimeShotClockLength1 { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 1, 20));
        public BaseOptionValue<TimeSpan> TimeShotClockLength2 { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 30));
        public EnumOption<ShotClockDisplayScreenShowsEnum> ShotClockDisplayScreenShows { get; } = new EnumOption<ShotClockDisplayScreenShowsEnum>(ShotClockDisplayScreenShowsEnum.ShotClock);
        public BooleanOption StartShotClockWhenPeriodClockStarts { get; } = new BooleanOption(true);
        public BooleanOption StopTimesWhenShotClockExpires { get; } = new BooleanOption(false);
        public EnumOption<TimesToStopWhenShotClockExpiresEnum> TimesToStopWhenShotClockExpires { get; } = new EnumOption<TimesToStopWhenShotClockExpiresEnum>(TimesToStopWhenShotClockExpiresEnum.AllTimes);
        public BooleanOption ShowTenthsOfSecondOnShotClock { get; } = new BooleanOption(false);
        /// <summary>
        /// Tenths are off by default; the threshold for showing them is 5 seconds.
        /// </summary>
        public BaseOptionValue<TimeSpan> ShowTenthsOfSecondOnShotClockBelowTime { get; } = new BaseOptionValue<TimeSpan>(new TimeSpan(0, 0, 5));
        public BooleanOption ShotClockScreenExpirationBorderShotClockExpires { get; } = new BooleanOption(true);
        public BooleanOption ShotClockScreenExpirationBorderPeriodTimeExpires { get; } = new BooleanOption(true);

        // Keys
        public KeyOption KeyPeriodClockStart { get; } = new KeyOption(Keys.T);
        /// <summary>
        /// Default keys; Keys.None leaves an action without a key until the user assigns one.
        /// </summary>
        public KeyOption KeyPeriodClockStop { get; } = new KeyOption(Keys.Y);
        public KeyOption KeyPeriodClockReset { get; } = new KeyOption(Keys.R);
        public KeyOption KeyAllClocksStart { get; } = new KeyOption(Keys.S);
        public KeyOption KeyAllClocksStop { get; } = new KeyOption(Keys.X);
        public KeyOption KeyAllPenaltiesStart { get; } = new KeyOption(Keys.U);
        public KeyOption KeyAllPenaltiesStop { get; } = new KeyOption(Keys.J);
        public KeyOption KeySinglePenaltyStart { get; } = new KeyOption(Keys.I);
        public KeyOption KeySinglePenaltyStop { get; } = new KeyOption(Keys.K);
        public KeyOption KeyRemovePenalty { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTimeout1 { get; } = new KeyOption(Keys.Pause);
        public KeyOption KeyTimeout2 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyResetShotClock1 { get; } = new KeyOption(Keys.F);
        public KeyOption KeyResetShotClock2 { get; } = new KeyOption(Keys.V);
        public KeyOption KeyStartShotClock { get; } = new KeyOption(Keys.D);
        public KeyOption KeyStopShotClock { get; } = new KeyOption(Keys.E);
        public KeyOption KeyShowGameClockTimeOfDay { get; } = new KeyOption(Keys.C);
        public KeyOption KeyPeriodPlus1 { get; } = new KeyOption(Keys.P);
        public KeyOption KeyPeriodMinus1 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyGoalTeam1 { get; } = new KeyOption(Keys.Left);
        public KeyOption KeyGoalTeam2 { get; } = new KeyOption(Keys.Right);
        public KeyOption KeyGoalNone { get; } = new KeyOption(Keys.O);
        public KeyOption KeyClearValue { get; } = new KeyOption(Keys.Back);
        public KeyOption KeyNewGame { get; } = new KeyOption(Keys.N);
        public KeyOption KeyBuzzerSound { get; } = new KeyOption(Keys.B);
        public KeyOption KeyHornSound { get; } = new KeyOption(Keys.G);
        public KeyOption KeyShowScoreboard { get; } = new KeyOption(Keys.A);
        public KeyOption KeyShowCorrectionScreen { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam1ScorePlus1 { get; } = new KeyOption(Keys.Insert);
        public KeyOption KeyTeam1ScorePlus2 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam1ScoreMinus1 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam1ShotsOnGoalPlus1 { get; } = new KeyOption(Keys.Home);
        public KeyOption KeyTeam1ShotsOnGoalMinus1 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam2ScorePlus1 { get; } = new KeyOption(Keys.Delete);
        public KeyOption KeyTeam2ScorePlus2 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam2ScoreMinus1 { get; } = new KeyOption(Keys.None);
        public KeyOption KeyTeam2ShotsOnGoalPlus1 { get; } = new KeyOption(Keys.End);
        public KeyOption KeyTeam2ShotsOnGoalMinus1 { get; } = new KeyOption(Keys.None);
        public GALRARIX.Common.KeyDebounceOptions KeyDebounce { get; } = new GALRARIX.Common.KeyDebounceOptions();

        // Text shown on the screens
        public StringOption TextPeriod { get; } = new StringOption("Period");
        public StringOption TextPeriodTime { get; } = new StringOption("Period Time");
        public StringOption TextScore { get; } = new StringOption("Score");
        public StringOption TextShotsOnGoal { get; } = new StringOption("Shots On Goal");
        public StringOption TextShots { get; } = new StringOption("Shots");
        public StringOption TextFouls { get; } = new StringOption("Fouls");
        public StringOption TextGoal { get; } = new StringOption("Goal");
        public StringOption TextPlayerNumber { get; } = new StringOption("Player");
        public StringOption TextPenaltyTime { get; } = new StringOption("Penalty");
        public StringOption TextShotClock { get; } = new StringOption("Shot Clock");

        // Fonts: family and style only; the screens keep their own sizes
        public FontOption FontTeam1 { get; } = new FontOption(new Font("Arial", 36f, FontStyle.Bold));
        /// <summary>
        /// Both team fonts default to Arial bold, and the field headers also add underline.
        /// </summary>
        public FontOption FontTeam2 { get; } = new FontOption(new Font("Arial", 36f, FontStyle.Bold));
        public FontOption FontOtherFieldHeaders { get; } = new FontOption(new Font("Arial", 21f, FontStyle.Bold | FontStyle.Underline));
        public FontOption FontScoreboardTitle { get; } = new FontOption(new Font("Arial", 24f, FontStyle.Bold));

        // Colours
        public ColorOption ColorBackground { get; } = new ColorOption(Color.FromArgb(64, 64, 64));
        /// <summary>
        /// The background is dark grey (64, 64, 64), the same colour as ColorGoalOff and
        /// ColorPenaltyOff, so an off indicator matches the background by default.
        /// </summary>
        public ColorOption ColorNumberBackground { get; } = new ColorOption(Color.Black);
        public ColorOption ColorTextAndBorders { get; } = new ColorOption(Color.White);
        public ColorOption ColorTeam1Name { get; } = new ColorOption(Color.White);
        public ColorOption ColorTeam2Name { get; } = new ColorOption(Color.White);
        public ColorOption ColorPeriodClock { get; } = new ColorOption(Color.Red);
        public ColorOption ColorPeriod { get; } = new ColorOption(Color.FromArgb(0, 192, 0));
        public ColorOption ColorScores { get; } = new ColorOption(Color.Orange);
        public ColorOption ColorShotsOnGoal { get; } = new ColorOption(Color.Orange);
        public ColorOption ColorFouls { get; } = new ColorOption(Color.Yellow);
        public ColorOption ColorPlayerNumber { get; } = new ColorOption(Color.Orange);
        public ColorOption ColorPenaltyTime { get; } = new ColorOption(Color.Red);
        public ColorOption ColorShotClock { get; } = new ColorOption(Color.Red);
        public ColorOption ColorShotClockExpirationBorder { get; } = new ColorOption(Color.Red);
        public ColorOption ColorGoalOn { get; } = new ColorOption(Color.Orange);
        public ColorOption ColorGoalOff { get; } = new ColorOption(Color.FromArgb(64, 64, 64));
        public ColorOption ColorPenaltyOn { get; } = new ColorOption(Color.Orange);
        public ColorOption ColorPenaltyOff { get; } = new ColorOption(Color.FromArgb(64, 64, 64));
        /// <summary>
        /// The selected element is outlined in orange with a thickness of 2 by default.
        /// </summary>
        public BooleanOption SelectedElementDisplayScreenEnabled { get; } = new BooleanOption(true);
        public ColorOption SelectedElementDisplayScreenColor { get; } = new ColorOption(Color.Orange);
        public BaseOptionValue<long> SelectedElementDisplayScreenThickness { get; } = new BaseOptionValue<long>(2L);

        // Pictures and the top display content (scoreboard title or banner)
        public PictureOption PictureScoreboardLogo { get; } = new PictureOption();
        /// <summary>
        /// Pictures are empty by default; the TopLeftRightPictures check in LaunchRegistration
        /// counts a non-empty top left or top right picture value as in use.
        /// </summary>
        public PictureOption PictureTopLeftPicture { get; } = new PictureOption();
        public PictureOption PictureTopRightPicture { get; } = new PictureOption();
        public PictureOption PictureBackgroundPictureDisplayScreen { get; } = new PictureOption();
        public PictureOption PictureBackgroundPictureShotClockScreen { get; } = new PictureOption();
        public GALRARIX.Common.ContentDisplayOptions TopDisplayContent { get; } = new GALRARIX.Common.ContentDisplayOptions();

        // Sounds: an empty file plays the built-in sound
        public FileOption SoundBuzzer { get; } = new FileOption();
        public FileOption SoundHorn { get; } = new FileOption();
        public FileOption SoundEndOfPeriod { get; } = new FileOption();
        public FileOption SoundShotClockExpiration { get; } = new FileOption();
        public FileOption SoundStartOfTimeout { get; } = new FileOption();
        public FileOption SoundTimeoutWarning { get; } = new FileOption();
        public FileOption SoundEndOfTimeout { get; } = new FileOption();

        // Confirmations and start-up
        public BooleanOption ConfirmNewGame { get; } = new BooleanOption(true);
        /// <summary>
        /// Confirmation defaults to on for a new game and for closing, and to off for a period time
        /// reset and for removing a penalty.
        /// </summary>
        public BooleanOption ConfirmPeriodTimeReset { get; } = new BooleanOption(false);
        public BooleanOption ConfirmRemovePenalty { get; } = new BooleanOption(false);
        public BooleanOption ConfirmCloseScoreboard { get; } = new BooleanOption(true);
        /// <summary>
        /// Launch shows the intro only when this is on and the scoreboard runs standalone with no
        /// InstantiateInfoTyped.
        /// </summary>
        public BooleanOption ShowIntroScreenAtStartup { get; } = new BooleanOption(true);

        // Outputs: data output, score banner, videos, relays and the notice log
        public GALRARIX.DataOutput.DataOutputOptions DataOutput { get; } = new GALRARIX.DataOutput.DataOutputOptions();
        /// <summary>
        /// The score banner and videos are off by default; both are also licensed features in
        /// LaunchRegistration.
        /// </summary>
        public BooleanOption ShowScoreBanner { get; } = new BooleanOption(false);
        public GALRARIX.ScoreBanner.ScoreBannerOptions ScoreBanner { get; } = new GALRARIX.ScoreBanner.ScoreBannerOptions();
        public BooleanOption VideosEnabled { get; } = new BooleanOption(false);
        public VideoPlayerOption VideoPlayer { get; } = new VideoPlayerOption();
        /// <summary>
        /// Relay control is off by default, and each relay has its own option.
        /// </summary>
        public BooleanOption RelayControlEnabled { get; } = new BooleanOption(false);
        public GALRARIX.RelayControl.RelayOption HornRelay { get; } = new GALRARIX.RelayControl.RelayOption();
        public GALRARIX.RelayControl.RelayOption GoalIndicatorTeam1Relay { get; } = new GALRARIX.RelayControl.RelayOption();
        public GALRARIX.RelayControl.RelayOption GoalIndicatorTeam2Relay { get; } = new GALRARIX.RelayControl.RelayOption();
        public GALRARIX.RelayControl.RelayOption EndOfPeriodIndicatorRelay1 { get; } = new GALRARIX.RelayControl.RelayOption();
        public GALRARIX.RelayControl.RelayOption EndOfPeriodIndicatorRelay2 { get; } = new GALRARIX.RelayControl.RelayOption();
        /// <summary>
        /// Both horn relay settings default to on.
        /// </summary>
        public BooleanOption HornRelayWithHornSound { get; } = new BooleanOption(true);
        public BooleanOption HornRelayAtEndOfPeriod { get; } = new BooleanOption(true);
        public NoticeLog.NoticeLoggerOptions NoticeLogger { get; } = new NoticeLog.NoticeLoggerOptions();
    }
}
