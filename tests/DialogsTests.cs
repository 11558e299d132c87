using System.Drawing;
using System.Linq;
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

        /// <summary>
        /// Each colour select of the options shows its Change button within the size the
        /// options form gives it.
        /// </summary>
        [Fact]
        public void ColorSelectsShowTheirChangeButtonInTheSizeOfTheOptionsForm()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                try
                {
                    Scoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(TestUser.OpenForm<frmControlScreen>()));
                    var OptionsForm = TestUser.OpenForm<frmOptions>();
                    var TheColorsTab = (TabPage)TestUser.Find(OptionsForm, "tabColors");
                    ((TabControl)TheColorsTab.Parent).SelectedTab = TheColorsTab;
                    var TheSelects = TestUser.AllControls(OptionsForm).OfType<ColorSelect>().ToList();
                    Assert.Equal(19, TheSelects.Count);
                    foreach (var TheSelect in TheSelects)
                    {
                        var TheButton = TestUser.AllControls(TheSelect).OfType<Button>().Single();
                        Assert.True(new Rectangle(Point.Empty, TheSelect.ClientSize).Contains(TheButton.Bounds), TheSelect.Name + " " + TheButton.Bounds + TheSelect.ClientSize);
                    }
                    ((Button)TestUser.Find(OptionsForm, "btnCancel")).PerformClick();
                    Assert.True(TestUser.WaitFor(() => TestUser.OpenForm<frmOptions>() == null));
                }
                finally
                {
                    Scoreboard.CloseScoreboardApi();
                }
            }
        }

        /// <summary>
        /// A score cleared with the correction's clear button and typed back is set, even when
        /// it is the number the box had before.
        /// </summary>
        [Fact]
        public void CorrectionSetsAScoreTypedBackAfterTheClearButton()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                try
                {
                    Scoreboard.Team1ScoreController.SetValue(3);
                    using (var TheCorrectionForm = new frmCorrection { Scoreboard = Scoreboard })
                    {
                        TheCorrectionForm.Show();
                        TestUser.AllControls(TheCorrectionForm.nsLeftScore).OfType<Button>().Single().PerformClick();
                        TestUser.AllControls(TheCorrectionForm.nsLeftScore).OfType<NumericUpDown>().Single().Text = "3";
                        TheCorrectionForm.btnLeftScoreSet.PerformClick();
                        Assert.False(Scoreboard.Team1ScoreController.IsEmpty);
                        Assert.Equal(3L, Scoreboard.Team1ScoreController.Value);
                    }
                }
                finally
                {
                    Scoreboard.CloseScoreboardApi();
                }
            }
        }
    }
}
