using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.PenaltyComponents;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class ScreensTests
    {
        /// <summary>
        /// Automatic scaling (a font or DPI other than designed) moves the clocks; the expiration
        /// border, a shape, must move with them or it is drawn behind the shot clock.
        /// </summary>
        [Fact]
        public void ShotClockScreenScalesItsExpirationBorderWithTheClocks()
        {
            using (var TheScreen = new frmShotClockLandscape())
            {
                Point ClockLocation = TheScreen.ledtShotClock.Location;
                Rectangle Border = new Rectangle(TheScreen.shpShotClockBorder.Location, TheScreen.shpShotClockBorder.Size);
                TheScreen.Scale(new SizeF(2f, 2f));
                Assert.Equal(new Point(ClockLocation.X * 2, ClockLocation.Y * 2), TheScreen.ledtShotClock.Location);
                Assert.Equal(new Rectangle(Border.X * 2, Border.Y * 2, Border.Width * 2, Border.Height * 2), new Rectangle(TheScreen.shpShotClockBorder.Location, TheScreen.shpShotClockBorder.Size));
            }
        }

        /// <summary>
        /// The times typed into the penalty dialog are the penalty's time, even when the boxes
        /// have not taken the typed text in as their value yet.
        /// </summary>
        [Fact]
        public void PenaltyDialogAddsTheTypedTime()
        {
            using (var TheList = new PenaltyListControl())
            {
                Type DialogType = typeof(PenaltyListControl).GetNestedType("PenaltyDialog", BindingFlags.NonPublic);
                var TheData = new PenaltyData();
                using (var TheDialog = (Form)Activator.CreateInstance(DialogType, TheList, TheData))
                {
                    foreach (string BoxName in new[] { "m_oMinutes", "m_oSeconds" })
                    {
                        var TheBox = (NumericUpDown)DialogType.GetField(BoxName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TheDialog);
                        TheBox.Controls.OfType<TextBox>().First().Text = "2";
                    }
                    DialogType.GetMethod("GetData").Invoke(TheDialog, new object[] { TheData });
                }
                Assert.Equal(new TimeSpan(0, 2, 2), TheData.PenaltyTime);
            }
        }
    }
}
