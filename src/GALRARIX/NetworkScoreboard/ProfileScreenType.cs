using System;
using System.Reflection;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// One kind of screen a scoreboard can show: its id (kept in the profile), its name and the
	/// form class that shows it. The group that claims it sets the back-reference.
	/// </summary>
	class ProfileScreenType
	{
		string m_sId;
		string m_sName;
		Type m_oFormType;
		ProfileScreenTypeGroup m_oProfileScreenTypeGroup;

		public ProfileScreenType(string TheId, string TheName, Type TheFormType)
		{
			m_sId = TheId;
			m_sName = TheName;
			m_oFormType = TheFormType;
		}

		public string Id
		{
			get { return m_sId; }
		}

		public string Name
		{
			get { return m_sName; }
		}

		public Type FormType
		{
			get { return m_oFormType; }
		}

		public ProfileScreenTypeGroup ProfileScreenTypeGroup
		{
			get { return m_oProfileScreenTypeGroup; }
		}

		internal void SetProfileScreenTypeGroup(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
		{
			m_oProfileScreenTypeGroup = TheProfileScreenTypeGroup;
		}

		/// <summary>
		/// Creates the screen's form. A constructor taking one parameter that the scoreboard fits
		/// (its own class or a base of it) gets the scoreboard; otherwise the parameterless
		/// constructor is used. Either may be non-public.
		/// </summary>
		internal BaseScoreboardForm CreateForm(BaseNetworkScoreboard TheScoreboard)
		{
			const BindingFlags CONSTRUCTOR_FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (ConstructorInfo oConstructor in m_oFormType.GetConstructors(CONSTRUCTOR_FLAGS))
			{
				ParameterInfo[] oParameters = oConstructor.GetParameters();
				if (oParameters.Length == 1 && oParameters[0].ParameterType.IsInstanceOfType(TheScoreboard))
					return (BaseScoreboardForm)oConstructor.Invoke(new object[] { TheScoreboard });
			}
			return (BaseScoreboardForm)Activator.CreateInstance(m_oFormType, true);
		}
	}
}
