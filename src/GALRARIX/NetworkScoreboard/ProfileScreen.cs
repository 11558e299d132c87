using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// A screen of a profile: its config, whether it is shown, and where.
	/// </summary>
	class ProfileScreen : ScreenConfig
	{
		public bool Enabled;
		public ScreenDestination ScreenDestination = ScreenDestination.ThisComputer;

		public ProfileScreen()
		{
			this.Guid = System.Guid.NewGuid().ToString();
			this.FormState = new FormState();
		}

		public ProfileScreen(ProfileScreenType TheProfileScreenType) : this()
		{
			this.ProfileScreenType = TheProfileScreenType;
			this.ProfileScreenTypeID = TheProfileScreenType.Id;
		}

		/// <summary>
		/// Copy with its own FormState and no event subscribers, for a restore point.
		/// </summary>
		public ProfileScreen CloneProfileScreen()
		{
			ProfileScreen oProfileScreen = new ProfileScreen();
			oProfileScreen.Guid = this.Guid;
			oProfileScreen.ProfileScreenType = this.ProfileScreenType;
			oProfileScreen.ProfileScreenTypeID = this.ProfileScreenTypeID;
			oProfileScreen.Enabled = this.Enabled;
			oProfileScreen.ScreenDestination = this.ScreenDestination;
			oProfileScreen.FormState = this.FormState.Clone();
			return oProfileScreen;
		}
	}
}
