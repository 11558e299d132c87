using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// The program's help: a window with the help text (shipped in the program as plain text)
	/// and a link to the purchase information. There is one window; showing it again brings it
	/// to the front.
	/// </summary>
	class HelpFile
	{
		public delegate void PurchaseInformationClickedEventHandler(HelpFile sender, IWin32Window SourceForm);

		/// <summary>The purchase information link was clicked in the help window (SourceForm).</summary>
		public event PurchaseInformationClickedEventHandler PurchaseInformationClicked;

		private const string cHelpResourceName = "GALRARIX.Common.HelpFile.txt";
		private Form m_oHelpForm;

		/// <summary>
		/// Shows the help over TheOwner; with TheCenterInOwner a newly opened window is placed in
		/// the middle of the owner.
		/// </summary>
		public void Show(FormWrapper TheOwner, bool TheCenterInOwner)
		{
			if (m_oHelpForm != null && !m_oHelpForm.IsDisposed)
			{
				m_oHelpForm.WindowState = FormWindowState.Normal;
				m_oHelpForm.Activate();
				return;
			}

			m_oHelpForm = CreateHelpForm();
			if (TheCenterInOwner && TheOwner != null)
				CommonFunctions.CenterFormInParentBounds(m_oHelpForm, TheOwner.Bounds);
			m_oHelpForm.Show(TheOwner);
		}

		/// <summary>Closes the help window if it is open.</summary>
		public void Close()
		{
			if (m_oHelpForm != null && !m_oHelpForm.IsDisposed)
				m_oHelpForm.Close();
			m_oHelpForm = null;
		}

		/// <summary>The help text shipped in the program.</summary>
		internal static string GetHelpText()
		{
			using (Stream HelpStream = typeof(HelpFile).Assembly.GetManifestResourceStream(cHelpResourceName))
			using (StreamReader Reader = new StreamReader(HelpStream))
				return Reader.ReadToEnd();
		}

		private Form CreateHelpForm()
		{
			Form HelpForm = new Form();
			HelpForm.Text = "Help";
			HelpForm.Size = new Size(780, 520);
			HelpForm.ShowInTaskbar = false;

			TextBox HelpText = new TextBox();
			HelpText.Multiline = true;
			HelpText.ReadOnly = true;
			HelpText.ScrollBars = ScrollBars.Both;
			HelpText.WordWrap = false;
			HelpText.Font = new Font(FontFamily.GenericMonospace, 9.75f);
			HelpText.Text = GetHelpText().Replace("\r\n", "\n").Replace("\n", "\r\n");
			HelpText.Dock = DockStyle.Fill;

			LinkLabel PurchaseLink = new LinkLabel();
			PurchaseLink.Text = "Purchase information";
			PurchaseLink.Dock = DockStyle.Bottom;
			PurchaseLink.Height = 28;
			PurchaseLink.LinkClicked += (sender, e) =>
				{
					PurchaseInformationClickedEventHandler Handler = PurchaseInformationClicked;
					if (Handler != null)
						Handler(this, HelpForm);
				};

			HelpForm.Shown += (sender, e) => HelpText.Select(0, 0);
			HelpForm.Controls.Add(HelpText);
			HelpForm.Controls.Add(PurchaseLink);
			return HelpForm;
		}
	}
}
