/*
 * Tests the program's options and screens. Covered are saving and loading ScoreboardOptions in the
 * registry, the derived shots-on-goal key type, the choice of display screen type for a layout,
 * team file export and import with a copied logo, and the import of the previous version's
 * settings. Each test instance gets its own registry key and temporary folder from the
 * constructor, and Dispose removes them. The last three tests start the whole program through
 * TestUser and work its forms. Their finally blocks put the registry and the profile back so that
 * later starts see the state they expect.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Microsoft.Win32;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class ProgramClassesTests : IDisposable
    {
        private const string TEST_KEY_PATH = "Software\\Hockey_Scoreboard_Pro.Tests";
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so every instance saves under a key
        /// of its own.
        /// </summary>
        private readonly string m_sKeyPath = TEST_KEY_PATH + "\\ProgramClassesTests " + Guid.NewGuid().ToString("N");
        private readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "ProgramClassesTests " + Guid.NewGuid().ToString("N"));

        public ProgramClassesTests()
        {
            Directory.CreateDirectory(m_sFolder);
        }

        public void Dispose()
        {
            // With false, no exception is thrown when a test never created the key.
            Registry.CurrentUser.DeleteSubKeyTree(m_sKeyPath, false);
            // The recursive delete also removes the team file, the logo and the Imported Files
            // folder made inside.
            Directory.Delete(m_sFolder, true);
        }

        [Fact]
        public void SavedOptionsReadBackByANewInstanceAreEqual()
        {
            // Options of many value kinds are set (text, path, enum, a long from an enum,
            // TimeSpan, Keys, Color, Font, bool and count direction), so the round trip covers
            // each stored type.
            var TheOptions = new ScoreboardOptions();
            TheOptions.Team1.Name.Value = "Eagles";
            TheOptions.Team2.Logo.Value = "C:\\logos\\hawks.png";
            TheOptions.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse;
            TheOptions.ShowAndRunPenaltyCount.Value = (long)ScoreboardOptions.ShowAndRunPenaltyCountEnum.MoreThanTwo;
            TheOptions.TimeShotClockLength1.Value = TimeSpan.FromSeconds(30);
            TheOptions.KeyNewGame.Value = Keys.F5;
            TheOptions.ColorScores.Value = Color.FromArgb(12, 34, 56);
            TheOptions.FontTeam1.Value = new Font("Courier New", 10f, FontStyle.Italic);
            TheOptions.ConfirmNewGame.Value = false;
            TheOptions.PeriodClockDirection.Value = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up;
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, m_sKeyPath, TheOptions).Save();

            var ReadOptions = new ScoreboardOptions();
            // A fresh instance must differ first; otherwise the equality after Load would prove
            // nothing.
            Assert.False(ReadOptions.IsEqual(TheOptions));
            new OptionStorageRegistry.ParentKeyKeyPathOptions(Registry.CurrentUser, m_sKeyPath, ReadOptions).Load();

            Assert.True(ReadOptions.IsEqual(TheOptions));
            Assert.Equal("Eagles", ReadOptions.Team1.Name.Value);
            Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse, ReadOptions.ScoreboardLayout.Value);
            Assert.Equal(Keys.F5, ReadOptions.KeyNewGame.Value);
        }

        [Fact]
        public void ShotsOnGoalKeysCountFoulsOnlyInTheHandballLayoutWithFouls()
        {
            var TheOptions = new ScoreboardOptions();
            int ChangedCount = 0;
            // The key type is derived from two options and never set directly, so the events
            // counted here show when the derived value changes.
            TheOptions.TeamShotsOnGoalKeyTypeChanged += (sender, e) => ChangedCount++;
            // Fouls alone change nothing while the layout is not Handball, so no event is raised
            // and the type stays ShotsOnGoal.
            TheOptions.ScoreboardLayoutHandballShowFouls.Value = true;
            Assert.Equal(ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal, TheOptions.TeamShotsOnGoalKeyType);

            TheOptions.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Handball;
            Assert.Equal(ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls, TheOptions.TeamShotsOnGoalKeyType);
            Assert.Equal(1, ChangedCount);

            // In the Handball layout, turning fouls off brings ShotsOnGoal back and raises the
            // second event.
            TheOptions.ScoreboardLayoutHandballShowFouls.Value = false;
            Assert.Equal(ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.ShotsOnGoal, TheOptions.TeamShotsOnGoalKeyType);
            Assert.Equal(2, ChangedCount);

            // A copy that changes the layout changes the key type of the copy too.
            var Handball = new ScoreboardOptions();
            Handball.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.Handball;
            // Copying from an instance with the Handball layout recomputes the key type of
            // TheOptions.
            TheOptions.Copy(Handball);
            Assert.Equal(ScoreboardOptions.TeamShotsOnGoalKeyTypeEnum.Fouls, TheOptions.TeamShotsOnGoalKeyType);
        }

        /// <summary>
        /// Each row gives the main layout, the hockey sub-layout, the handball sub-layout and the
        /// screen type expected; for example, Handball with TwoPenaltiesMinimal gives
        /// DisplayScreenHandball2PenaltiesMinimal even though the hockey sub-layout is Normal.
        /// </summary>
        [Theory]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Hockey, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal, ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties, typeof(DisplayScreenHockey))]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Hockey, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal, ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties, typeof(DisplayScreenHockeyMinimal))]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Handball, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal, ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenalties, typeof(DisplayScreenHandball2Penalties))]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Handball, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal, ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties, typeof(DisplayScreenHandball3Penalties))]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Handball, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Normal, ScoreboardOptions.ScoreboardLayoutHandballEnum.TwoPenaltiesMinimal, typeof(DisplayScreenHandball2PenaltiesMinimal))]
        [InlineData(ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse, ScoreboardOptions.ScoreboardLayoutHockeyEnum.Minimal, ScoreboardOptions.ScoreboardLayoutHandballEnum.ThreePenalties, typeof(DisplayScreenLacrosse2Penalties))]
        internal void DisplayScreenShowsTheLayoutTheOptionsName(ScoreboardOptions.ScoreboardLayoutEnum Layout, ScoreboardOptions.ScoreboardLayoutHockeyEnum HockeyLayout, ScoreboardOptions.ScoreboardLayoutHandballEnum HandballLayout, Type ExpectedLayout)
        {
            var TheOptions = new ScoreboardOptions();
            TheOptions.ScoreboardLayout.Value = Layout;
            TheOptions.ScoreboardLayoutHockey.Value = HockeyLayout;
            TheOptions.ScoreboardLayoutHandball.Value = HandballLayout;
            // GetLayoutType is static and takes only the options, so the choice is checked without
            // opening a form.
            Assert.Equal(ExpectedLayout, frmDisplayScreen.GetLayoutType(TheOptions));
        }
    
        [Fact]
        public void ExportedTeamImportsWithACopyOfItsLogo()
        {
            string LogoFile = Path.Combine(m_sFolder, "eagles.png");
            // Four bytes are enough, since only their unchanged copy is checked.
            File.WriteAllBytes(LogoFile, new byte[] { 1, 2, 3, 4 });
            var TheTeam = new TeamOptions();
            TheTeam.Name.Value = "Eagles";
            TheTeam.Logo.Value = LogoFile;
            string TeamFile = Path.Combine(m_sFolder, "Eagles.team");
            frmOptions.WriteTeamFile(TeamFile, TheTeam);

            // The name "Home Team" is there to be overwritten by the import.
            var ImportedTeam = new TeamOptions("Home Team");
            var ImportedFiles = new BaseOptionList<StringOption>();
            string ImportFolder = Path.Combine(m_sFolder, "Imported Files");
            // ReadTeamFile fills the given team, puts copied files in ImportFolder and records
            // them in ImportedFiles.
            frmOptions.ReadTeamFile(TeamFile, ImportedTeam, ImportFolder, ImportedFiles);

            Assert.Equal("Eagles", ImportedTeam.Name.Value);
            // The logo now points into ImportFolder instead of the original file, and its
            // extension is kept; the new file name itself is not asserted.
            Assert.Equal(ImportFolder, Path.GetDirectoryName(ImportedTeam.Logo.Value));
            Assert.Equal(".png", Path.GetExtension(ImportedTeam.Logo.Value));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(ImportedTeam.Logo.Value));
            // Exactly one copied file is recorded, and it is the one the logo uses.
            Assert.Equal(ImportedTeam.Logo.Value, Assert.Single(ImportedFiles).Value);
        }

        [Fact]
        public void AFileThatIsNotATeamFileChangesNothing()
        {
            string OtherFile = Path.Combine(m_sFolder, "other.team");
            // The extension matches a team file but the content does not.
            File.WriteAllText(OtherFile, "Eagles");
            var TheTeam = new TeamOptions("Home Team");
            var ImportedFiles = new BaseOptionList<StringOption>();

            // The throw leaves the team and the list as they were, which the next two asserts
            // check, so a bad file does not half-fill a team.
            Assert.Throws<InvalidDataException>(() => frmOptions.ReadTeamFile(OtherFile, TheTeam, m_sFolder, ImportedFiles));
            Assert.Equal("Home Team", TheTeam.Name.Value);
            Assert.Empty(ImportedFiles);
        }

        /// <summary>
        /// The previous version's settings key, which the upgrader reads from.
        /// </summary>
        private const string PREVIOUS_KEY_PATH = "Software\\VB and VBA Program Settings\\Hockey Scoreboard Pro";

        [Fact]
        public void ImportingThePreviousVersionsOptionsFillsTheOptions()
        {
            // The test will not run over existing previous-version settings, since its finally
            // deletes that whole key.
            Assert.Null(Registry.CurrentUser.OpenSubKey(PREVIOUS_KEY_PATH));
            using (var User = new TestUser())
            {
                // The previous version's settings are written once the program runs, so its start
                // does not offer to import them.
                var Scoreboard = User.Start();
                var StartProfile = Scoreboard.CurrentProfile;
                try
                {
                    // Every value is written as a string: the key code and the ARGB colour as
                    // integer text, and the period length as hours, minutes and seconds.
                    Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Text").SetValue("TeamNameHome", "Eagles");
                    Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Key").SetValue("NewGame", ((int)Keys.J).ToString());
                    Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Color").SetValue("Scores", Color.FromArgb(12, 34, 56).ToArgb().ToString());
                    Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Time").SetValue("PeriodLength", "00:15:00");
                    var Upgrader = new OptionsUpgraderHockeyProV2();
                    Assert.True(Upgrader.CanUpgradeFromPreviousVersion());

                    var EditOptions = new ScoreboardOptions();
                    // The import goes into a copy of the running options, so the last assert can
                    // show that the running options were left alone.
                    EditOptions.Copy(Scoreboard.Options);
                    Upgrader.InsertPreviousVersionOptions(EditOptions, Scoreboard, null);

                    Assert.Equal("Eagles", EditOptions.Team1.Name.Value);
                    // Team 2's name is not among the imported keys, so it keeps the value copied
                    // from the running options.
                    Assert.Equal("Visitor Team", EditOptions.Team2.Name.Value);
                    Assert.Equal(Keys.J, EditOptions.KeyNewGame.Value);
                    // Colours are compared by ToArgb because Color equality also compares how a
                    // colour was made, not only its channels.
                    Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), EditOptions.ColorScores.Value.ToArgb());
                    Assert.Equal(TimeSpan.FromMinutes(15), EditOptions.TimePeriodLength.Value);
                    Assert.NotEqual("Eagles", Scoreboard.Options.Team1.Name.Value);
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(PREVIOUS_KEY_PATH, false);
                    // The import also replaced the screens: the next start gets the ones it had.
                    Scoreboard.SetProfile(StartProfile);
                    Scoreboard.SaveProfile();
                    Scoreboard.CloseScoreboardApi();
                }
            }
        }

        [Fact]
        public void TheDisplayScreenSwitchesToTheLayoutChosenInTheOptions()
        {
            using (var User = new TestUser())
            {
                var Scoreboard = User.Start();
                try
                {
                    var DisplayScreen = TestUser.OpenForm<frmDisplayScreen>();
                    // Single fails unless the form holds exactly one layout control.
                    Assert.IsType<DisplayScreenHockey>(DisplayScreen.Controls.OfType<ScoreboardScreenControlBase>().Single());

                    ChooseLayoutInTheOptions(Scoreboard, "rbScoreboardLayoutLacrosse");
                    Assert.Equal(ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse, Scoreboard.Options.ScoreboardLayout.Value);
                    Assert.IsType<DisplayScreenLacrosse2Penalties>(DisplayScreen.Controls.OfType<ScoreboardScreenControlBase>().Single());

                    // Back to the layout the other tests' starts expect.
                    ChooseLayoutInTheOptions(Scoreboard, "rbScoreboardLayoutHockey");
                    Assert.IsType<DisplayScreenHockey>(DisplayScreen.Controls.OfType<ScoreboardScreenControlBase>().Single());
                }
                finally
                {
                    Scoreboard.CloseScoreboardApi();
                }
            }
        }

        /// <summary>
        /// Opens the options from the control screen, picks the layout's button and presses OK.
        /// </summary>
        private static void ChooseLayoutInTheOptions(HockeyScoreboardPro Scoreboard, string TheLayoutButton)
        {
            // The options are opened from the control screen, wrapped as ShowOptions takes it.
            Scoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(TestUser.OpenForm<frmControlScreen>()));
            var OptionsForm = TestUser.OpenForm<frmOptions>();
            ((RadioButton)TestUser.Find(OptionsForm, TheLayoutButton)).Checked = true;
            ((Button)TestUser.Find(OptionsForm, "btnOk")).PerformClick();
            // OK closes the options form, and waiting for that makes the caller's next assert see
            // the chosen layout already applied.
            Assert.True(TestUser.WaitFor(() => TestUser.OpenForm<frmOptions>() == null));
        }

        [Fact]
        public void TheFirstStartImportsThePreviousVersionsOptionsTheUserPicks()
        {
            // The current program's own settings key; deleting it makes the start a first start.
            const string PROGRAM_KEY_PATH = "Software\\VB and VBA Program Settings\\Hockey Scoreboard Pro v3";
            Assert.Null(Registry.CurrentUser.OpenSubKey(PREVIOUS_KEY_PATH));
            // No saved options (nor game) make a first start.
            Registry.CurrentUser.DeleteSubKeyTree(PROGRAM_KEY_PATH, false);
            Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Text").SetValue("TeamNameHome", "Eagles");
            Registry.CurrentUser.CreateSubKey(PREVIOUS_KEY_PATH + "\\Time").SetValue("PeriodLength", "00:15:00");
            using (var User = new TestUser())
            {
                HockeyScoreboardPro Scoreboard = null;
                try
                {
                    Scoreboard = User.Start();
                    // Answered holds the texts of the messages TestUser answered, so this checks
                    // that the start offered the import from the previous version.
                    Assert.Contains(User.Answered, TheText => TheText.Contains("Hockey Scoreboard Pro v2") && TheText.Contains("Import"));
                    Assert.Equal("Eagles", Scoreboard.Options.Team1.Name.Value);
                    // The period clock starts at the imported length.
                    Assert.Equal(TimeSpan.FromMinutes(15), Scoreboard.PeriodTimeController.CurrentTime);
                    // The options screen then opens for the user to look through the imported
                    // options, after two messages: imported, and please look through them.
                    Assert.True(TestUser.WaitFor(() => User.Answered.Count(TheText => TheText == "OK") == 2));
                    Assert.NotNull(TestUser.OpenForm<frmOptions>());
                }
                finally
                {
                    // Scoreboard stays null when Start throws, hence the null-conditional call.
                    Scoreboard?.CloseScoreboardApi();
                    Registry.CurrentUser.DeleteSubKeyTree(PREVIOUS_KEY_PATH, false);
                    // The import replaced the screens too: the next start is a first start again.
                    Registry.CurrentUser.DeleteSubKeyTree(PROGRAM_KEY_PATH, false);
                }
            }
        }
    }
}
