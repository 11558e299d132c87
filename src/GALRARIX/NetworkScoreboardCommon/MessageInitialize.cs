/*
 * Message payload carrying a single program name field, with no logic.
 */
namespace GALRARIX.NetworkScoreboardCommon
{
	class MessageInitialize
	{
		public string ProgramName;
	}
}
