/*
 * Pairs a message type with an untyped Data payload. The enum numbers the types 1 to 3, leaving
 * the default 0 unnamed.
 */
namespace GALRARIX.NetworkScoreboardCommon
{
	class NetworkMessage
	{
		public MessageTypeEnum MessageType;
		public object Data;

		public enum MessageTypeEnum
		{
			Initialize = 1,
			StartScoreboard,
			NetworkScoreboard
		}
	}
}
