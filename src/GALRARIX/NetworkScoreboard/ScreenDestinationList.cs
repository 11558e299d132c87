/*
 * Names a list of ScreenDestination entries and adds no members.
 */
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboard
{
	class ScreenDestinationList : List<ScreenDestination>
	{

	}
}
