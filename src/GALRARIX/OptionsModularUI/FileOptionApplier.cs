using System;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Shows the file of a file option somewhere (a picture box, ...): the apply callback gets
	/// the file to use at once and again every time the option changes. Dispose stops it.
	/// </summary>
	internal class FileOptionApplier : IDisposable
	{
		public delegate void ApplyDelegate(FileOptionApplier sender, string UseFilePath);

		/// <summary>
		/// The picture box property that takes the file.
		/// </summary>
		public enum PictureBoxPropertyEnum
		{
			ImageLocation
		}

		private FileOption m_oOption;
		private readonly ApplyDelegate m_oApply;

		public FileOptionApplier(FileOption TheOption, ApplyDelegate TheApply)
		{
			m_oOption = TheOption;
			m_oApply = TheApply;
			m_oOption.ValueChanged += m_oOption_ValueChanged;
			Apply();
		}

		public FileOptionApplier(FileOption TheOption, PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty) : this(TheOption, CreateApplyCallbackForPictureBox(ThePictureBox, TheProperty))
		{
		}

		public FileOption Option
		{
			get { return m_oOption; }
		}

		/// <summary>
		/// A callback that puts the file into ThePictureBox; a file that does not exist clears
		/// the picture.
		/// </summary>
		public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
		{
			return (sender, UseFilePath) =>
			{
				switch (TheProperty)
				{
					case PictureBoxPropertyEnum.ImageLocation:
						ThePictureBox.ImageLocation = !string.IsNullOrEmpty(UseFilePath) && File.Exists(UseFilePath) ? UseFilePath : "";
						break;
				}
			};
		}

		private void Apply()
		{
			m_oApply(this, m_oOption.UseFilePath);
		}

		private void m_oOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
		{
			Apply();
		}

		public void Dispose()
		{
			if (m_oOption is object)
			{
				m_oOption.ValueChanged -= m_oOption_ValueChanged;
			}
			m_oOption = null;
		}
	}
}
