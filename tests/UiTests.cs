using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.PenaltyComponents;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class UiTests
    {
        /// <summary>
        /// The control screen stretches the penalty lists but not their parts: a list scales its
        /// LEDs and buttons with its own size, so full screen they grow and below the designed
        /// size the LEDs do not run into the buttons or past the list's width.
        /// </summary>
        [Fact]
        public void PenaltyListScalesItsRowsWithItsSize()
        {
            using (var TheForm = new Form())
            {
                var TheControl = new PenaltyListControl() { Size = new Size(335, 170) };
                TheForm.Controls.Add(TheControl);
                TheControl.PenaltyListController = new PenaltyList().GetExternalController();
                TheControl.PenaltyListController.AddPenalty(new PenaltyData() { PlayerNumber = "12", PenaltyTime = TimeSpan.FromMinutes(2) });
                Panel Rows = TheControl.Controls.OfType<Panel>().Single(p => p.AutoScroll);
                LEDTime TheLed = Rows.Controls.OfType<LEDTime>().Single();
                Button FirstButton = Rows.Controls.OfType<Button>().First();
                Size LedSize = TheLed.Size;

                TheControl.Size = new Size(670, 340);
                Assert.InRange(TheLed.Width, 2 * LedSize.Width - 1, 2 * LedSize.Width + 1);
                Assert.InRange(TheLed.Height, 2 * LedSize.Height - 1, 2 * LedSize.Height + 1);

                TheControl.Size = new Size(250, 127);
                Assert.True(TheLed.Right <= FirstButton.Left);
                Assert.True(Rows.Controls.Cast<Control>().All(c => c.Right <= Rows.Width));
            }
        }
    }
}
