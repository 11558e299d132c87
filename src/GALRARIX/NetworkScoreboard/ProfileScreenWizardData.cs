using System.Linq;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Shared state passed between the pages of the screen wizard, covering both adding a new
	/// screen and replacing an existing one.
	/// </summary>
	class ProfileScreenWizardData
	{
		/// <summary>
		/// Scoreboard constructed and ready for screens to be added to it
		/// </summary>
		BaseNetworkScoreboard _Scoreboard;
		public BaseNetworkScoreboard Scoreboard
		{
			get { return this._Scoreboard; }
			set { this._Scoreboard = value; }
		}
		/// <summary>
		/// Profile of the scoreboard being constructed
		/// </summary>
		Profile _Profile;
		public Profile Profile
		{
			get { return this._Profile; }
			set { this._Profile = value; }
		}
		/// <summary>
		/// reference to the wizard for setting PreventNextButton
		/// </summary>
		frmProfileScreenWizard _ProfileScreenWizard;
		public frmProfileScreenWizard ProfileScreenWizard
		{
			get { return this._ProfileScreenWizard; }
			set { this._ProfileScreenWizard = value; }
		}
		/// <summary>
		/// Indicates whether a screen had been removed from a profile that needed to be replaced (only applies to replacing screens)
		/// </summary>
		object _ScreenRemoved;
		/// <summary>
		/// Declared as object but set to a bool by the constructor, so readers must cast or unbox
		/// it.
		/// </summary>
		public object ScreenRemoved
		{
			get { return this._ScreenRemoved; }
			set { this._ScreenRemoved = value; }
		}

		/// <summary>
		/// Screen selected by the wizard
		/// </summary>
		ProfileScreenTypeGroup _ProfileScreenTypeGroup;
		public ProfileScreenTypeGroup ProfileScreenTypeGroup
		{
			get { return _ProfileScreenTypeGroup; }
			set { _ProfileScreenTypeGroup = value; }
		}

		/// <summary>
		/// Config of the screen being added or being replaced
		/// </summary>
		ProfileScreen _ProfileScreen;
		public ProfileScreen ProfileScreen
		{
			get { return _ProfileScreen; }
			set { _ProfileScreen = value; }
		}

		/// <summary>
		/// Old screen when replacing a screen
		/// </summary>
		ProfileScreenTypeGroup _OriginalProfileScreenTypeGroup;
		/// <summary>
		/// The Original* members are only meaningful when replacing, and keep the old group and
		/// config alongside the newly chosen ones.
		/// </summary>
		public ProfileScreenTypeGroup OriginalProfileScreenTypeGroup
		{
			get { return _OriginalProfileScreenTypeGroup; }
			set { _OriginalProfileScreenTypeGroup = value; }
		}

		/// <summary>
		/// Config of the old screen when replacing a screen
		/// </summary>
		ProfileScreen _OriginalProfileScreen;
		public ProfileScreen OriginalProfileScreen
		{
			get { return _OriginalProfileScreen; }
			set { _OriginalProfileScreen = value; }
		}

		/// <summary>
		/// ScreenRemoved starts as a boxed false rather than null, so a cast to bool works before
		/// any page has set it.
		/// </summary>
		public ProfileScreenWizardData()
		{
			this.ScreenRemoved = false;
		}
	}
}
