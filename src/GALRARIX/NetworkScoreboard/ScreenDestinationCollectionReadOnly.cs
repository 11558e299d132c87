/*
 * Read-only view over a ScreenDestinationList. It wraps the list without copying, so later changes
 * to the list show through.
 */
using System.Collections.ObjectModel;

namespace GALRARIX.NetworkScoreboard
{
	class ScreenDestinationCollectionReadOnly : ReadOnlyCollection<ScreenDestination>
	{
		public ScreenDestinationCollectionReadOnly(ScreenDestinationList list)
			: base(list)
		{
		}
	}
}
