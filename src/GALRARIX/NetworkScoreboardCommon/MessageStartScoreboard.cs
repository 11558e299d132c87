/*
 * Message payload naming an assembly file, its short and full names, a type's full name and a
 * dictionary of referenced assembly files.
 */
using System.Collections.Generic;

namespace GALRARIX.NetworkScoreboardCommon
{
	class MessageStartScoreboard
	{
		public string AssemblyFile;
		public string AssemblyName;
		public string AssemblyFullName;
		public string TypeFullName;
		public Dictionary<string, string> ReferencedAssemblyFiles;
	}
}
