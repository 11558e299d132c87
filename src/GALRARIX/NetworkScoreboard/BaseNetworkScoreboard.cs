using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALRARIX.NetworkScoreboardCommon;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardStateSave;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Base of a scoreboard program whose screens come from a profile. It starts the program
	/// (MainCore), keeps the profile of screens in the registry, opens and closes the screens'
	/// forms, and runs the close of the whole scoreboard. The derived program creates its state in
	/// Launch and opens the screens with OpenProfileScreens once its intro is done.
	/// A screen of the profile can be shown on another computer: the scoreboard (the main one,
	/// Standalone) then connects to that computer, where a second instance of its type runs in
	/// LaunchMode Remote and shows the screens. The main scoreboard keeps the game: it sends
	/// the screens, the options and the game state (the components of the program's
	/// ScoreboardStateSaver) there, and runs the actions the operator takes over there.
	/// </summary>
	abstract class BaseNetworkScoreboard : BaseScoreboard
	{
		public enum LaunchModeEnum
		{
			/// <summary>
			/// The scoreboard runs on this computer only, with its screens here.
			/// </summary>
			Standalone,
			/// <summary>
			/// The scoreboard shows screens of a main scoreboard on another computer: it shows
			/// the state it receives and sends its operator's actions to the main scoreboard.
			/// </summary>
			Remote
		}

		const int STATE_SEND_INTERVAL = 100;
		const string OPTIONS_SENT_KEY = "NetworkOptionsSent";
		const string OPTIONS_RECEIVED_KEY = "NetworkOptionsReceived";

		/// <summary>
		/// Raised once, at the end of the close, after the screens are closed.
		/// </summary>
		public event EventHandler ScoreboardClosed;

		LaunchModeEnum m_LaunchMode = LaunchModeEnum.Standalone;
		ProfileScreenTypeGroupList m_oProfileScreenTypeGroups;
		Profile m_oProfile;
		ScreenDestinationList m_oScreenDestinations = new ScreenDestinationList { ScreenDestination.ThisComputer };
		Dictionary<ProfileScreen, BaseScoreboardForm> m_oOpenScreens = new Dictionary<ProfileScreen, BaseScoreboardForm>();
		bool m_ScreensOpened;
		bool m_ClosingScoreboard;
		bool m_ScoreboardClosed;
		Form m_oNetworkInvoker;
		Dictionary<string, RemoteScoreboardConnection> m_oRemoteConnections = new Dictionary<string, RemoteScoreboardConnection>();
		System.Windows.Forms.Timer m_oStateTimer;
		NetworkScoreboardState m_oNetworkState;
		Action<string> m_oSendToMain;
		bool m_ReceivingFromMain;

		/// <summary>
		/// Starts the scoreboard as its own program: creates T, launches it, and runs the message
		/// loop until the scoreboard has closed.
		/// </summary>
		public static void MainCore<T>() where T : BaseNetworkScoreboard
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			T oScoreboard = CreateScoreboard<T>(null);
			oScoreboard.m_LaunchMode = LaunchModeEnum.Standalone;
			// The message loop ends once the messages in hand are done, so a screen that is closing
			// the scoreboard finishes its own close first.
			oScoreboard.ScoreboardClosed += (sender, e) => Application.Idle += (IdleSender, IdleArgs) => Application.ExitThread();
			// The intro may already have closed the scoreboard during the launch.
			if (!oScoreboard.StartScoreboard())
				return;
			Application.Run();
		}

		/// <summary>
		/// Starts a scoreboard of TheScoreboardType for a main scoreboard on another computer:
		/// the receiving program calls this once the main scoreboard's StartScoreboard message
		/// names the type. The scoreboard runs on a UI thread of its own and starts when the
		/// main scoreboard's screens arrive. TheSendMessage takes each message line for the main
		/// scoreboard, and null once this scoreboard has closed; the returned action takes each
		/// message line from the main scoreboard, and null once the connection has ended.
		/// </summary>
		public static Action<string> MainNetworked(Type TheScoreboardType, Action<string> TheSendMessage)
		{
			Action<string> oReceive = null;
			ManualResetEvent oReady = new ManualResetEvent(false);
			Thread oThread = new Thread(() =>
			{
				Application.EnableVisualStyles();
				BaseNetworkScoreboard oScoreboard = (BaseNetworkScoreboard)Activator.CreateInstance(TheScoreboardType, true);
				oScoreboard.m_LaunchMode = LaunchModeEnum.Remote;
				oScoreboard.m_oSendToMain = TheSendMessage;
				Form oInvoker = oScoreboard.NetworkInvoker;
				ApplicationContext oContext = new ApplicationContext();
				oScoreboard.ScoreboardClosed += (sender, e) =>
				{
					TheSendMessage(null);
					// The end of the loop goes to the context's main form, a form of this thread
					// (Mono sends it to the first UI thread of the program when there is none).
					oContext.MainForm = oInvoker;
					Application.ExitThread();
				};
				oReceive = sLine => Invoke(oInvoker, () => oScoreboard.MainMessageReceived(sLine));
				oReady.Set();
				Application.Run(oContext);
			});
			oThread.SetApartmentState(ApartmentState.STA);
			oThread.Name = "Network scoreboard";
			oThread.Start();
			oReady.WaitOne();
			oReady.Close();
			return oReceive;
		}

		/// <summary>
		/// Loads the profile (the default one on a first start, saved at once) and calls the
		/// program's Launch. False when the scoreboard closed during the launch.
		/// </summary>
		internal override bool StartScoreboard()
		{
			m_oProfileScreenTypeGroups = GetProfileScreenTypeGroups();
			m_oProfile = Profile.Load(ProfileRegistryParentKey, ProfileRegistryKeyPath, m_oProfileScreenTypeGroups);
			if (m_oProfile == null)
			{
				m_oProfile = Profile.CreateDefault(m_oProfileScreenTypeGroups, GetProfileScreenTypeGroupIdsForDefaultProfile());
				SaveProfile();
			}
			RegisterScreenDestinations(m_oProfile);
			Launch();
			return !m_ScoreboardClosed;
		}

		/// <summary>
		/// The program creates its options and state here and shows its intro. The screens are
		/// opened later, by OpenProfileScreens.
		/// </summary>
		protected abstract void Launch();

		public LaunchModeEnum LaunchMode
		{
			get { return m_LaunchMode; }
		}

		public abstract string ProgramName { get; }

		/// <summary>
		/// The program name as a registry key name: a backslash would start a sub-key.
		/// </summary>
		public string ProgramNameRegistry
		{
			get { return ProgramName.Replace("\\", "_"); }
		}

		protected abstract RegistryKey ProfileRegistryParentKey { get; }

		protected abstract string ProfileRegistryKeyPath { get; }

		/// <summary>
		/// Called once per start: the groups claim their types, so a second call would fail.
		/// </summary>
		protected abstract ProfileScreenTypeGroupList GetProfileScreenTypeGroups();

		/// <summary>
		/// Screen type ids shown by the profile of a first start.
		/// </summary>
		protected abstract string[] GetProfileScreenTypeGroupIdsForDefaultProfile();

		protected abstract IBaseOptionStructure ScoreboardOptions { get; }

		/// <summary>
		/// Called when ScoreboardOptions have been replaced by options from the main scoreboard,
		/// or, on the main scoreboard, from a scoreboard on another computer.
		/// </summary>
		protected virtual void ScoreboardOptionsReceived()
		{
		}

		/// <summary>
		/// Sends the changed options to the scoreboards on other computers, or from there to the
		/// main scoreboard (which passes them on).
		/// </summary>
		public void ScoreboardOptionsSend()
		{
			if (m_LaunchMode == LaunchModeEnum.Remote)
				SendToMain(CreateOptionsMessage());
			else
			{
				foreach (RemoteScoreboardConnection oConnection in m_oRemoteConnections.Values)
					oConnection.Send(CreateOptionsMessage());
			}
		}

		/// <summary>
		/// Points the file options of TheOptions at the files to open on this computer. A
		/// standalone scoreboard opens each file where it was chosen, which is what a file option
		/// without a local copy gives, so nothing changes.
		/// </summary>
		public void PopulateLocalFilePathsForOptions(IBaseOptionStructure TheOptions)
		{
		}

		internal ProfileScreenTypeGroupList ProfileScreenTypeGroups
		{
			get { return m_oProfileScreenTypeGroups; }
		}

		internal Profile CurrentProfile
		{
			get { return m_oProfile; }
		}

		internal ScreenDestinationCollectionReadOnly ScreenDestinations
		{
			get { return new ScreenDestinationCollectionReadOnly(m_oScreenDestinations); }
		}

		/// <summary>
		/// Saves the profile; a scoreboard on another computer has its screens from the main
		/// scoreboard and saves none.
		/// </summary>
		public void SaveProfile()
		{
			if (m_oProfile != null && m_LaunchMode == LaunchModeEnum.Standalone)
				m_oProfile.Save(ProfileRegistryParentKey, ProfileRegistryKeyPath);
		}

		public bool IsProfileScreenTypeGroupEnabled(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
		{
			if (m_oProfile == null)
				return false;
			ProfileScreen oProfileScreen = m_oProfile.FindProfileScreen(TheProfileScreenTypeGroup);
			return oProfileScreen != null && oProfileScreen.Enabled;
		}

		/// <summary>
		/// Shows or hides the group's screen; enabling a group without a screen adds one of its
		/// first type on this computer.
		/// </summary>
		internal void SetProfileScreenTypeGroupEnabled(ProfileScreenTypeGroup TheProfileScreenTypeGroup, bool TheEnabled)
		{
			ProfileScreen oProfileScreen = m_oProfile.FindProfileScreen(TheProfileScreenTypeGroup);
			if (oProfileScreen == null)
			{
				if (!TheEnabled)
					return;
				oProfileScreen = new ProfileScreen(TheProfileScreenTypeGroup.ProfileScreenTypes[0]);
				m_oProfile.ProfileScreens.Add(oProfileScreen);
			}
			oProfileScreen.Enabled = TheEnabled;
			ApplyProfile();
		}

		/// <summary>
		/// Replaces the profile with the given screens (e.g. those of an imported earlier version)
		/// and saves it; open screens follow at once.
		/// </summary>
		public void ReplaceCurrentProfile(ReplaceProfileScreenList TheReplaceProfileScreens)
		{
			Profile oProfile = new Profile();
			foreach (ReplaceProfileScreen oReplaceProfileScreen in TheReplaceProfileScreens)
			{
				ProfileScreenType oProfileScreenType = Profile.FindProfileScreenType(m_oProfileScreenTypeGroups, oReplaceProfileScreen.ScreenTypeId);
				if (oProfileScreenType == null)
					continue;
				ProfileScreen oProfileScreen = new ProfileScreen(oProfileScreenType);
				oProfileScreen.Enabled = oReplaceProfileScreen.Enabled;
				FormState oFormState = oProfileScreen.FormState;
				oFormState.FormStateMode = oReplaceProfileScreen.FormStateMode;
				oFormState.ClientBounds = oReplaceProfileScreen.ClientBounds;
				oFormState.IsMaximized = oReplaceProfileScreen.IsMaximized;
				oFormState.IsFullScreen = oReplaceProfileScreen.IsFullScreen;
				oFormState.DisplayBounds = oReplaceProfileScreen.DisplayBounds;
				oFormState.CurrentBounds = oReplaceProfileScreen.CurrentBounds;
				oProfile.ProfileScreens.Add(oProfileScreen);
			}
			SetProfile(oProfile);
			SaveProfile();
		}

		/// <summary>
		/// Makes the profile current. An open screen whose type the new profile still shows keeps
		/// its form and takes the new window state; the others close and new ones open.
		/// </summary>
		internal void SetProfile(Profile TheProfile)
		{
			Dictionary<ProfileScreen, BaseScoreboardForm> oOldOpenScreens = m_oOpenScreens;
			m_oOpenScreens = new Dictionary<ProfileScreen, BaseScoreboardForm>();
			m_oProfile = TheProfile;
			RegisterScreenDestinations(m_oProfile);
			foreach (ProfileScreen oProfileScreen in m_oProfile.ProfileScreens)
			{
				if (!IsShownHere(oProfileScreen))
					continue;
				foreach (KeyValuePair<ProfileScreen, BaseScoreboardForm> oOpenScreen in oOldOpenScreens)
				{
					if (!ReferenceEquals(oOpenScreen.Key.ProfileScreenType, oProfileScreen.ProfileScreenType))
						continue;
					oOldOpenScreens.Remove(oOpenScreen.Key);
					m_oOpenScreens[oProfileScreen] = oOpenScreen.Value;
					oOpenScreen.Value.FormState = oProfileScreen.FormState;
					break;
				}
			}
			foreach (BaseScoreboardForm oForm in oOldOpenScreens.Values)
				CloseScreenForm(oForm);
			ApplyProfile();
		}

		/// <summary>
		/// Opens the enabled screens of the profile that are shown on this computer; from then on
		/// profile changes open and close screens at once. False when no screen is open, as the
		/// scoreboard would then have no window.
		/// </summary>
		protected bool OpenProfileScreens()
		{
			m_ScreensOpened = true;
			ApplyProfile();
			return m_oOpenScreens.Count > 0;
		}

		/// <summary>
		/// Brings the open screens in line with the profile, once they have been opened.
		/// </summary>
		internal void ApplyProfile()
		{
			if (!m_ScreensOpened || m_ClosingScoreboard)
				return;
			foreach (KeyValuePair<ProfileScreen, BaseScoreboardForm> oOpenScreen in new List<KeyValuePair<ProfileScreen, BaseScoreboardForm>>(m_oOpenScreens))
			{
				if (!IsShownHere(oOpenScreen.Key))
				{
					m_oOpenScreens.Remove(oOpenScreen.Key);
					CloseScreenForm(oOpenScreen.Value);
				}
			}
			foreach (ProfileScreen oProfileScreen in m_oProfile.ProfileScreens)
			{
				if (IsShownHere(oProfileScreen) && !m_oOpenScreens.ContainsKey(oProfileScreen))
					OpenScreen(oProfileScreen);
			}
			if (m_LaunchMode == LaunchModeEnum.Standalone)
				UpdateRemoteConnections();
		}

		/// <summary>
		/// The open form of a profile screen, or null.
		/// </summary>
		internal BaseScoreboardForm GetScreenForm(ProfileScreen TheProfileScreen)
		{
			BaseScoreboardForm oForm;
			m_oOpenScreens.TryGetValue(TheProfileScreen, out oForm);
			return oForm;
		}

		private bool IsShownHere(ProfileScreen TheProfileScreen)
		{
			return TheProfileScreen.Enabled && TheProfileScreen.ProfileScreenType != null && TheProfileScreen.ScreenDestination.IsThisComputer && m_oProfile.ProfileScreens.Contains(TheProfileScreen);
		}

		/// <summary>
		/// The form shares the screen's FormState, so moving the window updates the profile.
		/// </summary>
		private void OpenScreen(ProfileScreen TheProfileScreen)
		{
			BaseScoreboardForm oForm = TheProfileScreen.ProfileScreenType.CreateForm(this);
			oForm.FormState = TheProfileScreen.FormState;
			oForm.FormClosed += ScreenForm_FormClosed;
			m_oOpenScreens[TheProfileScreen] = oForm;
			oForm.Show();
		}

		private void CloseScreenForm(BaseScoreboardForm TheForm)
		{
			TheForm.IsClosing = true;
			if (!TheForm.InFormClosing && !TheForm.IsDisposed)
				TheForm.Close();
		}

		/// <summary>
		/// A screen closed by the user leaves the open screens; when it was the last one, the
		/// scoreboard closes, since nothing would be left to close it with.
		/// </summary>
		private void ScreenForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			BaseScoreboardForm oForm = (BaseScoreboardForm)sender;
			oForm.FormClosed -= ScreenForm_FormClosed;
			foreach (KeyValuePair<ProfileScreen, BaseScoreboardForm> oOpenScreen in m_oOpenScreens)
			{
				if (ReferenceEquals(oOpenScreen.Value, oForm))
				{
					m_oOpenScreens.Remove(oOpenScreen.Key);
					break;
				}
			}
			if (!oForm.IsClosing && !m_ClosingScoreboard && m_oOpenScreens.Count == 0)
				DoCloseScoreboardProcess();
		}

		/// <summary>
		/// Called by a screen the user is closing: with Confirm the user is asked first, and a
		/// No cancels the close. Otherwise the whole scoreboard closes; the screen asking
		/// finishes its own close.
		/// </summary>
		public void FormClosing(ref bool Cancel, bool Confirm)
		{
			if (m_ClosingScoreboard)
				return;
			if (Confirm && MessageBox.Show("Close the scoreboard?", ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				Cancel = true;
				return;
			}
			DoCloseScoreboardProcess();
		}

		/// <summary>
		/// Closes the scoreboard once, whoever asks: saves the profile with the screens' last
		/// window states and runs CloseScoreboard.
		/// </summary>
		public void DoCloseScoreboardProcess()
		{
			if (m_ClosingScoreboard)
				return;
			m_ClosingScoreboard = true;
			SaveProfile();
			CloseScoreboard();
		}

		/// <summary>
		/// The program closes what it owns and then calls this, which closes the screens and
		/// raises ScoreboardClosed.
		/// </summary>
		protected virtual void CloseScoreboard()
		{
			foreach (RemoteScoreboardConnection oConnection in m_oRemoteConnections.Values)
				oConnection.Close();
			m_oRemoteConnections.Clear();
			if (m_oStateTimer != null)
				m_oStateTimer.Dispose();
			foreach (BaseScoreboardForm oForm in new List<BaseScoreboardForm>(m_oOpenScreens.Values))
				CloseScreenForm(oForm);
			m_oOpenScreens.Clear();
			m_ScoreboardClosed = true;
			EventHandler handler = ScoreboardClosed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public bool IsPositionScreensUsingCoordinatesEnabled()
		{
			if (m_oProfile == null)
				return false;
			return m_oProfile.ProfileScreens.Exists(oProfileScreen => oProfileScreen.Enabled && oProfileScreen.FormState.FormStateMode == FormState.FormStateModeEnum.Coordinates);
		}

		/// <summary>
		/// Puts every screen placed at coordinates back to interactive placement (the feature is
		/// not licensed), moving open windows at once.
		/// </summary>
		public void DisablePositionScreensUsingCoordinates(bool TheSaveProfile)
		{
			foreach (ProfileScreen oProfileScreen in m_oProfile.ProfileScreens)
			{
				if (oProfileScreen.FormState.FormStateMode != FormState.FormStateModeEnum.Coordinates)
					continue;
				oProfileScreen.FormState.FormStateMode = FormState.FormStateModeEnum.Interactive;
				BaseScoreboardForm oForm = GetScreenForm(oProfileScreen);
				if (oForm != null)
					oForm.ApplyFormState();
			}
			if (TheSaveProfile)
				SaveProfile();
		}

		/// <summary>
		/// The destination of an address, one object per computer; a new address is offered
		/// from then on.
		/// </summary>
		internal ScreenDestination GetScreenDestination(string TheAddress)
		{
			ScreenDestination oScreenDestination = ScreenDestination.FromAddress(TheAddress);
			if (oScreenDestination.IsThisComputer)
				return oScreenDestination;
			ScreenDestination oKnown = m_oScreenDestinations.Find(oDestination => oDestination.Name == oScreenDestination.Name);
			if (oKnown != null)
				return oKnown;
			m_oScreenDestinations.Add(oScreenDestination);
			return oScreenDestination;
		}

		private void RegisterScreenDestinations(Profile TheProfile)
		{
			foreach (ProfileScreen oProfileScreen in TheProfile.ProfileScreens)
				oProfileScreen.ScreenDestination = GetScreenDestination(oProfileScreen.ScreenDestination.Address);
		}

		/// <summary>
		/// A form of the UI thread, never shown, that network threads hand their work to.
		/// </summary>
		private Form NetworkInvoker
		{
			get
			{
				if (m_oNetworkInvoker == null)
				{
					m_oNetworkInvoker = new Form();
					IntPtr oHandle = m_oNetworkInvoker.Handle;
				}
				return m_oNetworkInvoker;
			}
		}

		private static void Invoke(Control TheInvoker, MethodInvoker TheAction)
		{
			try
			{
				TheInvoker.BeginInvoke(TheAction);
			}
			catch (Exception)
			{
				// The scoreboard has closed.
			}
		}

		/// <summary>
		/// The game state to send or to show, once the program has created its
		/// ScoreboardStateSaver (in Launch); null before.
		/// </summary>
		private NetworkScoreboardState NetworkState
		{
			get
			{
				for (Type oType = GetType(); m_oNetworkState == null && oType != typeof(BaseNetworkScoreboard); oType = oType.BaseType)
				{
					foreach (FieldInfo oField in oType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						ScoreboardStateSaver oScoreboardStateSaver = oField.GetValue(this) as ScoreboardStateSaver;
						if (oScoreboardStateSaver != null)
							m_oNetworkState = new NetworkScoreboardState(oScoreboardStateSaver);
					}
				}
				return m_oNetworkState;
			}
		}

		/// <summary>
		/// Sends TheComponent (a clock or a single value, e.g. the timeout or the main clock's
		/// source) to the other computers with the game state, without saving it with the game.
		/// The program calls this in Launch, after creating its ScoreboardStateSaver.
		/// </summary>
		protected void RegisterNetworkState(string TheName, object TheComponent)
		{
			NetworkState.Register(TheName, TheComponent);
		}

		private static NetworkMessage CreateMessage(NetworkScoreboardMessage TheData)
		{
			return new NetworkMessage { MessageType = NetworkMessage.MessageTypeEnum.NetworkScoreboard, Data = TheData };
		}

		private NetworkMessage CreateOptionsMessage()
		{
			using (RegistryKey oWorkKey = ProfileRegistryParentKey.CreateSubKey(ProfileRegistryKeyPath + "\\" + OPTIONS_SENT_KEY))
				return CreateMessage(new NetworkScoreboardMessage { Kind = NetworkScoreboardMessage.KindEnum.Options, Values = NetworkScoreboardMessage.OptionsToValues(ScoreboardOptions, oWorkKey) });
		}

		private void ReceiveOptions(Dictionary<string, string> TheValues)
		{
			if (ScoreboardOptions == null)
				return;
			using (RegistryKey oWorkKey = ProfileRegistryParentKey.CreateSubKey(ProfileRegistryKeyPath + "\\" + OPTIONS_RECEIVED_KEY))
				NetworkScoreboardMessage.ValuesToOptions(TheValues, ScoreboardOptions, oWorkKey);
			ScoreboardOptionsReceived();
		}

		/// <summary>
		/// Runs the [NetworkAction] method of this scoreboard that a scoreboard on another
		/// computer sent, with the arguments it was called with there.
		/// </summary>
		internal void RunNetworkAction(string TheName, object[] TheArguments)
		{
			object[] oArguments = TheArguments ?? new object[0];
			foreach (MethodInfo oMethod in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				ParameterInfo[] oParameters = oMethod.GetParameters();
				if (oMethod.Name != TheName || oParameters.Length != oArguments.Length || !oMethod.IsDefined(typeof(NetworkActionAttribute), true))
					continue;
				object[] oValues = new object[oArguments.Length];
				for (int i = 0; i < oArguments.Length; i++)
					oValues[i] = oArguments[i] == null ? null : JToken.FromObject(oArguments[i]).ToObject(oParameters[i].ParameterType);
				oMethod.Invoke(this, oValues);
				return;
			}
		}

		// ----- On another computer (LaunchMode Remote) -----

		/// <summary>
		/// Sends to the main scoreboard what the operator does here. What the program does
		/// while it handles a message from the main scoreboard (starting, taking its state or
		/// options) follows from the main scoreboard's own doing, so it is not sent back.
		/// </summary>
		private void SendToMain(NetworkMessage TheMessage)
		{
			if (m_ReceivingFromMain)
				return;
			m_oSendToMain(NetworkMessageText.ToLine(TheMessage));
		}

		/// <summary>
		/// Sends a [NetworkAction] call made here to the main scoreboard (NetworkActionSender).
		/// </summary>
		internal void SendActionToMain(string TheName, object[] TheArguments)
		{
			SendToMain(CreateMessage(new NetworkScoreboardMessage { Kind = NetworkScoreboardMessage.KindEnum.Action, Name = TheName, Arguments = TheArguments }));
		}

		private void SendControllerActionToMain(string TheName, string TheOperation, object[] TheArguments)
		{
			SendToMain(CreateMessage(new NetworkScoreboardMessage { Kind = NetworkScoreboardMessage.KindEnum.ControllerAction, Name = TheName, Operation = TheOperation, Arguments = TheArguments }));
		}

		/// <summary>
		/// A message line from the main scoreboard, null when the connection has ended (this
		/// scoreboard then closes). The first screens start the scoreboard: the program
		/// launches without intro and opens them; later ones replace them.
		/// </summary>
		private void MainMessageReceived(string TheLine)
		{
			if (TheLine == null)
			{
				DoCloseScoreboardProcess();
				return;
			}
			NetworkMessage oMessage = NetworkMessageText.FromLine(TheLine);
			if (oMessage.MessageType != NetworkMessage.MessageTypeEnum.NetworkScoreboard || m_ClosingScoreboard)
				return;
			m_ReceivingFromMain = true;
			try
			{
				MainMessageReceived(((JToken)oMessage.Data).ToObject<NetworkScoreboardMessage>());
			}
			finally
			{
				m_ReceivingFromMain = false;
			}
		}

		private void MainMessageReceived(NetworkScoreboardMessage TheData)
		{
			switch (TheData.Kind)
			{
				case NetworkScoreboardMessage.KindEnum.Screens:
					if (TheData.Screens.Count == 0)
						DoCloseScoreboardProcess();
					else if (m_oProfile != null)
						ReplaceCurrentProfile(TheData.Screens);
					else
					{
						m_oProfileScreenTypeGroups = GetProfileScreenTypeGroups();
						m_oProfile = new Profile();
						ReplaceCurrentProfile(TheData.Screens);
						Launch();
						if (!m_ScoreboardClosed && NetworkState != null)
							NetworkState.RedirectControllers(SendControllerActionToMain);
					}
					break;
				case NetworkScoreboardMessage.KindEnum.Options:
					ReceiveOptions(TheData.Values);
					break;
				case NetworkScoreboardMessage.KindEnum.State:
					if (NetworkState != null)
						NetworkState.Apply(TheData.Values);
					break;
			}
		}

		// ----- On the main scoreboard (LaunchMode Standalone) -----

		/// <summary>
		/// Connects to each computer that shows screens of the profile, sends changed screens to
		/// those connected, and ends the connections to computers left without screens.
		/// </summary>
		private void UpdateRemoteConnections()
		{
			Dictionary<string, ScreenDestination> oScreenDestinations = new Dictionary<string, ScreenDestination>();
			foreach (ProfileScreen oProfileScreen in m_oProfile.ProfileScreens)
			{
				if (oProfileScreen.Enabled && oProfileScreen.ProfileScreenType != null && !oProfileScreen.ScreenDestination.IsThisComputer)
					oScreenDestinations[oProfileScreen.ScreenDestination.Name] = oProfileScreen.ScreenDestination;
			}
			foreach (RemoteScoreboardConnection oConnection in new List<RemoteScoreboardConnection>(m_oRemoteConnections.Values))
			{
				if (!oScreenDestinations.ContainsKey(oConnection.ScreenDestination.Name))
				{
					m_oRemoteConnections.Remove(oConnection.ScreenDestination.Name);
					oConnection.Close();
				}
			}
			foreach (ScreenDestination oScreenDestination in oScreenDestinations.Values)
			{
				RemoteScoreboardConnection oConnection;
				if (m_oRemoteConnections.TryGetValue(oScreenDestination.Name, out oConnection))
					SendScreens(oConnection);
				else
					m_oRemoteConnections[oScreenDestination.Name] = new RemoteScoreboardConnection(this, oScreenDestination, NetworkInvoker);
			}
		}

		private bool IsCurrentConnection(RemoteScoreboardConnection TheConnection)
		{
			RemoteScoreboardConnection oConnection;
			return m_oRemoteConnections.TryGetValue(TheConnection.ScreenDestination.Name, out oConnection) && ReferenceEquals(oConnection, TheConnection);
		}

		/// <summary>
		/// The computer has started the scoreboard: it gets its screens, the options and the
		/// state, and from then on the state as it changes.
		/// </summary>
		internal void RemoteConnected(RemoteScoreboardConnection TheConnection)
		{
			if (!IsCurrentConnection(TheConnection))
			{
				TheConnection.Close();
				return;
			}
			SendScreens(TheConnection);
			TheConnection.Send(CreateOptionsMessage());
			SendState(TheConnection);
			if (m_oStateTimer == null)
			{
				m_oStateTimer = new System.Windows.Forms.Timer();
				m_oStateTimer.Interval = STATE_SEND_INTERVAL;
				m_oStateTimer.Tick += m_oStateTimer_Tick;
				m_oStateTimer.Start();
			}
		}

		/// <summary>
		/// The connection has ended; the computer's screens stay in the profile and are
		/// connected again when the profile next changes.
		/// </summary>
		internal void RemoteConnectionClosed(RemoteScoreboardConnection TheConnection)
		{
			if (IsCurrentConnection(TheConnection))
				m_oRemoteConnections.Remove(TheConnection.ScreenDestination.Name);
		}

		/// <summary>
		/// A message from a scoreboard on another computer: an action of its operator, run here,
		/// or its changed options, which become the options here and go on to every computer.
		/// </summary>
		internal void RemoteMessageReceived(RemoteScoreboardConnection TheConnection, string TheLine)
		{
			NetworkMessage oMessage = NetworkMessageText.FromLine(TheLine);
			if (oMessage.MessageType != NetworkMessage.MessageTypeEnum.NetworkScoreboard || m_ClosingScoreboard)
				return;
			NetworkScoreboardMessage oData = ((JToken)oMessage.Data).ToObject<NetworkScoreboardMessage>();
			switch (oData.Kind)
			{
				case NetworkScoreboardMessage.KindEnum.Action:
					RunNetworkAction(oData.Name, oData.Arguments);
					break;
				case NetworkScoreboardMessage.KindEnum.ControllerAction:
					if (NetworkState != null)
						NetworkState.RunControllerAction(oData.Name, oData.Operation, oData.Arguments);
					break;
				case NetworkScoreboardMessage.KindEnum.Options:
					ReceiveOptions(oData.Values);
					ScoreboardOptionsSend();
					break;
			}
		}

		private void SendScreens(RemoteScoreboardConnection TheConnection)
		{
			ReplaceProfileScreenList oScreens = new ReplaceProfileScreenList();
			foreach (ProfileScreen oProfileScreen in m_oProfile.ProfileScreens)
			{
				if (!oProfileScreen.Enabled || oProfileScreen.ProfileScreenType == null || !ReferenceEquals(oProfileScreen.ScreenDestination, TheConnection.ScreenDestination))
					continue;
				ReplaceProfileScreen oScreen = new ReplaceProfileScreen();
				oScreen.Enabled = true;
				oScreen.ScreenTypeId = oProfileScreen.ProfileScreenTypeID;
				oScreen.FormStateMode = oProfileScreen.FormState.FormStateMode;
				oScreen.ClientBounds = oProfileScreen.FormState.ClientBounds;
				oScreen.IsMaximized = oProfileScreen.FormState.IsMaximized;
				oScreen.IsFullScreen = oProfileScreen.FormState.IsFullScreen;
				oScreen.DisplayBounds = oProfileScreen.FormState.DisplayBounds;
				oScreen.CurrentBounds = oProfileScreen.FormState.CurrentBounds;
				oScreens.Add(oScreen);
			}
			string sScreens = JsonConvert.SerializeObject(oScreens);
			if (sScreens == TheConnection.LastScreens)
				return;
			TheConnection.LastScreens = sScreens;
			TheConnection.Send(CreateMessage(new NetworkScoreboardMessage { Kind = NetworkScoreboardMessage.KindEnum.Screens, Screens = oScreens }));
		}

		private void SendState(RemoteScoreboardConnection TheConnection)
		{
			if (NetworkState == null || !TheConnection.IsConnected)
				return;
			Dictionary<string, string> oValues = NetworkState.Capture();
			string sState = JsonConvert.SerializeObject(oValues);
			if (sState == TheConnection.LastState)
				return;
			TheConnection.LastState = sState;
			TheConnection.Send(CreateMessage(new NetworkScoreboardMessage { Kind = NetworkScoreboardMessage.KindEnum.State, Values = oValues }));
		}

		private void m_oStateTimer_Tick(object sender, EventArgs e)
		{
			foreach (RemoteScoreboardConnection oConnection in m_oRemoteConnections.Values)
				SendState(oConnection);
		}
	}
}
