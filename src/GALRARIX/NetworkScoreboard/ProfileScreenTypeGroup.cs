/*
 * Groups profile screen types under a name and description. The constructor copies the given types
 * into its own list and links each type back to this group. It throws if a type already belongs to
 * a group. The types are then exposed only as a read-only view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GALRARIX.NetworkScoreboard
{
	class ProfileScreenTypeGroup
	{
		string m_sName;
		string m_sDescription;
		List<ProfileScreenType> m_oProfileScreenTypes = new List<ProfileScreenType>();

		public ProfileScreenTypeGroup(string TheName, string TheDescription, ProfileScreenType[] TheProfileScreenTypes)
		{
			m_sName = TheName;
			m_sDescription = TheDescription;
			m_oProfileScreenTypes.AddRange(TheProfileScreenTypes);

			foreach (ProfileScreenType oProfileScreenType in m_oProfileScreenTypes)
			{
				// If the same type appears twice in the array, its first pass sets the group, so
				// the second pass throws here.
				if (oProfileScreenType.ProfileScreenTypeGroup != null)
					throw new Exception("Profile screen type \"" + oProfileScreenType.Name + "\" being added to profile screen type group \"" + m_sName + "\" is already contained in profile screen type group \"" + oProfileScreenType.ProfileScreenTypeGroup.Name + "\".");
				oProfileScreenType.SetProfileScreenTypeGroup(this);
			}
		}
		public string Name
		{
			get { return m_sName; }
		}
		public string Description
		{
			get { return m_sDescription; }
		}
		public ReadOnlyCollection<ProfileScreenType> ProfileScreenTypes
		{
			// Wraps the live list rather than copying it, and blocks adding or removing through
			// the view.
			get { return m_oProfileScreenTypes.AsReadOnly(); }
		}
	}
}
