using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALRARIX.NetworkScoreboardCommon
{
	/// <summary>
	/// The wire form of a NetworkMessage between scoreboard computers: one line of JSON per
	/// message. Reading gives Data as the payload class of its message type; the payload of a
	/// NetworkScoreboard message stays JSON (a JToken), as only the scoreboard knows its class.
	/// </summary>
	static class NetworkMessageText
	{
		public static string ToLine(NetworkMessage TheMessage)
		{
			return JsonConvert.SerializeObject(TheMessage, Formatting.None);
		}

		public static NetworkMessage FromLine(string TheLine)
		{
			JObject oObject = JObject.Parse(TheLine);
			NetworkMessage oMessage = new NetworkMessage();
			oMessage.MessageType = oObject["MessageType"].ToObject<NetworkMessage.MessageTypeEnum>();
			JToken oData = oObject["Data"];
			switch (oMessage.MessageType)
			{
				case NetworkMessage.MessageTypeEnum.Initialize:
					oMessage.Data = oData.ToObject<MessageInitialize>();
					break;
				case NetworkMessage.MessageTypeEnum.StartScoreboard:
					oMessage.Data = oData.ToObject<MessageStartScoreboard>();
					break;
				default:
					oMessage.Data = oData;
					break;
			}
			return oMessage;
		}
	}
}
