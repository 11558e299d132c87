using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Common.Utils;
using GALRARIX.Common;
using GALRARIX.OptionsModularUI;

namespace Hockey_Scoreboard_Pro
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		public frmOptions() : base()
		{
			Resize += frmOptions_Resize;
			Disposed += frmOptions_Disposed;
			FormClosing += frmOptions_FormClosing;
			Load += frmOptions_Load;
			m_oKeyBindings = new KeyBindingList();
			m_oPictureBindings = new PictureBindingList();
			m_oCheckboxBindings = new CheckboxBindingList();
			m_oSoundBindings = new SoundBindingList();
			m_oStringBindings = new StringBindingList();
			m_oOtherBindings = new GenericBindingList<Object>();
			m_TopLeftRightPicturesPrevEnabled = false;
			m_Loading = true;
			m_oOptionsSyncingFromMainScoreboard = new DisposableList();
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
