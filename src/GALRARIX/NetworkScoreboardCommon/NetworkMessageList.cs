/*
 * Names a list of NetworkMessage entries and adds no members.
 */
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboardCommon
{
	class NetworkMessageList : List<NetworkMessage>
	{

	}
}
