/*
 * Exercises a scoreboard whose screens are split between this computer and another one. The other
 * side is played by a loopback TCP listener on a background thread that hands the connection to
 * BaseNetworkScoreboard.MainNetworked. Each test gets its own registry profile key, so
 * NetScoreboard instances within one test share a saved profile. Tests drive screens through the
 * real selector and wizards, then poll with WaitFor, which pumps messages so BeginInvoke calls and
 * network updates on this thread can run. Covered are state, options and actions crossing each
 * way, penalty and timeout syncing, the program's own control screen, and how screen destinations
 * are parsed and saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboard;
using GALRARIX.NetworkScoreboardCommon;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.PenaltyComponents;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.TimeComponents;
using Microsoft.Win32;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
	/// <summary>
	/// xUnit builds one instance per test, so the constructor and Dispose bracket each test with
	/// its own registry key.
	/// </summary>
	public class NetworkTests : IDisposable
	{
		/// <summary>
		/// One string option whose value is checked on the other computer after
		/// ScoreboardOptionsSend.
		/// </summary>
		internal class NetOptions : BaseOptionStructure
		{
			public StringOption Title { get; } = new StringOption("Home");
		}

		/// <summary>
		/// The constructor ignores the scoreboard; the form only has to open and close for screens
		/// "a" and "b".
		/// </summary>
		internal class ScreenForm : BaseScoreboardForm
		{
			public ScreenForm(BaseNetworkScoreboard TheScoreboard)
			{
			}
		}

		/// <summary>
		/// Registered as network state in Launch, so its value reaches the other computer without
		/// going through the state saver.
		/// </summary>
		internal enum ClockSourceEnum
		{
			Period,
			Timeout
		}

		/// <summary>
		/// A scoreboard whose game is a score, a clock and penalties, with one [NetworkAction] and
		/// a timeout that is not saved; screen "a" stays here and screen "b" goes to another
		/// computer.
		/// </summary>
		internal class NetScoreboard : BaseNetworkScoreboard
		{
			/// <summary>
			/// Static so the constructor can set it before any instance exists; every NetScoreboard
			/// in a test reads its profile from this one path, which is how a second instance sees
			/// what the first one saved.
			/// </summary>
			public static string ProfileKeyPath;
			/// <summary>
			/// Set by the instance that MainNetworked launches in Remote mode, so the test thread
			/// can reach the scoreboard started over the connection.
			/// </summary>
			public static NetScoreboard Remote;

			public NumberContainer m_oScore = new NumberContainer();
			public Clock m_oTime = new Clock();
			public PenaltyList m_oPenalties = new PenaltyList();
			public Clock m_oTimeout = new Clock();
			public EnumValueGeneric<ClockSourceEnum> m_oClockSource = new EnumValueGeneric<ClockSourceEnum>();
			NetOptions m_oOptions;
			ScoreboardStateSaver m_oScoreboardStateSaver;
			NetworkActionSender m_oActionSender;
			/// <summary>
			/// Counts only runs of AddGoals' body on this instance, showing which side an action
			/// ran on.
			/// </summary>
			public int LocalActionRuns;
			public int OptionsReceived;

			protected override void Launch()
			{
				m_oOptions = new NetOptions();
				// The sender is created before the Remote branch below calls AddGoals, which needs
				// it.
				m_oActionSender = new NetworkActionSender(this);
				m_oScoreboardStateSaver = new ScoreboardStateSaver();
				m_oScoreboardStateSaver.RegisterNumber("Score", m_oScore);
				m_oScoreboardStateSaver.RegisterClock("Time", m_oTime);
				m_oScoreboardStateSaver.RegisterPenaltyList("Penalties", m_oPenalties);
				// Score, Time and Penalties go through the state saver; these two are network
				// state only.
				RegisterNetworkState("ClockSource", m_oClockSource);
				RegisterNetworkState("Timeout", m_oTimeout);
				// Later checks show neither effect returns to the main scoreboard: the main score
				// goes from 5 to 7, not 107, and the main clock stays running.
				if (LaunchMode == LaunchModeEnum.Remote)
				{
					// As the program does: an action while starting, and a clock stopped
					// whenever its time is set. Over there both follow from the main
					// scoreboard's state and must not go back to it.
					AddGoals(100);
					m_oTime.TimeChanged += (sender, NewTime) => m_oTime.GetExternalController().StopRunning();
					// The remote opens only the screens assigned to it; the first test expects
					// just "b".
					OpenProfileScreens();
					Remote = this;
				}
			}

			[NetworkAction]
			public void AddGoals(long TheGoals)
			{
				// SendActionForCaller returns true when the call was forwarded, so the body below
				// runs only where it was not; the first test sees LocalActionRuns 1 on the main
				// and 0 on the remote.
				if (m_oActionSender.SendActionForCaller(TheGoals))
					return;
				LocalActionRuns++;
				m_oScore.Value += TheGoals;
			}

			/// <summary>
			/// Exposes the protected OpenProfileScreens to the tests.
			/// </summary>
			public bool OpenScreens()
			{
				return OpenProfileScreens();
			}

			public NetOptions Options
			{
				get { return m_oOptions; }
			}

			protected override void ScoreboardOptionsReceived()
			{
				OptionsReceived++;
			}

			public override string ProgramName
			{
				get { return "Net Test Scoreboard"; }
			}

			protected override RegistryKey ProfileRegistryParentKey
			{
				// Profiles are stored under HKEY_CURRENT_USER at ProfileKeyPath, inside the test's
				// own key.
				get { return Registry.CurrentUser; }
			}

			protected override string ProfileRegistryKeyPath
			{
				get { return ProfileKeyPath; }
			}

			protected override ProfileScreenTypeGroupList GetProfileScreenTypeGroups()
			{
				// Two groups with one screen type each; the type IDs "a" and "b" are what the
				// tests compare and what the default profile lists.
				return new ProfileScreenTypeGroupList(new[]
				{
					new ProfileScreenTypeGroup("A", "", new[] { new ProfileScreenType("a", "Default", typeof(ScreenForm)) }),
					new ProfileScreenTypeGroup("B", "", new[] { new ProfileScreenType("b", "Default", typeof(ScreenForm)) })
				});
			}

			protected override string[] GetProfileScreenTypeGroupIdsForDefaultProfile()
			{
				return new[] { "a", "b" };
			}

			protected override IBaseOptionStructure ScoreboardOptions
			{
				get { return m_oOptions; }
			}
		}

		/// <summary>
		/// A GUID in "N" form is 32 hex digits without hyphens, giving every test instance a
		/// distinct key under Software.
		/// </summary>
		string TestKeyPath = "Software\\Hockey_Scoreboard_Pro.Tests." + Guid.NewGuid().ToString("N");

		public NetworkTests()
		{
			NetScoreboard.ProfileKeyPath = TestKeyPath + "\\Profile";
			// Cleared so that waiting for Remote != null waits for this test's remote, not one
			// left over from an earlier test.
			NetScoreboard.Remote = null;
		}

		public void Dispose()
		{
			// Passing false means no exception is thrown when no profile was ever written under
			// the key.
			Registry.CurrentUser.DeleteSubKeyTree(TestKeyPath, false);
		}

		/// <summary>
		/// Pumps this thread's messages until TheCondition holds; false after 10 seconds.
		/// </summary>
		private static bool WaitFor(Func<bool> TheCondition)
		{
			// The condition is tested before the timeout, so one already true returns at once;
			// Application.DoEvents runs pending messages on this thread, including BeginInvoke
			// calls queued to forms it owns.
			Stopwatch oStopwatch = Stopwatch.StartNew();
			while (!TheCondition())
			{
				if (oStopwatch.ElapsedMilliseconds > 10000)
					return false;
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		/// <summary>
		/// The other computer's side on a loopback port: answers Initialize, starts the named
		/// scoreboard type through MainNetworked and hands it the messages. TheStartMessage[0]
		/// gets the StartScoreboard message.
		/// </summary>
		private static void ServeOneScoreboard(TcpListener TheListener, MessageStartScoreboard[] TheStartMessage)
		{
			using (TcpClient oClient = TheListener.AcceptTcpClient())
			{
				// UTF-8 without a byte order mark, so the first line read or written carries no
				// BOM; AutoFlush sends each WriteLine at once.
				StreamReader oReader = new StreamReader(oClient.GetStream(), new UTF8Encoding(false));
				StreamWriter oWriter = new StreamWriter(oClient.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
				// Handed to MainNetworked as well as used in this loop, so writes are serialized
				// by the lock; a null line closes the client instead of writing.
				Action<string> oSend = sLine =>
				{
					lock (oWriter)
					{
						// As the host does, a line for a main scoreboard that has gone is dropped.
						try
						{
							if (sLine == null)
								oClient.Close();
							else
								oWriter.WriteLine(sLine);
						}
						catch (ObjectDisposedException)
						{
						}
					}
				};
				Action<string> oReceive = null;
				try
				{
					string sLine;
					// Until StartScoreboard arrives, each line is parsed as a message; after it,
					// every line goes unparsed to the callback MainNetworked returned.
					while ((sLine = oReader.ReadLine()) != null)
					{
						if (oReceive != null)
						{
							oReceive(sLine);
							continue;
						}
						NetworkMessage oMessage = NetworkMessageText.FromLine(sLine);
						if (oMessage.MessageType == NetworkMessage.MessageTypeEnum.Initialize)
							oSend(NetworkMessageText.ToLine(new NetworkMessage { MessageType = NetworkMessage.MessageTypeEnum.Initialize, Data = new MessageInitialize { ProgramName = "Test Host" } }));
						else if (oMessage.MessageType == NetworkMessage.MessageTypeEnum.StartScoreboard)
						{
							TheStartMessage[0] = (MessageStartScoreboard)oMessage.Data;
							// The type is looked up in the test assembly first, then in the
							// program's assembly, so both NetScoreboard and the real program can
							// be started here.
							oReceive = BaseNetworkScoreboard.MainNetworked(typeof(NetScoreboard).Assembly.GetType(TheStartMessage[0].TypeFullName) ?? typeof(HockeyScoreboardPro).Assembly.GetType(TheStartMessage[0].TypeFullName), oSend);
						}
					}
				}
				catch (IOException)
				{
				}
				// A null line tells the started scoreboard that the connection has ended, whether
				// by end of stream or by an IOException.
				if (oReceive != null)
					oReceive(null);
			}
		}

		[Fact]
		public void ScreenOnAnotherComputerShowsTheMainStateAndSendsItsActionsBack()
		{
			// Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
			TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
			oListener.Start();
			int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
			// A one-element array lets the host thread hand the StartScoreboard message back to
			// the test.
			MessageStartScoreboard[] oStartMessage = new MessageStartScoreboard[1];
			Thread oHost = new Thread(() => ServeOneScoreboard(oListener, oStartMessage)) { IsBackground = true };
			oHost.Start();
			try
			{
				NetScoreboard oMain = BaseScoreboard.InstantiateScoreboard<NetScoreboard>(null);
				Assert.True(oMain.OpenScreens());

				// The user replaces screen "b" in the screen selector's wizard, typing the other
				// computer's address; its window here closes.
				BaseScoreboardForm oLocalFormB = oMain.GetScreenForm(oMain.CurrentProfile.ProfileScreens[1]);
				Form oOptionsForm = new Form();
				ProfileScreenSelector oSelector = new ProfileScreenSelector();
				oOptionsForm.Controls.Add(oSelector);
				oSelector.Scoreboard = oMain;
				oOptionsForm.Show();
				// (The size/position wizard of screen "a" ends with Done.)
				oSelector.Controls[0].Controls.OfType<Button>().First(oButton => oButton.Text == "Size/Position...").PerformClick();
				Form oSizePositionWizard = Application.OpenForms.Cast<Form>().First(oForm => oForm.Text == "Size/Position");
				oSizePositionWizard.AcceptButton.PerformClick();
				Assert.True(oSizePositionWizard.IsDisposed);
				// ElementAt(1) picks the second Change button, the one for screen "b".
				Button btnChangeB = oSelector.Controls[0].Controls.OfType<Button>().Where(oButton => oButton.Text == "Change...").ElementAt(1);
				ChangeScreen(btnChangeB, "127.0.0.1:" + iPort);
				ProfileScreen oScreenB = oMain.CurrentProfile.ProfileScreens[1];
				Assert.Equal("127.0.0.1", oScreenB.ScreenDestination.Host);
				Assert.Equal(iPort, oScreenB.ScreenDestination.Port);
				Assert.True(oLocalFormB.IsDisposed);

				// The other computer starts this type and opens only screen "b"; the main
				// scoreboard opened only "a".
				Assert.True(WaitFor(() => NetScoreboard.Remote != null));
				NetScoreboard oRemote = NetScoreboard.Remote;
				// The start message names both the type and its assembly file, which are checked
				// against NetScoreboard's own.
				Assert.Equal(typeof(NetScoreboard).FullName, oStartMessage[0].TypeFullName);
				Assert.Equal(typeof(NetScoreboard).Assembly.Location, oStartMessage[0].AssemblyFile);
				Assert.Equal(BaseNetworkScoreboard.LaunchModeEnum.Remote, oRemote.LaunchMode);
				Assert.Equal(new[] { "b" }, oRemote.CurrentProfile.ProfileScreens.ConvertAll(oScreen => oScreen.ProfileScreenTypeID));
				Assert.NotNull(oMain.GetScreenForm(oMain.CurrentProfile.ProfileScreens[0]));
				Assert.Null(oMain.GetScreenForm(oScreenB));
				BaseScoreboardForm oRemoteForm = oRemote.GetScreenForm(oRemote.CurrentProfile.ProfileScreens[0]);
				Assert.NotNull(oRemoteForm);

				// State and options go from the main scoreboard to the other computer.
				oMain.m_oScore.Value = 5;
				oMain.m_oTime.CurrentTime = TimeSpan.FromMinutes(12);
				Assert.True(WaitFor(() => oRemote.m_oScore.Value == 5 && oRemote.m_oTime.CurrentTime == TimeSpan.FromMinutes(12)));
				oMain.Options.Title.Value = "Visitors";
				// OptionsReceived counts the arrivals on the remote after this explicit send.
				oMain.ScoreboardOptionsSend();
				Assert.True(WaitFor(() => oRemote.OptionsReceived > 0 && oRemote.Options.Title.Value == "Visitors"));

				// An action over there runs here only, and its result goes back.
				oRemoteForm.BeginInvoke((MethodInvoker)(() => oRemote.AddGoals(2)));
				Assert.True(WaitFor(() => oMain.m_oScore.Value == 7 && oRemote.m_oScore.Value == 7));
				Assert.Equal(1, oMain.LocalActionRuns);
				Assert.Equal(0, oRemote.LocalActionRuns);

				// A clock started over there through its controller starts here; the other
				// computer's own timer never runs it.
				oRemoteForm.BeginInvoke((MethodInvoker)(() => oRemote.m_oTime.GetExternalController().StartRunning()));
				Assert.True(WaitFor(() => oMain.m_oTime.Running && oRemote.m_oTime.Running));
				// (A running clock moves by itself.)
				oMain.m_oTime.CurrentTime = TimeSpan.FromMinutes(11);
				Assert.True(WaitFor(() => oRemote.m_oTime.CurrentTime <= TimeSpan.FromMinutes(11)));
				// A further action after the start makes state flow again; the main clock still
				// running afterwards shows the remote's own stop on time change did not come back.
				oRemoteForm.BeginInvoke((MethodInvoker)(() => oRemote.AddGoals(1)));
				Assert.True(WaitFor(() => oMain.m_oScore.Value == 8));
				Assert.True(oMain.m_oTime.Running);

				// Changing screen "b" again without touching where it is shown keeps it there.
				ChangeScreen(btnChangeB, null);
				Assert.Equal(iPort, oMain.CurrentProfile.ProfileScreens[1].ScreenDestination.Port);
				Assert.Null(oMain.GetScreenForm(oMain.CurrentProfile.ProfileScreens[1]));
				oOptionsForm.Dispose();

				// Closing the main scoreboard closes the one over there.
				bool RemoteClosed = false;
				oRemote.ScoreboardClosed += (sender, e) => RemoteClosed = true;
				// The host thread ends when its connection closes, so waiting for it to stop also
				// shows the link is gone.
				oMain.DoCloseScoreboardProcess();
				Assert.True(WaitFor(() => RemoteClosed && !oHost.IsAlive));
			}
			finally
			{
				// Stopping the listener in finally frees the port even when an assertion fails.
				oListener.Stop();
			}
		}

		/// <summary>
		/// Clicks TheChangeButton and, in the modal wizard it opens, types TheDestination (unless
		/// null) and clicks Finish.
		/// </summary>
		private static void ChangeScreen(Button TheChangeButton, string TheDestination)
		{
			// The Change button opens the wizard modally, so PerformClick does not return until
			// the wizard closes. The timer's ticks run inside that modal loop, find the wizard,
			// stop themselves so it is handled only once, and click its accept button.
			using (System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				oTimer.Tick += (sender, e) =>
				{
					frmProfileScreenWizard oWizard = Application.OpenForms.OfType<frmProfileScreenWizard>().FirstOrDefault();
					if (oWizard == null)
						return;
					oTimer.Stop();
					if (TheDestination != null)
						oWizard.Controls.OfType<ComboBox>().Last().Text = TheDestination;
					oWizard.AcceptButton.PerformClick();
				};
				oTimer.Start();
				TheChangeButton.PerformClick();
			}
		}

		/// <summary>
		/// Starts a main scoreboard whose screen "b" is on the other computer (TheListener, on
		/// loopback) and waits for the scoreboard there.
		/// </summary>
		private static NetScoreboard StartWithRemote(TcpListener TheListener, out NetScoreboard TheRemote)
		{
			TheListener.Start();
			new Thread(() => ServeOneScoreboard(TheListener, new MessageStartScoreboard[1])) { IsBackground = true }.Start();
			NetScoreboard oMain = BaseScoreboard.InstantiateScoreboard<NetScoreboard>(null);
			Assert.True(oMain.OpenScreens());
			// Giving screen "b" a loopback destination and then applying the profile is what
			// starts the remote; WaitFor then waits for its Launch to set Remote.
			oMain.CurrentProfile.ProfileScreens[1].ScreenDestination = oMain.GetScreenDestination("127.0.0.1:" + ((IPEndPoint)TheListener.LocalEndpoint).Port);
			oMain.ApplyProfile();
			Assert.True(WaitFor(() => NetScoreboard.Remote != null));
			TheRemote = NetScoreboard.Remote;
			return oMain;
		}

		[Fact]
		public void PenaltyRequestsOnTheOtherComputerAreMadeOnTheMainScoreboard()
		{
			TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
			NetScoreboard oRemote;
			NetScoreboard oMain = StartWithRemote(oListener, out oRemote);
			try
			{
				Form oRemoteForm = oRemote.GetScreenForm(oRemote.CurrentProfile.ProfileScreens[0]);
				PenaltyList.ExternalController oRemotePenalties = oRemote.m_oPenalties.GetExternalController();
				// Starts as "not run", so a null afterwards proves the remote AddPenalty ran and
				// returned null.
				object[] oAdded = { "not run" };
				Action<MethodInvoker> RunRemote = TheAction => oRemoteForm.BeginInvoke(TheAction);
				// Each request on the remote's controller reaches both lists in turn: add, start,
				// change the number from 17 to 18, then remove.
				RunRemote(() => oAdded[0] = oRemotePenalties.AddPenalty(new PenaltyData { PlayerNumber = "17", PenaltyTime = TimeSpan.FromMinutes(2) }));
				Assert.True(WaitFor(() => oMain.m_oPenalties.PenaltyCount == 1 && oRemote.m_oPenalties.PenaltyCount == 1));
				Assert.Null(oAdded[0]);
				RunRemote(() => oRemotePenalties[0].PenaltyTimeController.StartRunning());
				Assert.True(WaitFor(() => oMain.m_oPenalties.Running && oRemote.m_oPenalties.Running));
				RunRemote(() => oRemotePenalties[0].PlayerNumberController.SetValue("18"));
				Assert.True(WaitFor(() => oMain.m_oPenalties[0].PlayerNumber == "18"));
				RunRemote(() => oRemotePenalties.RemovePenalty(0));
				Assert.True(WaitFor(() => oMain.m_oPenalties.PenaltyCount == 0 && oRemote.m_oPenalties.PenaltyCount == 0));
			}
			finally
			{
				oMain.DoCloseScoreboardProcess();
				oListener.Stop();
			}
		}

		/// <summary>
		/// The program's control screen moved to the other computer, where the program starts
		/// (with its trial notice) and receives the penalty: ALL PENALTIES Start and ALL TIMES
		/// Stop pressed there start and stop the main scoreboard's penalty.
		/// </summary>
		[Fact]
		public void AllPenaltiesOnTheProgramsControlScreenOverThereRunTheMainScoreboardsPenalties()
		{
			TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
			oListener.Start();
			new Thread(() => ServeOneScoreboard(oListener, new MessageStartScoreboard[1])) { IsBackground = true }.Start();
			using (TestUser oUser = new TestUser())
			{
				HockeyScoreboardPro oMain = oUser.Start();
				frmControlScreen oLocalScreen = TestUser.OpenForm<frmControlScreen>();
				// Finds the profile screen now shown by the local control screen, so its
				// destination can be moved away and put back.
				ProfileScreen oControlScreen = oMain.CurrentProfile.ProfileScreens.Find(oScreen => oMain.GetScreenForm(oScreen) == oLocalScreen);
				try
				{
					// Added before the move, so the control screen over there has a penalty to
					// run.
					oMain.Team1PenaltiesController.AddPenalty(new PenaltyData { PlayerNumber = "12", PenaltyTime = TimeSpan.FromMinutes(2) });
					oControlScreen.ScreenDestination = oMain.GetScreenDestination("127.0.0.1:" + ((IPEndPoint)oListener.LocalEndpoint).Port);
					oMain.ApplyProfile();
					// The program there starts with its trial notice, which the user continues.
					Form oNotice = null;
					Assert.True(WaitFor(() => (oNotice = Application.OpenForms.Cast<Form>().FirstOrDefault(oForm => oForm.Modal)) != null));
					frmControlScreen oRemoteScreen = null;
					Assert.True(WaitFor(() => oNotice.IsDisposed && (oRemoteScreen = TestUser.OpenForm<frmControlScreen>()) != null && oRemoteScreen != oLocalScreen && TestUser.Find(oRemoteScreen, "btnAllPenaltiesStart").Enabled));
					// Clicks are posted with BeginInvoke onto the thread owning the remote control
					// screen.
					Action<string> Click = TheName => oRemoteScreen.BeginInvoke((MethodInvoker)((Button)TestUser.Find(oRemoteScreen, TheName)).PerformClick);
					Click("btnAllPenaltiesStart");
					Assert.True(WaitFor(() => oMain.Team1PenaltiesController[0].PenaltyTime.Running));
					// ALL TIMES Stop is clicked only once enabled, since PerformClick on a
					// disabled button raises no click.
					Assert.True(WaitFor(() => TestUser.Find(oRemoteScreen, "btnAllClocksStop").Enabled));
					Click("btnAllClocksStop");
					Assert.True(WaitFor(() => !oMain.Team1PenaltiesController[0].PenaltyTime.Running));
				}
				finally
				{
					// The profile saved on closing keeps the control screen here for the next start.
					oControlScreen.ScreenDestination = ScreenDestination.ThisComputer;
					oMain.DoCloseScoreboardProcess();
					// Waits for every scoreboard form to close before the listener stops.
					Assert.True(WaitFor(() => !Application.OpenForms.OfType<BaseScoreboardForm>().Any()));
					oListener.Stop();
				}
			}
		}

		[Fact]
		public void ReceivedStateKeepsTheRunningPenaltyAndAddsOnlyTheNewOne()
		{
			// No network here: the main side's state is captured and applied to the remote list
			// directly, twice.
			ScoreboardStateSaver oMainSaver = new ScoreboardStateSaver(), oRemoteSaver = new ScoreboardStateSaver();
			PenaltyList oMainPenalties = new PenaltyList(), oRemotePenalties = new PenaltyList();
			oMainSaver.RegisterPenaltyList("Penalties", oMainPenalties);
			oRemoteSaver.RegisterPenaltyList("Penalties", oRemotePenalties);
			NetworkScoreboardState oMain = new NetworkScoreboardState(oMainSaver), oRemote = new NetworkScoreboardState(oRemoteSaver);
			oMainPenalties.GetExternalController().AddPenalty(new PenaltyData { PlayerNumber = "17", PenaltyTime = TimeSpan.FromMinutes(2) });
			oMainPenalties.Running = true;
			oRemote.Apply(oMain.Capture());
			Penalty.ExternalController oRow = oRemotePenalties.GetExternalController()[0];
			// Between the two captures, the first penalty drops to 90 seconds and a second,
			// 5-minute penalty for 18 is added.
			oMainPenalties[0].PenaltyTime.CurrentTime = TimeSpan.FromSeconds(90);
			oMainPenalties.GetExternalController().AddPenalty(new PenaltyData { PlayerNumber = "18", PenaltyTime = TimeSpan.FromMinutes(5) });
			oRemote.Apply(oMain.Capture());
			// The second apply updates the existing row in place, so the same controller object is
			// still first and still running.
			Assert.Same(oRow, oRemotePenalties.GetExternalController()[0]);
			Assert.True(oRow.PenaltyTime.Running && oRow.PenaltyTime.LastTickTime <= TimeSpan.FromSeconds(90));
			Assert.Equal(new[] { "17", "18" }, new[] { oRemotePenalties[0].PlayerNumber, oRemotePenalties[1].PlayerNumber });
		}

		[Fact]
		public void TimeoutStartedOnTheMainScoreboardShowsOnTheOtherComputer()
		{
			TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
			NetScoreboard oRemote;
			NetScoreboard oMain = StartWithRemote(oListener, out oRemote);
			try
			{
				oMain.m_oClockSource.Value = ClockSourceEnum.Timeout;
				// Set to 30 seconds and started; the remote must show it running with more than 20
				// seconds left, so it received this time and has run less than 10 seconds.
				oMain.m_oTimeout.CurrentTime = TimeSpan.FromSeconds(30);
				oMain.m_oTimeout.Running = true;
				Assert.True(WaitFor(() => oRemote.m_oClockSource.Value == ClockSourceEnum.Timeout && oRemote.m_oTimeout.Running && oRemote.m_oTimeout.LastTickTime > TimeSpan.FromSeconds(20)));
			}
			finally
			{
				oMain.DoCloseScoreboardProcess();
				oListener.Stop();
			}
		}

		[Fact]
		public void ScreenDestinationIsKeptInTheProfileAndOneObjectPerAddress()
		{
			NetScoreboard oFirst = BaseScoreboard.InstantiateScoreboard<NetScoreboard>(null);
			// Parsing trims spaces and returns one shared object per address; an empty string
			// gives ThisComputer, and a host with no port gets General.PORT_DEFAULT.
			ScreenDestination oDestination = oFirst.GetScreenDestination("127.0.0.1:9001");
			Assert.Same(oDestination, oFirst.GetScreenDestination(" 127.0.0.1:9001 "));
			Assert.Same(ScreenDestination.ThisComputer, oFirst.GetScreenDestination(""));
			Assert.Equal("127.0.0.1", oDestination.Host);
			Assert.Equal(9001, oDestination.Port);
			Assert.Equal(General.PORT_DEFAULT, oFirst.GetScreenDestination("127.0.0.1").Port);
			oFirst.CurrentProfile.ProfileScreens[1].ScreenDestination = oDestination;
			// Saved under ProfileKeyPath, which the next instance in this test reads.
			oFirst.SaveProfile();

			NetScoreboard oNext = BaseScoreboard.InstantiateScoreboard<NetScoreboard>(null);
			Assert.True(oNext.CurrentProfile.ProfileScreens[0].ScreenDestination.IsThisComputer);
			Assert.Equal("127.0.0.1:9001", oNext.CurrentProfile.ProfileScreens[1].ScreenDestination.Name);
			// The loaded destination is one of the new instance's ScreenDestinations, in keeping
			// with one object per address.
			Assert.Contains(oNext.CurrentProfile.ProfileScreens[1].ScreenDestination, oNext.ScreenDestinations);
		}
	}
}
