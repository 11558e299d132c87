using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hockey_Scoreboard_Pro;

namespace GALRARIX.Common
{
	/// <summary>
	/// Offers to import the options of a previous version of the program: the upgraders tell
	/// whether their version's options are on this computer, and the user picks the one to import.
	/// </summary>
	class OptionsUpgradePrompt
	{
		/// <summary>Why the prompt is shown.</summary>
		public enum UpgradeModeEnum
		{
			/// <summary>The user asked for the import (in the options).</summary>
			UserChoseToUpgrade,
			/// <summary>The program offers the import on its first start.</summary>
			Startup
		}

		private readonly IOptionsUpgrader[] m_oUpgraders;

		public OptionsUpgradePrompt(params IOptionsUpgrader[] TheUpgraders)
		{
			m_oUpgraders = TheUpgraders;
		}

		/// <summary>True when the options of at least one previous version are on this computer.</summary>
		public bool CanUpgradeFromPreviousVersion()
		{
			return GetAvailableUpgraders().Count > 0;
		}

		/// <summary>
		/// Asks which previous version's options to import; returns its upgrader, or null when
		/// there is none or the user cancels.
		/// </summary>
		public IOptionsUpgrader PromptToUpgrade(UpgradeModeEnum TheUpgradeMode, IWin32Window TheOwner)
		{
			List<IOptionsUpgrader> Available = GetAvailableUpgraders();
			if (Available.Count == 0)
			{
				if (TheUpgradeMode == UpgradeModeEnum.UserChoseToUpgrade)
					MessageBox.Show(TheOwner, "No options of a previous version were found on this computer.", "Import Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return null;
			}

			using (Form Prompt = new Form())
			using (ListBox Versions = new ListBox())
			{
				Prompt.Text = "Import Options";
				Prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
				Prompt.MinimizeBox = false;
				Prompt.MaximizeBox = false;
				Prompt.ShowInTaskbar = false;
				Prompt.StartPosition = FormStartPosition.CenterParent;
				Prompt.ClientSize = new Size(380, 200);

				Label Question = new Label { Text = "The options of these earlier versions were found. Import the options of the one selected? They replace the present options.", Location = new Point(12, 12), Size = new Size(356, 44) };
				Versions.Location = new Point(12, 60);
				Versions.Size = new Size(356, 90);
				foreach (IOptionsUpgrader Upgrader in Available)
					Versions.Items.Add(Upgrader.PreviousVersionProgramName);
				Versions.SelectedIndex = 0;
				Button Import = new Button { Text = "Import", DialogResult = DialogResult.OK, Location = new Point(212, 162), Size = new Size(75, 26) };
				Button Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 162), Size = new Size(75, 26) };
				Prompt.Controls.AddRange(new Control[] { Question, Versions, Import, Cancel });
				Prompt.AcceptButton = Import;
				Prompt.CancelButton = Cancel;

				if (Prompt.ShowDialog(TheOwner) != DialogResult.OK || Versions.SelectedIndex < 0)
					return null;
				return Available[Versions.SelectedIndex];
			}
		}

		private List<IOptionsUpgrader> GetAvailableUpgraders()
		{
			List<IOptionsUpgrader> Available = new List<IOptionsUpgrader>();
			foreach (IOptionsUpgrader Upgrader in m_oUpgraders)
			{
				if (Upgrader.CanUpgradeFromPreviousVersion())
					Available.Add(Upgrader);
			}

			return Available;
		}
	}
}
