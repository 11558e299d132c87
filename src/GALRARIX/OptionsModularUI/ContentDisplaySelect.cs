/*
 * Stacks a bold header, a labelled message box and a picture selector in a top-down
 * FlowLayoutPanel and binds them to a ContentDisplayOptions. Setting Options ends the old bindings
 * and binds the message to the options' Message. It then looks for the first PictureOption among
 * the options, and the picture row is shown only when one is found.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits what a content display shows: its message and, when its options have one, its
	/// picture.
	/// </summary>
	internal class ContentDisplaySelect : UserControl
	{
		private readonly Label m_oHeader = new Label { AutoSize = true, Font = new Font(DefaultFont, FontStyle.Bold) };
		private readonly TextSelect m_oMessage = new TextSelect { LabelWidth = 110, BoxWidth = 170, Width = 290, Height = 24 };
		private readonly PictureSelect m_oPicture = new PictureSelect { Size = new Size(290, 100) };
		private readonly StringBindingList m_oStringBindings = new StringBindingList();
		private readonly PictureBindingList m_oPictureBindings = new PictureBindingList();
		private readonly FlowLayoutPanel m_oRows = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Dock = DockStyle.Fill };
		private ContentDisplayOptions m_oOptions;

		public ContentDisplaySelect()
		{
			m_oRows.Controls.Add(m_oHeader);
			m_oRows.Controls.Add(m_oMessage);
			m_oRows.Controls.Add(m_oPicture);
			Controls.Add(m_oRows);
		}

		/// <summary>With AutoSize, the rows give the size.</summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return m_oRows.GetPreferredSize(proposedSize);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ContentDisplayOptions Options
		{
			get
			{
				return m_oOptions;
			}
			set
			{
				// Both lists are emptied first so that no control stays bound to the options set
				// before; the emptied lists are refilled below.
				m_oStringBindings.Dispose();
				m_oPictureBindings.Dispose();
				m_oOptions = value;
				PictureOption ThePicture = null;
				if (m_oOptions is object)
				{
					m_oStringBindings.Add(m_oMessage, m_oOptions.Message);
					// The cast goes through object so that options which are not an IBaseOption
					// simply get no picture.
					var TheNode = (object)m_oOptions as IBaseOption;
					// FirstOrDefault picks the first PictureOption found and gives null when there
					// is none.
					ThePicture = TheNode is null ? null : BaseOptionStructure.FindOptions<PictureOption>(TheNode).FirstOrDefault();
				}
				// This also hides the picture row when Options is set to null.
				m_oPicture.Visible = ThePicture is object;
				if (ThePicture is object)
				{
					m_oPictureBindings.Add(m_oPicture, ThePicture);
				}
			}
		}

		public string HeaderText
		{
			get { return m_oHeader.Text; }
			set { m_oHeader.Text = value; }
		}

		public string MessageLabel
		{
			get { return m_oMessage.TextLabel; }
			set { m_oMessage.TextLabel = value; }
		}

		public int MessageBoxWidth
		{
			get { return (int)m_oMessage.BoxWidth; }
			set { m_oMessage.BoxWidth = value; }
		}

		public int MessageMaxLength
		{
			get { return m_oMessage.MaxLength; }
			set { m_oMessage.MaxLength = value; }
		}

		public string PictureLabel
		{
			get { return m_oPicture.PictureLabel; }
			set { m_oPicture.PictureLabel = value; }
		}

		public Size PictureBoxSize
		{
			get { return m_oPicture.PictureSize; }
			set { m_oPicture.PictureSize = value; }
		}
	}
}
