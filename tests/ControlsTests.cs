/*
 * Checks the scoreboard's display controls and helpers without a real screen: the LED time and
 * number controls' digit text and painting, a recursive property setter, the bundled help text,
 * key debouncing, and proportional resizing of nested controls, fonts and shapes. Painting is
 * checked by rendering a control to a bitmap and counting pixels of one exact color.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Each Parts entry is the largest value of one field and sets its digit count, so {19, 99}
        /// gives two digits per field and "5:07" in interpreted mode becomes " 5:07", with the 5
        /// right-aligned. In raw mode with {9, 9}, the text "35" fills one digit per field and
        /// leaves the separator position blank, giving "3 5".
        /// </summary>
        [Theory]
        [InlineData(false, new long[] { 19, 99 }, "5:07", " 5:07")]
        [InlineData(false, new long[] { 99, 99 }, "12:34", "12:34")]
        [InlineData(false, new long[] { 99, 99 }, "45.3", "45.3 ")]
        [InlineData(false, new long[] { 19, 99 }, " 9.5", " 9.5 ")]
        [InlineData(true, new long[] { 9, 9 }, "3 5", "3 5")]
        [InlineData(true, new long[] { 9, 9 }, "9.5", "9.5")]
        [InlineData(true, new long[] { 9, 9 }, "35", "3 5")]
        public void LedTimePutsTheFormattedTimeIntoItsDigits(bool IsRaw, long[] TheParts, string TheText, string TheShown)
        {
            using (var Led = new LEDTime { Parts = TheParts, TextMode = IsRaw ? LEDTime.TextModeEnum.Raw : LEDTime.TextModeEnum.Interpreted, Text = TheText })
            {
                Assert.Equal(TheShown, Led.GetDisplayCharacters());
            }
        }

        [Fact]
        public void LedTimeHidesItsSeparatorsWhenTheyAreOff()
        {
            // With separators off, the colon's place still takes a character and is shown as a
            // space.
            using (var Led = new LEDTime { Parts = new long[] { 99, 99 }, Text = "12:34", ShowSeparators = false })
            {
                Assert.Equal("12 34", Led.GetDisplayCharacters());
            }
        }

        [Fact]
        public void LedNumberRightAlignsItsValueInMaxValueDigits()
        {
            // MaxValue 99 gives two digit places: a shorter value is padded on the left, and "123"
            // keeps only its last two digits.
            using (var Led = new LEDNumber { MaxValue = 99, Text = "7" })
            {
                Assert.Equal(" 7", Led.GetDisplayCharacters());
                Led.Text = "123";
                Assert.Equal("23", Led.GetDisplayCharacters());
            }
        }

        [Theory]
        [InlineData(LEDTypeEnum.Segments)]
        [InlineData(LEDTypeEnum.Font)]
        public void LedTimeDrawsTheDigitsAndSeparatorOfItsText(LEDTypeEnum TheDigitType)
        {
            // Digits use ForeColor and the separator uses SeparatorColor, so counting red and
            // white pixels separately tells the two apart; empty text must paint no digit pixels
            // in either digit type.
            using (var Led = new LEDTime { Parts = new long[] { 99, 99 }, Size = new Size(200, 80), FontSize = 60, PaddingHoriz = 5, PaddingVertical = 10, Spacing = 8, PaddingSeparator = 8, DigitType = TheDigitType, BackColor = Color.Black, ForeColor = Color.Red, SeparatorColor = Color.White })
            {
                Led.Text = "";
                Assert.Equal(0, CountPixels(Led, Color.Red));
                Led.Text = "10:00";
                Assert.True(CountPixels(Led, Color.Red) > 100);
                Assert.True(CountPixels(Led, Color.White) > 4);
            }
        }

        private static int CountPixels(Control TheControl, Color TheColor)
        {
            using (var Picture = new Bitmap(TheControl.Width, TheControl.Height))
            {
                // DrawToBitmap renders the control as it would paint on screen; pixels are matched
                // by exact ARGB, so anti-aliased edges in other shades are not counted.
                TheControl.DrawToBitmap(Picture, new Rectangle(Point.Empty, Picture.Size));
                int Count = 0;
                for (int X = 0; X < Picture.Width; X++)
                    for (int Y = 0; Y < Picture.Height; Y++)
                        if (Picture.GetPixel(X, Y).ToArgb() == TheColor.ToArgb())
                            Count++;
                return Count;
            }
        }

        [Fact]
        public void SetPropertyReachesNestedControlsOfTheTypeButNotTheExcludedOnes()
        {
            using (var Screen = new UserControl())
            {
                var Panel = new Panel();
                var Nested = new Label();
                var Excluded = new Label();
                var Led = new LEDNumber();
                Panel.Controls.Add(Nested);
                Screen.Controls.AddRange(new Control[] { Panel, Excluded, Led });

                // SetProperty takes every argument by ref, so each one goes in through a local of
                // the declared type.
                Control TheScreen = Screen;
                var TheType = typeof(Label);
                var TheName = "ForeColor";
                object TheValue = Color.Green;
                var ExcludedList = new Collection();
                ExcludedList.Add(Excluded);
                // Sets ForeColor on Labels at any depth under the screen, skipping those in the
                // exclusion collection: Nested inside Panel changes, while Excluded and the
                // LEDNumber, which is not a Label, keep their colors.
                CommonFunctions.SetProperty(ref TheScreen, ref TheType, ref TheName, ref TheValue, ref ExcludedList);
                Assert.Equal(Color.Green, Nested.ForeColor);
                Assert.NotEqual(Color.Green, Excluded.ForeColor);
                Assert.NotEqual(Color.Green, Led.ForeColor);

                Collection NoExclusions = null;
                // A null exclusion collection is accepted here and excludes nothing.
                CommonFunctions.SetDigitType(Screen, LEDTypeEnum.SegmentsThicker, ref NoExclusions);
                Assert.Equal(LEDTypeEnum.SegmentsThicker, Led.DigitType);
            }
        }

        [Fact]
        public void TheHelpTextShipsInTheProgram()
        {
            Assert.Contains("F1", HelpFile.GetHelpText());
        }

        [Fact]
        public void KeyDebounceGivesOneKeyDownPerPressOfAKey()
        {
            // Trace of Pressed: A, then the repeated A is ignored, B, and the next A is ignored,
            // giving {A, B}. Releasing A lets the next A through as the third. After the clear, B,
            // which is still held, counts as the fourth. With repeats allowed, another B makes
            // five.
            var Debounce = new KeyDebounce();
            var Pressed = new List<Keys>();
            Debounce.DebouncedKeyDown += (sender, TheKey) => Pressed.Add(TheKey);

            // Held down: the repeats give nothing more.
            Debounce.KeyDown(Keys.A);
            Debounce.KeyDown(Keys.A);
            Debounce.KeyDown(Keys.B);
            Debounce.KeyDown(Keys.A);
            Assert.Equal(new List<Keys> { Keys.A, Keys.B }, Pressed);

            // Released and pressed again: one more.
            Debounce.KeyUp(Keys.A);
            Debounce.KeyDown(Keys.A);
            Assert.Equal(3, Pressed.Count);

            // A key released while the form was not active counts again after the clear.
            Debounce.ClearKeyUpRequirements();
            Debounce.KeyDown(Keys.B);
            Assert.Equal(Keys.B, Pressed[3]);

            // Options that let the repeats through: every key-down counts.
            Debounce.Options = new KeyDebounceOptions();
            Debounce.Options.IgnoreKeyRepeats.Value = false;
            Debounce.KeyDown(Keys.B);
            Assert.Equal(5, Pressed.Count);
        }

        [Fact]
        public void StretchScalesBoundsFontsAndShapesWithTheContainer()
        {
            using (var Container = new Panel { Size = new Size(200, 100) })
            {
                var Inner = new Panel { Bounds = new Rectangle(100, 50, 100, 50) };
                var Child = new Label { Bounds = new Rectangle(10, 10, 50, 20), Font = new Font(FontFamily.GenericSansSerif, 10f) };
                var Shapes = new ShapeContainer();
                var Border = new RectangleShape { Location = new Point(20, 30), Size = new Size(40, 10) };
                Shapes.Shapes.AddRange(new Shape[] { Border });
                Inner.Controls.Add(Child);
                Container.Controls.Add(Inner);
                Container.Controls.Add(Shapes);

                Control TheContainer = Container;
                Collection Excluded = null;
                // The constructor takes the container and exclusions by ref; RecordProps must run
                // before the resize, because StretchProps scales from the recorded values.
                var Stretcher = new GALRARIX.Stretch.Stretch(ref TheContainer, ref Excluded);
                Stretcher.RecordProps();
                // Going from 200x100 to 400x300 is a scale of 2 across and 3 down. Inner
                // (100,50,100,50) becomes (200,150,200,150), Child inside it (10,10,50,20) becomes
                // (20,30,100,60), and the shape at (20,30) with size 40x10 moves to (40,90) with
                // size 80x30.
                Container.Size = new Size(400, 300);
                Stretcher.StretchProps(ref Excluded);

                Assert.Equal(new Rectangle(200, 150, 200, 150), Inner.Bounds);
                Assert.Equal(new Rectangle(20, 30, 100, 60), Child.Bounds);
                // The font follows the smaller of the two scales.
                Assert.Equal(20f, Child.Font.Size, 1);
                Assert.Equal(new Point(40, 90), Border.Location);
                Assert.Equal(new Size(80, 30), Border.Size);

                // Back to the recorded size: the recorded layout, not a scaled copy of the last one.
                Container.Size = new Size(200, 100);
                Stretcher.StretchProps(ref Excluded);
                Assert.Equal(new Rectangle(10, 10, 50, 20), Child.Bounds);
                Assert.Equal(10f, Child.Font.Size, 1);
            }
        }
    }
}
