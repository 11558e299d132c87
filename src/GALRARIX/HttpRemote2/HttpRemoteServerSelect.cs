using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// The Web Remote controls of the options screen: address, port and an on/off box, with the
	/// addresses to open in a browser while the server runs. The user's changes are reported by
	/// SettingsChanged; the options and the server are changed by HttpRemoteServerSelectManager.
	/// </summary>
	internal class HttpRemoteServerSelect : UserControl
	{
		private const string ADDRESS_ALL = "All addresses";

		public event EventHandler SettingsChanged;

		private readonly ComboBox cboAddress = new ComboBox();
		private readonly NumericUpDown nudPort = new NumericUpDown();
		internal readonly CheckBox chkRunning = new CheckBox();
		private readonly Label lblStatus = new Label();
		private HttpRemoteServerOptions m_oOptions;
		private IPEndPoint m_oLocalEndPoint;
		private string m_sServerError = "";
		private bool m_Loading;

		public HttpRemoteServerSelect()
		{
			var lblAddress = new Label { Text = "Address:", Location = new Point(0, 3), AutoSize = true };
			var lblPort = new Label { Text = "Port:", Location = new Point(0, 33), AutoSize = true };
			cboAddress.DropDownStyle = ComboBoxStyle.DropDownList;
			cboAddress.SetBounds(70, 0, 200, 21);
			nudPort.Minimum = 1;
			nudPort.Maximum = IPEndPoint.MaxPort;
			nudPort.SetBounds(70, 30, 80, 20);
			chkRunning.Text = "Web remote on";
			chkRunning.SetBounds(0, 60, 270, 24);
			lblStatus.SetBounds(0, 95, 340, 300);
			Controls.AddRange(new Control[] { lblAddress, cboAddress, lblPort, nudPort, chkRunning, lblStatus });
			cboAddress.SelectedIndexChanged += Control_Changed;
			nudPort.ValueChanged += Control_Changed;
			chkRunning.CheckedChanged += Control_Changed;
		}

		/// <summary>
		/// The options shown; setting them (again) reloads the controls.
		/// </summary>
		public HttpRemoteServerOptions Options
		{
			get
			{
				return m_oOptions;
			}

			set
			{
				m_oOptions = value;
				LoadOptions();
			}
		}

		/// <summary>
		/// Where the server listens; Nothing while it is stopped.
		/// </summary>
		public IPEndPoint LocalEndPoint
		{
			get
			{
				return m_oLocalEndPoint;
			}

			set
			{
				m_oLocalEndPoint = value;
				UpdateStatus();
			}
		}

		/// <summary>
		/// Why the server could not start; shown instead of the addresses.
		/// </summary>
		public string ServerError
		{
			get
			{
				return m_sServerError;
			}

			set
			{
				m_sServerError = value ?? "";
				UpdateStatus();
			}
		}

		/// <summary>
		/// The address chosen: empty for all addresses.
		/// </summary>
		public string SelectedAddress
		{
			get
			{
				return cboAddress.SelectedIndex <= 0 ? "" : (string)cboAddress.SelectedItem;
			}
		}

		public long SelectedPort
		{
			get
			{
				return (long)nudPort.Value;
			}
		}

		public bool SelectedRunning
		{
			get
			{
				return chkRunning.Checked;
			}
		}

		/// <summary>
		/// The IPv4 addresses of this machine's working network interfaces, loopback included.
		/// </summary>
		private static string[] GetMachineAddresses()
		{
			return NetworkInterface.GetAllNetworkInterfaces().Where(TheInterface => TheInterface.OperationalStatus == OperationalStatus.Up || TheInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback).SelectMany(TheInterface => TheInterface.GetIPProperties().UnicastAddresses).Select(TheUnicast => TheUnicast.Address).Where(TheAddress => TheAddress.AddressFamily == AddressFamily.InterNetwork).Select(TheAddress => TheAddress.ToString()).Distinct().ToArray();
		}

		private void LoadOptions()
		{
			m_Loading = true;
			try
			{
				cboAddress.Items.Clear();
				cboAddress.Items.Add(ADDRESS_ALL);
				cboAddress.Items.AddRange(GetMachineAddresses());
				if (m_oOptions is null)
				{
					cboAddress.SelectedIndex = 0;
					return;
				}

				string Address = m_oOptions.Address.Value ?? "";
				if (Address.Length > 0 && !cboAddress.Items.Contains(Address))
				{
					cboAddress.Items.Add(Address);
				}

				cboAddress.SelectedItem = Address.Length > 0 ? Address : ADDRESS_ALL;
				nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, m_oOptions.Port.Value));
				chkRunning.Checked = m_oOptions.Running.Value;
			}
			finally
			{
				m_Loading = false;
			}
		}

		private void UpdateStatus()
		{
			if (m_sServerError.Length > 0)
			{
				lblStatus.Text = "The web remote could not start: " + m_sServerError;
			}
			else if (m_oLocalEndPoint is null)
			{
				lblStatus.Text = "The web remote is off.";
			}
			else
			{
				// A server on all addresses is reached through any of this machine's addresses.
				string[] Addresses = m_oLocalEndPoint.Address.Equals(IPAddress.Any) ? GetMachineAddresses() : new[] { m_oLocalEndPoint.Address.ToString() };
				lblStatus.Text = "Open the web remote in a browser on a phone or another computer of the same network:" + Environment.NewLine + string.Join(Environment.NewLine, Addresses.Select(TheAddress => "http://" + TheAddress + ":" + m_oLocalEndPoint.Port + "/"));
			}
		}

		private void Control_Changed(object sender, EventArgs e)
		{
			if (m_Loading)
			{
				return;
			}

			SettingsChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
