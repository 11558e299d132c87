/*
 * Holds a fixed set of groups given at construction and exposes them read-only. AddRange copies
 * the array's elements, so later changes to that array do not reach this list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GALRARIX.NetworkScoreboard
{
	class ProfileScreenTypeGroupList
	{

		private List<ProfileScreenTypeGroup> m_oProfileScreenTypeGroups = new List<ProfileScreenTypeGroup>();

		public ProfileScreenTypeGroupList(ProfileScreenTypeGroup[] TheProfileScreenTypeGroups)
		{
			m_oProfileScreenTypeGroups.AddRange(TheProfileScreenTypeGroups);
		}

		public ReadOnlyCollection<ProfileScreenTypeGroup> ProfileScreenTypeGroups
		{
			get { return m_oProfileScreenTypeGroups.AsReadOnly(); }
		}
	}
}
