/*
 * Lets the user pick a picture file, shows a zoomed preview under a label, and reports each new
 * path through PictureChanged. The path is the state. The preview is reloaded from it on every
 * change and stays empty when the file is missing or unreadable.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// Shows a picture file under its label, with buttons to choose another file or none.
	/// Picture is the file's path ("" for none).
	/// </summary>
	internal class PictureSelect : UserControl
	{
		public event EventHandler PictureChanged;

		private readonly Label m_oLabel = new Label { AutoSize = true, Dock = DockStyle.Top };
		private readonly PictureBox m_oPictureBox = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Size = new Size(75, 75) };
		private readonly Button m_oChangeButton = new Button { Text = "Change", AutoSize = true };
		private readonly Button m_oClearButton = new Button { Text = "Clear", AutoSize = true };
		private string m_sPicture = "";

		public PictureSelect()
		{
			var TheButtons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
			TheButtons.Controls.Add(m_oChangeButton);
			TheButtons.Controls.Add(m_oClearButton);
			var TheRow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
			TheRow.Controls.Add(m_oPictureBox);
			TheRow.Controls.Add(TheButtons);
			Controls.Add(TheRow);
			// The label is added after the fill-docked row, so it docks at the top first and the
			// row takes the rest.
			Controls.Add(m_oLabel);
			m_oChangeButton.Click += m_oChangeButton_Click;
			// Clear goes through the Picture setter, so it raises PictureChanged only when a
			// picture was set.
			m_oClearButton.Click += (s, e) => Picture = "";
		}

		private void m_oChangeButton_Click(object sender, EventArgs e)
		{
			using (var TheDialog = new OpenFileDialog { Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*" })
			{
				if (TheDialog.ShowDialog(this) == DialogResult.OK)
				{
					Picture = TheDialog.FileName;
				}
			}
		}

		/// <summary>
		/// A copy of the picture, so the file is not kept open; null when it can't be read.
		/// </summary>
		private static Image LoadPicture(string TheFile)
		{
			// A path that names no existing file gives null without an exception.
			if (!File.Exists(TheFile))
			{
				return null;
			}
			try
			{
				using (var TheStream = File.OpenRead(TheFile))
				using (var ThePicture = Image.FromStream(TheStream))
				{
					// Image.FromStream needs its stream open for the image's lifetime, so the
					// picture is copied into a new Bitmap before the stream and the image are
					// disposed.
					return new Bitmap(ThePicture);
				}
			}
			catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is OutOfMemoryException)
			{
				return null;
			}
		}

		public string Picture
		{
			get
			{
				return m_sPicture;
			}
			set
			{
				// Null is stored as "", so both mean no picture and compare equal.
				value = value ?? "";
				if (m_sPicture == value)
				{
					return;
				}
				m_sPicture = value;
				// The previous preview is disposed before it is replaced, which releases its
				// bitmap.
				m_oPictureBox.Image?.Dispose();
				m_oPictureBox.Image = LoadPicture(value);
				PictureChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string PictureLabel
		{
			get { return m_oLabel.Text; }
			set { m_oLabel.Text = value; }
		}

		public Size PictureSize
		{
			get { return m_oPictureBox.Size; }
			set { m_oPictureBox.Size = value; }
		}

		public Font LabelFont
		{
			get { return m_oLabel.Font; }
			set { m_oLabel.Font = value; }
		}

		public Font ButtonFont
		{
			get
			{
				return m_oChangeButton.Font;
			}
			set
			{
				m_oChangeButton.Font = value;
				m_oClearButton.Font = value;
			}
		}

		public string ChangeButtonText
		{
			get { return m_oChangeButton.Text; }
			set { m_oChangeButton.Text = value; }
		}

		public string ClearButtonText
		{
			get { return m_oClearButton.Text; }
			set { m_oClearButton.Text = value; }
		}
	}
}
