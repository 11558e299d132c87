using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Wizard that adds a screen to the profile, or replaces a screen of it: the user picks the
	/// screen (group), its type and where it is shown: this computer, a computer the profile
	/// already uses, or another computer whose address the user types. The choices and the result are kept in the
	/// ProfileScreenWizardData; on Finish the profile is changed, and once the wizard has returned OK
	/// its caller applies it, so the open screens follow.
	/// </summary>
	class frmProfileScreenWizard : Form
	{
		ProfileScreenWizardData m_oData;
		ComboBox cboProfileScreenTypeGroup = new ComboBox();
		ComboBox cboProfileScreenType = new ComboBox();
		ComboBox cboScreenDestination = new ComboBox();
		Button btnFinish = new Button();
		Button btnCancel = new Button();
		bool m_PreventNextButton;

		/// <summary>
		/// TheData holds the scoreboard and its profile; for a replace also the original screen
		/// and its group.
		/// </summary>
		public frmProfileScreenWizard(ProfileScreenWizardData TheData)
		{
			m_oData = TheData;
			m_oData.ProfileScreenWizard = this;
			bool IsReplacing = (m_oData.OriginalProfileScreen != null);
			Text = IsReplacing ? "Replace Screen" : "Add Screen";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 150);

			AddRow("Screen:", cboProfileScreenTypeGroup, 15);
			AddRow("Type:", cboProfileScreenType, 45);
			AddRow("Shown on:", cboScreenDestination, 75);
			cboScreenDestination.DropDownStyle = ComboBoxStyle.DropDown;
			btnFinish.Text = "Finish";
			btnFinish.SetBounds(180, 112, 80, 26);
			btnFinish.Click += btnFinish_Click;
			btnCancel.Text = "Cancel";
			btnCancel.SetBounds(270, 112, 80, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.Add(btnFinish);
			Controls.Add(btnCancel);
			AcceptButton = btnFinish;
			CancelButton = btnCancel;

			// Adding offers the groups without a shown screen; replacing keeps the original group.
			foreach (ProfileScreenTypeGroup oProfileScreenTypeGroup in m_oData.Scoreboard.ProfileScreenTypeGroups.ProfileScreenTypeGroups)
			{
				if (IsReplacing ? ReferenceEquals(oProfileScreenTypeGroup, m_oData.OriginalProfileScreenTypeGroup) : !m_oData.Scoreboard.IsProfileScreenTypeGroupEnabled(oProfileScreenTypeGroup))
					cboProfileScreenTypeGroup.Items.Add(new ListItem(oProfileScreenTypeGroup.Name, oProfileScreenTypeGroup));
			}
			foreach (ScreenDestination oScreenDestination in m_oData.Scoreboard.ScreenDestinations)
				cboScreenDestination.Items.Add(new ListItem(oScreenDestination.Name, oScreenDestination));
			cboProfileScreenTypeGroup.SelectedIndexChanged += cboProfileScreenTypeGroup_SelectedIndexChanged;
			cboProfileScreenTypeGroup.Enabled = !IsReplacing;
			if (cboProfileScreenTypeGroup.Items.Count > 0)
				cboProfileScreenTypeGroup.SelectedIndex = 0;
			if (cboScreenDestination.Items.Count > 0)
				cboScreenDestination.SelectedIndex = IsReplacing ? m_oData.Scoreboard.ScreenDestinations.IndexOf(m_oData.OriginalProfileScreen.ScreenDestination) : 0;
			PreventNextButton = (cboProfileScreenTypeGroup.Items.Count == 0);
		}

		/// <summary>
		/// While true the wizard cannot go on, e.g. when no screen is left to add.
		/// </summary>
		public bool PreventNextButton
		{
			get { return m_PreventNextButton; }
			set
			{
				m_PreventNextButton = value;
				btnFinish.Enabled = !value;
			}
		}

		private void AddRow(string TheLabel, ComboBox TheComboBox, int TheTop)
		{
			Label oLabel = new Label();
			oLabel.Text = TheLabel;
			oLabel.SetBounds(10, TheTop + 3, 80, 20);
			TheComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			TheComboBox.SetBounds(95, TheTop, 255, 21);
			Controls.Add(oLabel);
			Controls.Add(TheComboBox);
		}

		private void cboProfileScreenTypeGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_oData.ProfileScreenTypeGroup = (ProfileScreenTypeGroup)((ListItem)cboProfileScreenTypeGroup.SelectedItem).Value;
			cboProfileScreenType.Items.Clear();
			foreach (ProfileScreenType oProfileScreenType in m_oData.ProfileScreenTypeGroup.ProfileScreenTypes)
				cboProfileScreenType.Items.Add(new ListItem(oProfileScreenType.Name, oProfileScreenType));
			cboProfileScreenType.SelectedIndex = 0;
		}

		/// <summary>
		/// A group keeps one screen: its earlier screen (the original when replacing, a hidden
		/// one when adding) leaves the profile and the new screen takes its window state.
		/// </summary>
		private void btnFinish_Click(object sender, EventArgs e)
		{
			ProfileScreen oProfileScreen = new ProfileScreen((ProfileScreenType)((ListItem)cboProfileScreenType.SelectedItem).Value);
			oProfileScreen.Enabled = true;
			int iDestination = cboScreenDestination.FindStringExact(cboScreenDestination.Text);
			oProfileScreen.ScreenDestination = iDestination >= 0 ? (ScreenDestination)((ListItem)cboScreenDestination.Items[iDestination]).Value : m_oData.Scoreboard.GetScreenDestination(cboScreenDestination.Text);
			ProfileScreen oEarlierProfileScreen = m_oData.OriginalProfileScreen ?? m_oData.Profile.FindProfileScreen(m_oData.ProfileScreenTypeGroup);
			int iIndex = m_oData.Profile.ProfileScreens.Count;
			if (oEarlierProfileScreen != null)
			{
				oProfileScreen.FormState = oEarlierProfileScreen.FormState.Clone();
				iIndex = m_oData.Profile.ProfileScreens.IndexOf(oEarlierProfileScreen);
				m_oData.Profile.ProfileScreens.Remove(oEarlierProfileScreen);
				m_oData.ScreenRemoved = true;
			}
			m_oData.Profile.ProfileScreens.Insert(iIndex, oProfileScreen);
			m_oData.ProfileScreen = oProfileScreen;
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// A combo box entry: the text shown and the object chosen.
		/// </summary>
		private class ListItem
		{
			public string Text;
			public object Value;

			public ListItem(string TheText, object TheValue)
			{
				Text = TheText;
				Value = TheValue;
			}

			public override string ToString()
			{
				return Text;
			}
		}
	}
}
