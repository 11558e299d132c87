/*
 * Names a list of ReplaceProfileScreen entries and adds no members.
 */
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboard
{
	class ReplaceProfileScreenList : List<ReplaceProfileScreen>
	{

	}
}
