using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class DialogsTests
    {
        /// <summary>
        /// The designers of the options and correction dialogs bracket their number, time and
        /// relay selects with ISupportInitialize.BeginInit/EndInit; a select without it stops
        /// the dialog from opening.
        /// </summary>
        [Fact]
        public void OptionsAndCorrectionDialogsAreBuilt()
        {
            using (var TheOptionsForm = new frmOptions())
            using (var TheCorrectionForm = new frmCorrection())
            {
                Assert.NotNull(TheOptionsForm.tsPeriodLength);
                Assert.NotNull(TheCorrectionForm.nsLeftScore);
            }
        }

        /// <summary>
        /// Auto-sized selects (the correction dialog's numbers, the options' top-of-scoreboard
        /// content) must be as large as their parts, or they shrink to nothing.
        /// </summary>
        [Fact]
        public void AutoSizedSelectsFitTheirParts()
        {
            using (var TheContentSelect = new GALRARIX.OptionsModularUI.ContentDisplaySelect { HeaderText = "Top", MessageLabel = "Title:" })
            {
                Size Preferred = TheContentSelect.GetPreferredSize(Size.Empty);
                Assert.True(Preferred.Width >= 290 && Preferred.Height >= 24, "content " + Preferred);
            }
            using (var TheSelect = new NumberSelect { BoxWidth = 32, CanClear = true, ShowClearButton = true })
            {
                Size Preferred = TheSelect.GetPreferredSize(Size.Empty);
                Assert.True(Preferred.Width >= 32 + SystemInformation.VerticalScrollBarWidth + TheSelect.ButtonWidth, "width " + Preferred.Width);
                Assert.True(Preferred.Height >= 20, "height " + Preferred.Height);
            }
        }
    }
}
