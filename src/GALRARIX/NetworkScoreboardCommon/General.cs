/*
 * Static holder for the default network port constant, 8080.
 */
namespace GALRARIX.NetworkScoreboardCommon
{
	static class General
	{
		public const int PORT_DEFAULT = 8080;
	}
}
