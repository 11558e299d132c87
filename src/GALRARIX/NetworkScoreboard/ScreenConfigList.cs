/*
 * Names a list of ScreenConfig entries and adds no members.
 */
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboard
{
	class ScreenConfigList : List<ScreenConfig>
	{

	}
}
