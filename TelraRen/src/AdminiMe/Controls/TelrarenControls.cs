using System.Windows.Forms;
using Microsoft.HomeServer.Controls;

namespace TelraRen.AdminiMe.Controls
{
	/// <summary>
	/// A group box in the console's colours.
	/// </summary>
	public class TelrarenGroupBox : GroupBox
	{
		public TelrarenGroupBox()
		{
			this.ForeColor = CommonSettings.FixedSingleBorderColor;
		}
	}

	public class TelrarenTextbox : TextBox
	{
	}

	/// <summary>
	/// The meter of the temperatures.
	/// </summary>
	public class TelrarenMeterEx : TelrarenMeter
	{
	}

	/// <summary>
	/// A list view whose selection can be set by index. When owner drawn, it draws the
	/// standard headers and rows.
	/// </summary>
	public class TelrarenListView : ListView
	{
		public ImageList BitmapList { get; set; }
		public string DataMember { get; set; }
		public object DataSource { get; set; }

		public int SelectedIndex
		{
			get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
			set
			{
				SelectedIndices.Clear();
				if (value >= 0 && value < Items.Count)
				{
					Items[value].Selected = true;
					Items[value].Focused = true;
				}
			}
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawSubItem(e);
		}
	}
}
