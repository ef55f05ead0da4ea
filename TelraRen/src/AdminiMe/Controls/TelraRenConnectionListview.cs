using System;
using System.Management;
using System.Windows.Forms;

namespace TelraRen.AdminiMe.Controls
{
	/// <summary>
	/// Lists the connections to the server's shares (machine, address, user, share, open files).
	/// </summary>
	public class TelraRenConnectionListview : TelrarenListView
	{
		public delegate void OnRefreshedEventDelegate();
		public event OnRefreshedEventDelegate OnRefreshed;

		public TelraRenConnectionListview()
		{
			View = View.Details;
			Columns.Add(LanguageResources.GetString("TelraRenConnectionListview_Machine", "Machine"), 120);
			Columns.Add(LanguageResources.GetString("TelraRenConnectionListview_IPAddress", "IP Address"), 110);
			Columns.Add(LanguageResources.GetString("TelraRenConnectionListview_User", "User"), 110);
			Columns.Add(LanguageResources.GetString("TelraRenConnectionListview_ShareName", "Share"), 140);
			Columns.Add(LanguageResources.GetString("TelraRenConnectionListview_OpenFiles", "Open files"), 80);
		}

		/// <summary>
		/// Reads the share connections again; <see cref="OnRefreshed"/> follows, also after a failure.
		/// </summary>
		public void RefreshData()
		{
			Items.Clear();
			try
			{
				foreach (ManagementObject connection in Utilities.ExecuteWmiQuery("SELECT * FROM Win32_ServerConnection"))
				{
					string address = Convert.ToString(connection["ComputerName"]);
					ListViewItem item = new ListViewItem(Utilities.GetMachineNameFromIpAddress(address, AdminiMeModule.Console));
					item.SubItems.Add(address);
					item.SubItems.Add(Convert.ToString(connection["UserName"]));
					item.SubItems.Add(Convert.ToString(connection["ShareName"]));
					item.SubItems.Add(Convert.ToString(connection["NumberOfFiles"]));
					Items.Add(item);
				}
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog("Connections", "CON001", ex, AdminiMeModule.Console);
			}
			if (OnRefreshed != null)
				OnRefreshed();
		}
	}
}
