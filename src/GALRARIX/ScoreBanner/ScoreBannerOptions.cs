using System.Drawing;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// Options of the score banner: its window position and size, what it shows (Score Banner
    /// Display tab) and its colors (Score Banner Colors tab).
    /// </summary>
    internal class ScoreBannerOptions : IBaseOptionStructure
    {
        public const int WINDOW_LEFT_DEFAULT = 100;
        public const int WINDOW_TOP_DEFAULT = 100;
        public const int WINDOW_WIDTH_DEFAULT = 900;
        public const int WINDOW_HEIGHT_DEFAULT = 120;

        public BaseOptionValue<int> WindowLeft { get; set; } = new BaseOptionValue<int> { Value = WINDOW_LEFT_DEFAULT };
        public BaseOptionValue<int> WindowTop { get; set; } = new BaseOptionValue<int> { Value = WINDOW_TOP_DEFAULT };
        public BaseOptionValue<int> WindowWidth { get; set; } = new BaseOptionValue<int> { Value = WINDOW_WIDTH_DEFAULT };
        public BaseOptionValue<int> WindowHeight { get; set; } = new BaseOptionValue<int> { Value = WINDOW_HEIGHT_DEFAULT };

        public FontOption TextFont { get; set; } = new FontOption { Value = new Font("Arial", 20f, FontStyle.Bold) };
        public BooleanOption ShowPictures { get; set; } = new BooleanOption { Value = true };
        public BooleanOption ShowShotClock { get; set; } = new BooleanOption { Value = false };

        public ColorOption BackColor { get; set; } = new ColorOption { Value = Color.Black };
        public ColorOption TeamNameColor { get; set; } = new ColorOption { Value = Color.White };
        public ColorOption ScoreColor { get; set; } = new ColorOption { Value = Color.Red };
        public ColorOption PeriodColor { get; set; } = new ColorOption { Value = Color.Yellow };
        public ColorOption PeriodTimeColor { get; set; } = new ColorOption { Value = Color.Yellow };
        public ColorOption ShotClockColor { get; set; } = new ColorOption { Value = Color.Orange };
        public ColorOption MessageColor { get; set; } = new ColorOption { Value = Color.White };

        /// <summary>
        /// Puts the window position and size back to their defaults.
        /// </summary>
        public void ResetWindowState()
        {
            WindowLeft.Value = WINDOW_LEFT_DEFAULT;
            WindowTop.Value = WINDOW_TOP_DEFAULT;
            WindowWidth.Value = WINDOW_WIDTH_DEFAULT;
            WindowHeight.Value = WINDOW_HEIGHT_DEFAULT;
        }
    }
}
