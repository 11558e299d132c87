using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The screens a scoreboard shows, with their window states and computers. It is kept in the registry: one
	/// sub-key per screen under "Screens", numbered in profile order, and their "Count"; saving
	/// overwrites the numbered keys, and those past the count are not read.
	/// </summary>
	class Profile
	{
		const string SCREENS_KEY = "Screens";

		List<ProfileScreen> m_oProfileScreens = new List<ProfileScreen>();

		public List<ProfileScreen> ProfileScreens
		{
			get { return m_oProfileScreens; }
		}

		/// <summary>
		/// The profile's screen of the group, or null; a group has at most one screen.
		/// </summary>
		public ProfileScreen FindProfileScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
		{
			return m_oProfileScreens.Find(oProfileScreen => oProfileScreen.ProfileScreenType != null && ReferenceEquals(oProfileScreen.ProfileScreenType.ProfileScreenTypeGroup, TheProfileScreenTypeGroup));
		}

		public Profile Clone()
		{
			Profile oProfile = new Profile();
			foreach (ProfileScreen oProfileScreen in m_oProfileScreens)
				oProfile.m_oProfileScreens.Add(oProfileScreen.CloneProfileScreen());
			return oProfile;
		}

		/// <summary>
		/// The profile of a first start: an enabled screen on this computer for each listed
		/// screen type id; ids of no known type are left out.
		/// </summary>
		public static Profile CreateDefault(ProfileScreenTypeGroupList TheProfileScreenTypeGroups, string[] TheProfileScreenTypeIds)
		{
			Profile oProfile = new Profile();
			foreach (string sId in TheProfileScreenTypeIds)
			{
				ProfileScreenType oProfileScreenType = FindProfileScreenType(TheProfileScreenTypeGroups, sId);
				if (oProfileScreenType == null)
					continue;
				ProfileScreen oProfileScreen = new ProfileScreen(oProfileScreenType);
				oProfileScreen.Enabled = true;
				oProfile.m_oProfileScreens.Add(oProfileScreen);
			}
			return oProfile;
		}

		public static ProfileScreenType FindProfileScreenType(ProfileScreenTypeGroupList TheProfileScreenTypeGroups, string TheId)
		{
			foreach (ProfileScreenTypeGroup oProfileScreenTypeGroup in TheProfileScreenTypeGroups.ProfileScreenTypeGroups)
			{
				foreach (ProfileScreenType oProfileScreenType in oProfileScreenTypeGroup.ProfileScreenTypes)
				{
					if (oProfileScreenType.Id == TheId)
						return oProfileScreenType;
				}
			}
			return null;
		}

		/// <summary>
		/// Reads the saved profile; null when none was saved yet. A screen whose type id this
		/// program no longer has keeps its id and is never opened.
		/// </summary>
		public static Profile Load(RegistryKey TheParentKey, string TheKeyPath, ProfileScreenTypeGroupList TheProfileScreenTypeGroups)
		{
			using (RegistryKey oScreensKey = TheParentKey.OpenSubKey(TheKeyPath + "\\" + SCREENS_KEY))
			{
				if (oScreensKey == null)
					return null;
				Profile oProfile = new Profile();
				int iCount = int.Parse((string)oScreensKey.GetValue("Count", "0"), CultureInfo.InvariantCulture);
				for (int i = 0; i < iCount; i++)
				{
					using (RegistryKey oScreenKey = oScreensKey.OpenSubKey(i.ToString(CultureInfo.InvariantCulture)))
					{
						ProfileScreen oProfileScreen = new ProfileScreen();
						oProfileScreen.Guid = (string)oScreenKey.GetValue("Guid", oProfileScreen.Guid);
						oProfileScreen.ProfileScreenTypeID = (string)oScreenKey.GetValue("ScreenTypeId", "");
						oProfileScreen.ProfileScreenType = FindProfileScreenType(TheProfileScreenTypeGroups, oProfileScreen.ProfileScreenTypeID);
						oProfileScreen.Enabled = ReadBoolean(oScreenKey, "Enabled");
						oProfileScreen.ScreenDestination = ScreenDestination.FromAddress((string)oScreenKey.GetValue("ScreenDestination", ""));
						FormState oFormState = new FormState();
						oFormState.FormStateMode = (FormState.FormStateModeEnum)Enum.Parse(typeof(FormState.FormStateModeEnum), (string)oScreenKey.GetValue("FormStateMode", "Interactive"));
						oFormState.ClientBounds = ReadRectangle(oScreenKey, "ClientBounds");
						oFormState.IsMaximized = ReadBoolean(oScreenKey, "IsMaximized");
						oFormState.IsFullScreen = ReadBoolean(oScreenKey, "IsFullScreen");
						oFormState.DisplayBounds = ReadRectangle(oScreenKey, "DisplayBounds");
						oFormState.CurrentBounds = ReadRectangle(oScreenKey, "CurrentBounds");
						oProfileScreen.FormState = oFormState;
						oProfile.m_oProfileScreens.Add(oProfileScreen);
					}
				}
				return oProfile;
			}
		}

		/// <summary>
		/// Replaces the saved screens with this profile's. Nothing is deleted, as Mono's registry
		/// fails on a key deleted and made again in the same run.
		/// </summary>
		public void Save(RegistryKey TheParentKey, string TheKeyPath)
		{
			using (RegistryKey oScreensKey = TheParentKey.CreateSubKey(TheKeyPath + "\\" + SCREENS_KEY))
			{
				oScreensKey.SetValue("Count", m_oProfileScreens.Count.ToString(CultureInfo.InvariantCulture));
				for (int i = 0; i < m_oProfileScreens.Count; i++)
				{
					ProfileScreen oProfileScreen = m_oProfileScreens[i];
					using (RegistryKey oScreenKey = oScreensKey.CreateSubKey(i.ToString(CultureInfo.InvariantCulture)))
					{
						oScreenKey.SetValue("Guid", oProfileScreen.Guid);
						oScreenKey.SetValue("ScreenTypeId", oProfileScreen.ProfileScreenTypeID ?? "");
						oScreenKey.SetValue("Enabled", oProfileScreen.Enabled.ToString());
						oScreenKey.SetValue("ScreenDestination", oProfileScreen.ScreenDestination.Address);
						oScreenKey.SetValue("FormStateMode", oProfileScreen.FormState.FormStateMode.ToString());
						oScreenKey.SetValue("ClientBounds", RectangleToString(oProfileScreen.FormState.ClientBounds));
						oScreenKey.SetValue("IsMaximized", oProfileScreen.FormState.IsMaximized.ToString());
						oScreenKey.SetValue("IsFullScreen", oProfileScreen.FormState.IsFullScreen.ToString());
						oScreenKey.SetValue("DisplayBounds", RectangleToString(oProfileScreen.FormState.DisplayBounds));
						oScreenKey.SetValue("CurrentBounds", RectangleToString(oProfileScreen.FormState.CurrentBounds));
					}
				}
			}
		}

		private static bool ReadBoolean(RegistryKey TheKey, string TheName)
		{
			return bool.Parse((string)TheKey.GetValue(TheName, "False"));
		}

		private static string RectangleToString(Rectangle TheRectangle)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", TheRectangle.X, TheRectangle.Y, TheRectangle.Width, TheRectangle.Height);
		}

		private static Rectangle ReadRectangle(RegistryKey TheKey, string TheName)
		{
			string[] sParts = ((string)TheKey.GetValue(TheName, "0,0,0,0")).Split(',');
			return new Rectangle(int.Parse(sParts[0], CultureInfo.InvariantCulture), int.Parse(sParts[1], CultureInfo.InvariantCulture), int.Parse(sParts[2], CultureInfo.InvariantCulture), int.Parse(sParts[3], CultureInfo.InvariantCulture));
		}
	}
}
