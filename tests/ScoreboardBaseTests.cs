/*
 * Tests the network scoreboard base: saving and loading the profile, screen forms opened from it,
 * closing rules, profile replacement, full-screen flipping and saving the scoreboard's state.
 * TestScoreboard is a minimal subclass: two screen groups that both show ScreenForm, an empty
 * Launch, no options, and a profile key path read from a static field. The constructor points that
 * field at a key named with a new GUID, and Dispose deletes the whole tree under it. xUnit runs
 * the tests of one class one after another, so the static field is never read by two tests at
 * once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboard;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.PenaltyComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.TimeComponents;
using Microsoft.Win32;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
	public class ScoreboardBaseTests : IDisposable
	{

		internal class ScreenForm : BaseScoreboardForm
		{
			/// <summary>
			/// Public so tests can check that the form was built with the scoreboard that opened
			/// it.
			/// </summary>
			public BaseNetworkScoreboard Scoreboard;

			public ScreenForm(BaseNetworkScoreboard TheScoreboard)
			{
				Scoreboard = TheScoreboard;
			}
		}

		/// <summary>
		/// A scoreboard with two screen groups, "a" and "b", both in the default profile.
		/// </summary>
		internal class TestScoreboard : BaseNetworkScoreboard
		{
			public static string ProfileKeyPath;

			/// <summary>
			/// Left empty so that instantiating starts nothing; the tests open the screens
			/// themselves through OpenScreens.
			/// </summary>
			protected override void Launch()
			{
			}

			public bool OpenScreens()
			{
				// Exposes the protected OpenProfileScreens; the tests assert its result is true.
				return OpenProfileScreens();
			}

			public override string ProgramName
			{
				get { return "Test Scoreboard"; }
			}

			protected override RegistryKey ProfileRegistryParentKey
			{
				get { return Registry.CurrentUser; }
			}

			protected override string ProfileRegistryKeyPath
			{
				get { return ProfileKeyPath; }
			}

			protected override ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
			{
				// Group "A" holds screen type id "a" and group "B" holds "b"; each has a single
				// type that opens a ScreenForm.
				return new ProfileScreenTypeGroupList(new[]
				{
					new ProfileScreenTypeGroup("A", "", new[] { new ProfileScreenType("a", "Default", typeof(ScreenForm)) }),
					new ProfileScreenTypeGroup("B", "", new[] { new ProfileScreenType("b", "Default", typeof(ScreenForm)) })
				});
			}

			protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile()
			{
				// Both ids are listed, so the default profile enables both groups, as the first
				// test checks.
				return new[] { "a", "b" };
			}

			protected override IBaseOptionStructure ScoreboardOptions
			{
				get { return null; }
			}

			public ProfileScreenTypeGroup Group(string TheName)
			{
				// Any name other than "A" returns index 1, group B.
				return ProfileScreenTypeGroups.ProfileScreenTypeGroups[TheName == "A" ? 0 : 1];
			}
		}

		// Each test has a key of its own: Mono's registry fails on a key deleted and made again.
		string TestKeyPath = "Software\\Hockey_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");
		/// <summary>
		/// The state key lives under the same test key, so Dispose removes it too.
		/// </summary>
		string StateKeyPath;

		public ScoreboardBaseTests()
		{
			// This must be set before any instance is made, because every TestScoreboard reads
			// this path.
			TestScoreboard.ProfileKeyPath = TestKeyPath + "\\Profile";
			StateKeyPath = TestKeyPath + "\\State";
		}

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(TestKeyPath, false);
		}

		[Fact]
		public void DefaultProfileIsSavedOnFirstStartAndReadBackOnTheNext()
		{
			TestScoreboard oFirst = BaseScoreboard.InstantiateScoreboard<TestScoreboard>(null);
			// The first instantiation writes the default profile to the registry.
			Assert.NotNull(Registry.CurrentUser.OpenSubKey(TestScoreboard.ProfileKeyPath));
			Assert.True(oFirst.IsProfileScreenTypeGroupEnabled(oFirst.Group("A")));
			Assert.True(oFirst.IsProfileScreenTypeGroupEnabled(oFirst.Group("B")));

			oFirst.SetProfileScreenTypeGroupEnabled(oFirst.Group("A"), false);
			// Screen B's new bounds exist only in memory until SaveProfile writes them and group
			// A's change to the key.
			oFirst.CurrentProfile.FindProfileScreen(oFirst.Group("B")).FormState.CurrentBounds = new Rectangle(10, 20, 300, 200);
			oFirst.SaveProfile();

			// A second instance reads the same key, so these asserts prove that both changes were
			// saved and loaded.
			TestScoreboard oNext = BaseScoreboard.InstantiateScoreboard<TestScoreboard>(null);
			Assert.False(oNext.IsProfileScreenTypeGroupEnabled(oNext.Group("A")));
			Assert.True(oNext.IsProfileScreenTypeGroupEnabled(oNext.Group("B")));
			Assert.Equal(new Rectangle(10, 20, 300, 200), oNext.CurrentProfile.FindProfileScreen(oNext.Group("B")).FormState.CurrentBounds);
		}

		[Fact]
		public void ScreensAreCreatedFromTheirTypeAndCloseWithTheScoreboard()
		{
			TestScoreboard oScoreboard = BaseScoreboard.InstantiateScoreboard<TestScoreboard>(null);
			bool Closed = false;
			oScoreboard.ScoreboardClosed += (sender, e) => Closed = true;

			Assert.True(oScoreboard.OpenScreens());
			ProfileScreen oScreenA = oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("A"));
			ScreenForm oFormA = Assert.IsType<ScreenForm>(oScoreboard.GetScreenForm(oScreenA));
			Assert.Same(oScoreboard, oFormA.Scoreboard);
			Assert.True(oFormA.Visible);
			// The form and its profile screen share one FormState object, so a change made through
			// either is seen by the other.
			Assert.Same(oScreenA.FormState, oFormA.FormState);

			// Hiding a screen in the profile closes its form without closing the scoreboard.
			oScoreboard.SetProfileScreenTypeGroupEnabled(oScoreboard.Group("A"), false);
			Assert.True(oFormA.IsClosing);
			Assert.Null(oScoreboard.GetScreenForm(oScreenA));
			Assert.False(Closed);

			// Closing the last screen by hand closes the scoreboard.
			ProfileScreen oScreenB = oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("B"));
			// Screen B is the last one shown, since A was hidden above.
			oScoreboard.GetScreenForm(oScreenB).Close();
			Assert.True(Closed);
		}

		[Fact]
		public void ScreenClosingClosesTheScoreboardAndItsOtherScreens()
		{
			TestScoreboard oScoreboard = BaseScoreboard.InstantiateScoreboard<TestScoreboard>(null);
			bool Closed = false;
			oScoreboard.ScoreboardClosed += (sender, e) => Closed = true;
			oScoreboard.OpenScreens();
			BaseScoreboardForm oFormB = oScoreboard.GetScreenForm(oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("B")));

			bool Cancel = false;
			// Cancel stays false, so the close goes ahead and also closes and disposes form B.
			oScoreboard.FormClosing(ref Cancel, false);

			Assert.False(Cancel);
			Assert.True(Closed);
			Assert.True(oFormB.IsClosing);
			Assert.True(oFormB.IsDisposed);
		}

		[Fact]
		public void ReplacingTheProfileKeepsTheFormOfAScreenTypeStillShown()
		{
			TestScoreboard oScoreboard = BaseScoreboard.InstantiateScoreboard<TestScoreboard>(null);
			oScoreboard.OpenScreens();
			BaseScoreboardForm oFormA = oScoreboard.GetScreenForm(oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("A")));
			BaseScoreboardForm oFormB = oScoreboard.GetScreenForm(oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("B")));

			// Screen a stays enabled with new bounds and screen b is disabled.
			ReplaceProfileScreenList oReplaceProfileScreens = new ReplaceProfileScreenList
			{
				new ReplaceProfileScreen { ScreenTypeId = "a", Enabled = true, FormStateMode = FormState.FormStateModeEnum.Interactive, CurrentBounds = new Rectangle(5, 5, 200, 100) },
				new ReplaceProfileScreen { ScreenTypeId = "b", Enabled = false }
			};
			oScoreboard.ReplaceCurrentProfile(oReplaceProfileScreens);

			ProfileScreen oScreenA = oScoreboard.CurrentProfile.FindProfileScreen(oScoreboard.Group("A"));
			// The form for screen a is kept instead of being made again, and it now holds the
			// FormState of the new profile's screen.
			Assert.Same(oFormA, oScoreboard.GetScreenForm(oScreenA));
			Assert.Same(oScreenA.FormState, oFormA.FormState);
			Assert.True(oFormB.IsClosing);
			Assert.False(oScoreboard.IsProfileScreenTypeGroupEnabled(oScoreboard.Group("B")));
			// Closes the remaining form so it does not outlive the test.
			oScoreboard.DoCloseScoreboardProcess();
		}

		[Fact]
		public void FullScreenFillsTheDisplayAndFlipsBackToTheWindow()
		{
			using (ScreenForm oForm = new ScreenForm(null))
			{
				// The bounds are set before Show, and the next assert checks that Show applies
				// them.
				oForm.FormState = new FormState { CurrentBounds = new Rectangle(40, 30, 320, 240) };
				oForm.Show();
				Assert.Equal(new Rectangle(40, 30, 320, 240), oForm.Bounds);

				oForm.FlipFullScreen();
				Assert.True(oForm.FormState.IsFullScreen);
				Assert.Equal(FormBorderStyle.None, oForm.FormBorderStyle);
				Assert.Equal(Screen.FromControl(oForm).Bounds, oForm.Bounds);
				// CurrentBounds keeps the window bounds while full screen, so the second flip
				// restores 40, 30, 320, 240.
				Assert.Equal(new Rectangle(40, 30, 320, 240), oForm.FormState.CurrentBounds);

				oForm.FlipFullScreen();
				Assert.False(oForm.FormState.IsFullScreen);
				Assert.Equal(FormBorderStyle.Sizable, oForm.FormBorderStyle);
				Assert.Equal(new Rectangle(40, 30, 320, 240), oForm.Bounds);
			}
		}

		[Fact]
		public void StateSaverPutsBackTheSavedPeriodTimeScorePenaltiesAndGoal()
		{
			Clock oPeriodTime = new Clock();
			NumberContainer oScore = new NumberContainer();
			Possession oGoal = new Possession();
			PenaltyList oPenalties = new PenaltyList();
			ScoreboardStateSaver oSaver = new ScoreboardStateSaver();
			// Each component is registered under a name of its own, and SaveScoreboardState and
			// LoadScoreboardState cover only registered components.
			oSaver.RegisterClock("PeriodTime", oPeriodTime);
			oSaver.RegisterNumber("Team1Score", oScore);
			oSaver.RegisterPossession("Goal", oGoal);
			oSaver.RegisterPenaltyList("Team1Penalties", oPenalties);

			// 754.3 seconds is not a whole number of seconds, so the round trip also checks the
			// fraction.
			oPeriodTime.CurrentTime = TimeSpan.FromSeconds(754.3);
			oScore.Value = 3;
			oGoal.Value = Possession.PossessionEnum.Team2;
			oPenalties.GetExternalController().AddPenalty(new PenaltyData { PlayerNumber = "17", PenaltyTime = TimeSpan.FromSeconds(95) });
			// An empty time is a state of its own, distinct from a time of zero.
			oPenalties.GetExternalController().AddPenalty(new PenaltyData { PlayerNumber = "4", PenaltyTimeEmpty = true });
			OptionStorageRegistry.ParentKeyKeyPath oStorage = new OptionStorageRegistry.ParentKeyKeyPath(Registry.CurrentUser, StateKeyPath);
			oStorage.SaveOptions(oSaver.SaveScoreboardState());

			// Every value is changed and a different penalty is put in, so the asserts can only
			// pass if loading replaced them; a count of 2 shows that penalty 99 is gone.
			oPeriodTime.CurrentTime = TimeSpan.FromMinutes(20);
			oScore.Value = 0;
			oGoal.Value = Possession.PossessionEnum.None;
			oPenalties.RemoveAllPenalties();
			oPenalties.GetExternalController().AddPenalty(new PenaltyData { PlayerNumber = "99", PenaltyTime = TimeSpan.FromMinutes(5) });
			// Loading runs in three steps: a state structure is built from the saver, filled from
			// the registry, and then applied to the components.
			ScoreboardStateMain oState = new ScoreboardStateMain(oSaver);
			oStorage.LoadOptions(oState);
			oSaver.LoadScoreboardState(oState);

			Assert.Equal(TimeSpan.FromSeconds(754.3), oPeriodTime.CurrentTime);
			Assert.Equal(3, oScore.Value);
			Assert.Equal(Possession.PossessionEnum.Team2, oGoal.Value);
			PenaltyList.ExternalController oPenaltiesController = oPenalties.GetExternalController();
			Assert.Equal(2, oPenaltiesController.PenaltyCount);
			Assert.Equal("17", oPenaltiesController[0].PlayerNumberController.Value);
			Assert.Equal(TimeSpan.FromSeconds(95), oPenaltiesController[0].PenaltyTimeController.CurrentTime);
			Assert.Equal("4", oPenaltiesController[1].PlayerNumberController.Value);
			Assert.True(oPenaltiesController[1].PenaltyTimeController.IsEmpty);
			// The flag is back to false once loading has finished.
			Assert.False(oSaver.LoadingScoreboardState);
		}
	}
}
