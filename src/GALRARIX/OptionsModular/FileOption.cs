using System.Collections.Generic;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// An option naming a file (picture, sound, video). Value is the file as chosen; UseFilePath
	/// is the file to open on this computer, which is Value unless a local copy was set (a
	/// networked scoreboard keeps the files it received in a folder of its own). The local path
	/// is not saved, and choosing another file drops it.
	/// </summary>
	internal class FileOption : BaseOptionValue<string>
	{
		private string m_sLocalFilePath = "";

		public FileOption() : base("")
		{
		}

		public FileOption(string TheDefault) : base(TheDefault)
		{
		}

		public string UseFilePath
		{
			get
			{
				return string.IsNullOrEmpty(m_sLocalFilePath) ? Value : m_sLocalFilePath;
			}
			set
			{
				m_sLocalFilePath = value ?? "";
			}
		}

		protected override void OnValueChanged()
		{
			m_sLocalFilePath = "";
		}

		public override void CopyFrom(IBaseOption Source)
		{
			base.CopyFrom(Source);
			m_sLocalFilePath = ((FileOption)Source).m_sLocalFilePath;
		}

		/// <summary>
		/// Every file option in the tree (pictures, sounds and videos alike).
		/// </summary>
		public static List<FileOption> GetFilesFromOptionsStructure(IBaseOptionStructure TheOptions)
		{
			return BaseOptionStructure.FindOptions<FileOption>(TheOptions);
		}
	}
}
