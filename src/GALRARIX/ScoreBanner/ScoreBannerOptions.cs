/*
 * Holds the score banner's settings as option objects, each created with its default: the window's
 * position and size, the text font, whether pictures and the shot clock are shown, and seven
 * colors. The window options can be put back to their defaults on their own.
 */
using System.Drawing;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// Options of the score banner: its window position and size, what it shows (Score Banner
    /// Display tab) and its colors (Score Banner Colors tab).
    /// </summary>
    internal class ScoreBannerOptions : BaseOptionStructure
    {
        /// <summary>
        /// Together these give a 900 by 120 window with its top-left corner at 100,100. Each
        /// constant also seeds its option below.
        /// </summary>
        public const int WINDOW_LEFT_DEFAULT = 100;
        public const int WINDOW_TOP_DEFAULT = 100;
        public const int WINDOW_WIDTH_DEFAULT = 900;
        public const int WINDOW_HEIGHT_DEFAULT = 120;

        /// <summary>
        /// Each option is created once and has only a getter, so code holding one always holds the
        /// live object.
        /// </summary>
        public BaseOptionValue<int> WindowLeft { get; } = new BaseOptionValue<int>(WINDOW_LEFT_DEFAULT);
        public BaseOptionValue<int> WindowTop { get; } = new BaseOptionValue<int>(WINDOW_TOP_DEFAULT);
        public BaseOptionValue<int> WindowWidth { get; } = new BaseOptionValue<int>(WINDOW_WIDTH_DEFAULT);
        public BaseOptionValue<int> WindowHeight { get; } = new BaseOptionValue<int>(WINDOW_HEIGHT_DEFAULT);

        public FontOption TextFont { get; } = new FontOption(new Font("Arial", 20f, FontStyle.Bold));
        public BooleanOption ShowPictures { get; } = new BooleanOption(true);
        public BooleanOption ShowShotClock { get; } = new BooleanOption(false);

        public ColorOption BackColor { get; } = new ColorOption(Color.Black);
        public ColorOption TeamNameColor { get; } = new ColorOption(Color.White);
        public ColorOption ScoreColor { get; } = new ColorOption(Color.Red);
        public ColorOption PeriodColor { get; } = new ColorOption(Color.Yellow);
        public ColorOption PeriodTimeColor { get; } = new ColorOption(Color.Yellow);
        public ColorOption ShotClockColor { get; } = new ColorOption(Color.Orange);
        public ColorOption MessageColor { get; } = new ColorOption(Color.White);

        /// <summary>
        /// Puts the window position and size back to their defaults.
        /// </summary>
        public void ResetWindowState()
        {
            // Font, display flags and colors keep their current values.
            WindowLeft.SetToDefault();
            WindowTop.SetToDefault();
            WindowWidth.SetToDefault();
            WindowHeight.SetToDefault();
        }
    }
}
