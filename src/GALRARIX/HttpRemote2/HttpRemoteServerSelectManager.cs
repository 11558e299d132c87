namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Joins the options screen's HttpRemoteServerSelect to the server: shows the options and the
	/// server's state, and applies the user's changes at once (server moved, started or stopped,
	/// options saved). Turning the server on or off can be cancelled through RunningChanging.
	/// </summary>
	internal class HttpRemoteServerSelectManager
	{
		public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
		public event RunningChangingEventHandler RunningChanging;

		private readonly HttpRemoteServerSelect m_oSelect;
		private readonly HttpRemoteServerManager m_oServerManager;

		public HttpRemoteServerSelectManager(HttpRemoteServerSelect TheSelect, HttpRemoteServerManager TheServerManager)
		{
			m_oSelect = TheSelect;
			m_oServerManager = TheServerManager;
			m_oSelect.SettingsChanged += Select_SettingsChanged;
			LoadOptionsToSelect();
		}

		/// <summary>
		/// Shows the options (again, e.g. after an import) and where the server listens.
		/// </summary>
		public void LoadOptionsToSelect()
		{
			m_oSelect.Options = m_oServerManager.Options;
			m_oSelect.ServerError = m_oServerManager.ServerError;
			m_oSelect.LocalEndPoint = m_oServerManager.Server.LocalEndPoint;
		}

		private void Select_SettingsChanged(object sender, System.EventArgs e)
		{
			var Options = m_oServerManager.Options;
			bool NewRunning = m_oSelect.SelectedRunning;
			if (NewRunning != Options.Running.Value)
			{
				bool Cancel = false;
				RunningChanging?.Invoke(this, NewRunning, ref Cancel);
				if (Cancel)
				{
					LoadOptionsToSelect();
					return;
				}
			}

			Options.Address.Value = m_oSelect.SelectedAddress;
			Options.Port.Value = m_oSelect.SelectedPort;
			Options.Running.Value = NewRunning;
			m_oServerManager.MakeServerUseOptions();
			m_oServerManager.OnSaveOptions();
			LoadOptionsToSelect();
		}
	}
}
