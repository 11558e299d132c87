/*
 * Shows one row of controls for each screen type group of a BaseNetworkScoreboard, and applies
 * every change directly to the scoreboard's current profile. Assigning Scoreboard builds the rows
 * and clones the profile as a restore point. Each later change goes through the scoreboard, and
 * UpdateRows then reads the profile back into the rows. During that readback, m_Updating makes the
 * row handlers ignore their own echoes. The owner can veto through the cancellable events and
 * hears of finished changes through ProfileScreenChanged. A scoreboard must be assigned before any
 * other member is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The screens of the scoreboard's profile, one row per screen group: whether it is shown,
	/// how it is placed (by the user or at fixed coordinates), a size/position wizard and a
	/// change (replace) wizard. Changes act on the live profile at once; RestoreState puts back
	/// the state taken by UseCurrentStateForRestore.
	/// </summary>
	class ProfileScreenSelector : UserControl
	{
		public enum ProfileScreenChangeTypeEnum
		{
			Add,
			Edit
		}

		public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
		{
			/// <summary>
			/// A handler sets Cancel to keep the screen placed by hand; the row's combo box is then
			/// put back.
			/// </summary>
			public bool Cancel { get; set; }
		}

		public class ProfileScreenChangedEventArgs : EventArgs
		{
			public ProfileScreenChangedEventArgs(ProfileScreenChangeTypeEnum TheChangeType)
			{
				ChangeType = TheChangeType;
			}

			public ProfileScreenChangeTypeEnum ChangeType { get; private set; }
		}

		public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);
		public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
		/// <summary>
		/// Cancel is passed by reference so a handler can veto the change, and the check box then
		/// returns to the profile's state.
		/// </summary>
		public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
		/// <summary>
		/// Raised with true when the size/position window opens and with false after it closes.
		/// </summary>
		public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);

		public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;
		public event ProfileScreenChangedEventHandler ProfileScreenChanged;
		public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
		public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;

		/// <summary>
		/// These texts are both the combo entries and the values compared when reading or setting
		/// the mode.
		/// </summary>
		const string MODE_INTERACTIVE = "Placed by hand";
		const string MODE_COORDINATES = "At coordinates";

		/// <summary>
		/// The controls of one group's row.
		/// </summary>
		private class GroupRow
		{
			public ProfileScreenTypeGroup ProfileScreenTypeGroup;
			public CheckBox chkEnabled;
			public ComboBox cboMode;
			public Button btnSizePosition;
			public Button btnChange;
		}

		BaseNetworkScoreboard m_oScoreboard;
		/// <summary>
		/// Kept apart from the live profile. RestoreState gives the scoreboard a fresh clone each
		/// time, so the restore point survives later edits and can be used again.
		/// </summary>
		Profile m_oRestoreProfile;
		List<GroupRow> m_oGroupRows = new List<GroupRow>();
		TableLayoutPanel tlpGroups = new TableLayoutPanel();
		LinkLabel lnkScreenSetup = new LinkLabel();
		/// <summary>
		/// True while UpdateRows writes into the rows, so the CheckedChanged and
		/// SelectedIndexChanged handlers return without acting.
		/// </summary>
		bool m_Updating;

		public ProfileScreenSelector()
		{
			AutoSize = true;
			tlpGroups.AutoSize = true;
			// Four columns match the four controls each group adds, so every group fills exactly
			// one row.
			tlpGroups.ColumnCount = 4;
			tlpGroups.Location = new Point(0, 0);
			Controls.Add(tlpGroups);
			lnkScreenSetup.Text = "Add or set up a screen...";
			lnkScreenSetup.AutoSize = true;
			lnkScreenSetup.LinkClicked += (sender, e) => ShowProfileScreenWizard(null);
			Controls.Add(lnkScreenSetup);
			// The link is not docked, so it is moved to six pixels below the table whenever the
			// table resizes.
			tlpGroups.SizeChanged += (sender, e) => lnkScreenSetup.Location = new Point(3, tlpGroups.Bottom + 6);
		}

		public bool ScreenSetupLinkVisible
		{
			get { return lnkScreenSetup.Visible; }
			set { lnkScreenSetup.Visible = value; }
		}

		/// <summary>
		/// The scoreboard whose profile is shown; setting it builds the rows and takes the
		/// restore point.
		/// </summary>
		public BaseNetworkScoreboard Scoreboard
		{
			get { return m_oScoreboard; }
			set
			{
				m_oScoreboard = value;
				BuildRows();
				UseCurrentStateForRestore();
			}
		}

		public void UseCurrentStateForRestore()
		{
			m_oRestoreProfile = m_oScoreboard.CurrentProfile.Clone();
		}

		/// <summary>
		/// Puts back the screens as they were at the restore point.
		/// </summary>
		public void RestoreState()
		{
			m_oScoreboard.SetProfile(m_oRestoreProfile.Clone());
			UpdateRows();
		}

		private void BuildRows()
		{
			tlpGroups.Controls.Clear();
			m_oGroupRows.Clear();
			foreach (ProfileScreenTypeGroup oProfileScreenTypeGroup in m_oScoreboard.ProfileScreenTypeGroups.ProfileScreenTypeGroups)
			{
				GroupRow oRow = new GroupRow();
				oRow.ProfileScreenTypeGroup = oProfileScreenTypeGroup;
				oRow.chkEnabled = new CheckBox { Text = oProfileScreenTypeGroup.Name, AutoSize = true };
				new ToolTip().SetToolTip(oRow.chkEnabled, oProfileScreenTypeGroup.Description);
				oRow.cboMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
				oRow.cboMode.Items.AddRange(new object[] { MODE_INTERACTIVE, MODE_COORDINATES });
				oRow.btnSizePosition = new Button { Text = "Size/Position...", AutoSize = true };
				oRow.btnChange = new Button { Text = "Change...", AutoSize = true };
				// oRow is declared inside the loop, so each handler captures its own row.
				oRow.chkEnabled.CheckedChanged += (sender, e) => chkEnabled_CheckedChanged(oRow);
				oRow.cboMode.SelectedIndexChanged += (sender, e) => cboMode_SelectedIndexChanged(oRow);
				oRow.btnSizePosition.Click += (sender, e) => ShowSizePositionWizard(oRow);
				oRow.btnChange.Click += (sender, e) => ShowProfileScreenWizard(oRow);
				tlpGroups.Controls.Add(oRow.chkEnabled);
				tlpGroups.Controls.Add(oRow.cboMode);
				tlpGroups.Controls.Add(oRow.btnSizePosition);
				tlpGroups.Controls.Add(oRow.btnChange);
				m_oGroupRows.Add(oRow);
			}
			UpdateRows();
		}

		/// <summary>
		/// Shows the profile's state in the rows without raising the selector's events.
		/// </summary>
		private void UpdateRows()
		{
			m_Updating = true;
			foreach (GroupRow oRow in m_oGroupRows)
			{
				// A group with no screen in the profile shows unchecked and placed by hand, with
				// all its other controls disabled.
				ProfileScreen oProfileScreen = m_oScoreboard.CurrentProfile.FindProfileScreen(oRow.ProfileScreenTypeGroup);
				bool IsEnabled = (oProfileScreen != null && oProfileScreen.Enabled);
				oRow.chkEnabled.Checked = IsEnabled;
				oRow.cboMode.SelectedItem = (oProfileScreen != null && oProfileScreen.FormState.FormStateMode == FormState.FormStateModeEnum.Coordinates) ? MODE_COORDINATES : MODE_INTERACTIVE;
				oRow.cboMode.Enabled = IsEnabled;
				// Size/Position also needs the screen's window to exist, so it is disabled when
				// GetScreenForm returns null.
				oRow.btnSizePosition.Enabled = IsEnabled && m_oScoreboard.GetScreenForm(oProfileScreen) != null;
				oRow.btnChange.Enabled = IsEnabled;
			}
			m_Updating = false;
		}

		private void chkEnabled_CheckedChanged(GroupRow TheRow)
		{
			if (m_Updating)
				return;
			bool NewEnabled = TheRow.chkEnabled.Checked;
			bool Cancel = false;
			ProfileScreenTypeGroupEnabledChangingEventHandler handler = ProfileScreenTypeGroupEnabledChanging;
			if (handler != null)
				handler(this, TheRow.ProfileScreenTypeGroup, NewEnabled, ref Cancel);
			if (!Cancel)
				m_oScoreboard.SetProfileScreenTypeGroupEnabled(TheRow.ProfileScreenTypeGroup, NewEnabled);
			// UpdateRows runs whether or not the handler cancelled, which turns a cancelled tick
			// back to the profile's state.
			UpdateRows();
			// Only enabling raises ProfileScreenChanged, as Add; disabling a group raises nothing.
			if (!Cancel && NewEnabled)
				OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Add);
		}

		/// <summary>
		/// Placing at coordinates can be refused by the PositionUsingCoordinatesSelecting handler.
		/// A screen never placed at coordinates starts where its window's client area is.
		/// </summary>
		private void cboMode_SelectedIndexChanged(GroupRow TheRow)
		{
			if (m_Updating)
				return;
			// The combo is only enabled for enabled rows, so the profile screen is expected to
			// exist here.
			ProfileScreen oProfileScreen = m_oScoreboard.CurrentProfile.FindProfileScreen(TheRow.ProfileScreenTypeGroup);
			BaseScoreboardForm oForm = m_oScoreboard.GetScreenForm(oProfileScreen);
			if ((string)TheRow.cboMode.SelectedItem == MODE_COORDINATES)
			{
				PositionUsingCoordinatesSelectingEventArgs oArgs = new PositionUsingCoordinatesSelectingEventArgs();
				PositionUsingCoordinatesSelectingEventHandler handler = PositionUsingCoordinatesSelecting;
				if (handler != null)
					handler(this, oArgs);
				if (oArgs.Cancel)
				{
					UpdateRows();
					return;
				}
				// Only an empty ClientBounds is seeded from the window. For example, a window
				// whose client area sits at 100,50 with size 640x360 gets ClientBounds
				// 100,50,640,360, so the screen stays where it is.
				if (oProfileScreen.FormState.ClientBounds.IsEmpty && oForm != null)
					oProfileScreen.FormState.ClientBounds = oForm.RectangleToScreen(oForm.ClientRectangle);
				oProfileScreen.FormState.FormStateMode = FormState.FormStateModeEnum.Coordinates;
			}
			else
			{
				oProfileScreen.FormState.FormStateMode = FormState.FormStateModeEnum.Interactive;
			}
			if (oForm != null)
				oForm.ApplyFormState();
			OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
		}

		/// <summary>
		/// The user moves and sizes the screen's window while a small window waits for Done. A
		/// screen at coordinates gets its border back meanwhile, and takes its new client area
		/// as its coordinates.
		/// </summary>
		private void ShowSizePositionWizard(GroupRow TheRow)
		{
			ProfileScreen oProfileScreen = m_oScoreboard.CurrentProfile.FindProfileScreen(TheRow.ProfileScreenTypeGroup);
			BaseScoreboardForm oForm = m_oScoreboard.GetScreenForm(oProfileScreen);
			if (oForm == null)
				return;
			FormState oFormState = oProfileScreen.FormState;
			bool IsCoordinates = (oFormState.FormStateMode == FormState.FormStateModeEnum.Coordinates);
			// While the wizard is open, the screen is switched to interactive with its state
			// cleared. Its client area is then sized and placed to match the stored ClientBounds.
			if (IsCoordinates)
			{
				oFormState.CurrentBounds = Rectangle.Empty;
				oFormState.IsMaximized = false;
				oFormState.IsFullScreen = false;
				oFormState.FormStateMode = FormState.FormStateModeEnum.Interactive;
				oForm.ApplyFormState();
				oForm.ClientSize = oFormState.ClientBounds.Size;
				oForm.Location = oFormState.ClientBounds.Location;
			}
			OnSizePositionWizardVisibleChanged(true);

			Form oWizard = new Form();
			oWizard.Text = "Size/Position";
			oWizard.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			oWizard.TopMost = true;
			oWizard.StartPosition = FormStartPosition.CenterScreen;
			oWizard.ClientSize = new Size(300, 80);
			Label lblInstructions = new Label { Text = "Move and size the " + TheRow.ProfileScreenTypeGroup.Name + " window, then click Done.", AutoSize = false };
			lblInstructions.SetBounds(10, 10, 280, 30);
			Button btnDone = new Button { Text = "Done", DialogResult = DialogResult.OK };
			btnDone.SetBounds(210, 45, 80, 26);
			oWizard.Controls.Add(lblInstructions);
			oWizard.Controls.Add(btnDone);
			oWizard.AcceptButton = btnDone;
			btnDone.Click += (sender, e) => oWizard.Close();
			// Runs however the wizard is closed. A screen that was at coordinates takes its
			// window's new client area and returns to coordinates mode. This is skipped if the
			// window was disposed in the meantime.
			oWizard.FormClosed += (sender, e) =>
			{
				if (IsCoordinates && !oForm.IsDisposed)
				{
					oFormState.ClientBounds = oForm.RectangleToScreen(oForm.ClientRectangle);
					oFormState.FormStateMode = FormState.FormStateModeEnum.Coordinates;
					oForm.ApplyFormState();
				}
				oWizard.Dispose();
				OnSizePositionWizardVisibleChanged(false);
				OnProfileScreenChanged(ProfileScreenChangeTypeEnum.Edit);
			};
			// The wizard is modeless so the user can drag the screen window, and activating that
			// window gives it focus while the TopMost wizard stays visible.
			oWizard.Show();
			oForm.Activate();
		}

		/// <summary>
		/// Adds a screen (no row) or replaces the row's screen with the wizard.
		/// </summary>
		private void ShowProfileScreenWizard(GroupRow TheRow)
		{
			ProfileScreenWizardData oData = new ProfileScreenWizardData();
			oData.Scoreboard = m_oScoreboard;
			// The wizard gets the live profile object, and whatever oData.Profile holds after OK
			// is handed to the scoreboard.
			oData.Profile = m_oScoreboard.CurrentProfile;
			if (TheRow != null)
			{
				oData.OriginalProfileScreenTypeGroup = TheRow.ProfileScreenTypeGroup;
				oData.OriginalProfileScreen = m_oScoreboard.CurrentProfile.FindProfileScreen(TheRow.ProfileScreenTypeGroup);
			}
			using (frmProfileScreenWizard oWizard = new frmProfileScreenWizard(oData))
			{
				// Any result other than OK leaves the profile untouched and raises no event.
				if (oWizard.ShowDialog(FindForm()) != DialogResult.OK)
					return;
			}
			m_oScoreboard.SetProfile(oData.Profile);
			UpdateRows();
			OnProfileScreenChanged(TheRow == null ? ProfileScreenChangeTypeEnum.Add : ProfileScreenChangeTypeEnum.Edit);
		}

		private void OnProfileScreenChanged(ProfileScreenChangeTypeEnum TheChangeType)
		{
			// Rows are refreshed before the handlers run, so a handler reading the rows sees the
			// new state.
			UpdateRows();
			ProfileScreenChangedEventHandler handler = ProfileScreenChanged;
			if (handler != null)
				handler(this, new ProfileScreenChangedEventArgs(TheChangeType));
		}

		private void OnSizePositionWizardVisibleChanged(bool IsVisible)
		{
			SizePositionWizardVisibleChangedEventHandler handler = SizePositionWizardVisibleChanged;
			if (handler != null)
				handler(this, IsVisible);
		}
	}
}
