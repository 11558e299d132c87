using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Base of a scoreboard program whose screens come from a profile. It starts the program
	/// (MainCore), keeps the profile of screens in the registry, opens and closes the screens'
	/// forms, and runs the close of the whole scoreboard. The derived program creates its state in
	/// Launch and opens the screens with OpenProfileScreens once its intro is done.
	/// </summary>
	abstract class BaseNetworkScoreboard : BaseScoreboard
	{
		public enum LaunchModeEnum
		{
			/// <summary>
			/// The scoreboard runs on this computer only, with its screens here.
			/// </summary>
			Standalone
		}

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
		/// Called when options have come from a peer scoreboard; a standalone scoreboard gets none.
		/// </summary>
		protected virtual void ScoreboardOptionsReceived()
		{
		}

		/// <summary>
		/// Sends the changed options to the peer scoreboards; a standalone scoreboard has none.
		/// </summary>
		public void ScoreboardOptionsSend()
		{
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

		public void SaveProfile()
		{
			if (m_oProfile != null)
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
	}
}
