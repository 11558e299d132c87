using System;
using System.Collections.Generic;
using System.IO;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds file selects to file options. A file the user chooses is copied into ImportFolder
	/// (the program's data folder) and the option points at the copy, so the option still works
	/// when the original is moved; every copy is added to ImportedFiles, from which the program
	/// deletes the copies no option uses any more. Without an import folder the file is used
	/// where it is.
	/// </summary>
	internal abstract class FileBindingList : GenericBindingList<IDisposable>
	{
		private string m_sImportFolder = "";
		private IList<StringOption> m_oImportedFiles;

		public string ImportFolder
		{
			get { return m_sImportFolder; }
			set { m_sImportFolder = value ?? ""; }
		}

		public IList<StringOption> ImportedFiles
		{
			get { return m_oImportedFiles; }
			set { m_oImportedFiles = value; }
		}

		protected void ApplyFile(BaseOptionValue<string> TheOption, string TheFile)
		{
			TheOption.Value = ImportFile(TheFile);
		}

		/// <summary>
		/// The path the option should hold for TheFile: the file itself when it is empty, already
		/// in the import folder, or can't be copied; otherwise a copy under a name not yet taken.
		/// </summary>
		public string ImportFile(string TheFile)
		{
			if (string.IsNullOrEmpty(TheFile) || string.IsNullOrEmpty(m_sImportFolder))
			{
				return TheFile;
			}
			string TheFolder = Path.GetFullPath(m_sImportFolder);
			if (string.Equals(Path.GetDirectoryName(Path.GetFullPath(TheFile)), TheFolder, StringComparison.OrdinalIgnoreCase))
			{
				return TheFile;
			}
			string TheName = Path.GetFileNameWithoutExtension(TheFile);
			string TheExtension = Path.GetExtension(TheFile);
			string TheCopy = Path.Combine(TheFolder, TheName + TheExtension);
			for (int CopyNumber = 2; File.Exists(TheCopy); CopyNumber++)
			{
				TheCopy = Path.Combine(TheFolder, TheName + " (" + CopyNumber + ")" + TheExtension);
			}
			try
			{
				Directory.CreateDirectory(TheFolder);
				File.Copy(TheFile, TheCopy);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return TheFile;
			}
			m_oImportedFiles?.Add(new StringOption(TheCopy));
			return TheCopy;
		}
	}
}
