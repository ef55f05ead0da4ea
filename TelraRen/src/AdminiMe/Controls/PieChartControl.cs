using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelraRen.AdminiMe.Controls
{
	/// <summary>
	/// How the edges of the slices are drawn.
	/// </summary>
	public enum EdgeColorType
	{
		SurfaceColor,
		DarkerThanSurface
	}

	/// <summary>
	/// How the shadow under the pie is drawn.
	/// </summary>
	public enum ShadowStyle
	{
		NoShadow,
		GradualShadow
	}

	/// <summary>
	/// A pie chart drawn as a tilted disc, one slice per value, with a tooltip for the slice under
	/// the mouse.
	/// </summary>
	public class PieChartControl : Control
	{
		private ToolTip _toolTip = new ToolTip();
		private int _toolTipSlice = -1;

		public PieChartControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
			ToolTipAddon = string.Empty;
		}

		private decimal[] _values;
		private Color[] _colors;
		private string[] _texts;

		public decimal[] Values { get { return _values; } set { _values = value; Invalidate(); } }
		public Color[] Colors { get { return _colors; } set { _colors = value; Invalidate(); } }
		public string[] Texts { get { return _texts; } set { _texts = value; Invalidate(); } }
		public string[] ToolTips { get; set; }
		public float[] SliceRelativeDisplacements { get; set; }
		public string ToolTipAddon { get; set; }
		public float LeftMargin { get; set; }
		public float RightMargin { get; set; }
		public float TopMargin { get; set; }
		public float BottomMargin { get; set; }
		public float SliceRelativeHeight { get; set; }
		public bool FitChart { get; set; }
		public EdgeColorType EdgeColorType { get; set; }
		public ShadowStyle ShadowStyle { get; set; }

		private decimal Total
		{
			get
			{
				decimal total = 0;
				if (_values != null)
					foreach (decimal v in _values)
						total += Math.Max(0, v);
				return total;
			}
		}

		/// <summary>
		/// The top ellipse of the pie, and the depth of its side.
		/// </summary>
		private RectangleF TopEllipse(out float depth)
		{
			RectangleF area = new RectangleF(LeftMargin, TopMargin, Width - LeftMargin - RightMargin, Height - TopMargin - BottomMargin);
			depth = area.Height * SliceRelativeHeight;
			RectangleF ellipse = new RectangleF(area.X, area.Y, area.Width, area.Height - depth);
			if (FitChart)
			{
				// Shrinks the disc so that the slices pulled out furthest still fit in the area.
				float maxDisplacement = 0;
				if (SliceRelativeDisplacements != null)
					foreach (float d in SliceRelativeDisplacements)
						maxDisplacement = Math.Max(maxDisplacement, d);
				float scale = 1f / (1f + maxDisplacement);
				ellipse.Inflate(-ellipse.Width * (1 - scale) / 2, -ellipse.Height * (1 - scale) / 2);
			}
			return ellipse;
		}

		private float Displacement(int slice)
		{
			if (SliceRelativeDisplacements == null || SliceRelativeDisplacements.Length == 0)
				return 0;
			return SliceRelativeDisplacements[Math.Min(slice, SliceRelativeDisplacements.Length - 1)];
		}

		private Color SliceColor(int slice)
		{
			if (_colors == null || _colors.Length == 0)
				return Color.SteelBlue;
			return _colors[slice % _colors.Length];
		}

		private static Color Darker(Color c)
		{
			return Color.FromArgb(c.A, c.R * 2 / 3, c.G * 2 / 3, c.B * 2 / 3);
		}

		/// <summary>
		/// The ellipse of one slice, moved out along the middle of its angle.
		/// </summary>
		private RectangleF SliceEllipse(RectangleF ellipse, int slice, float startAngle, float sweepAngle)
		{
			double middle = (startAngle + sweepAngle / 2) * Math.PI / 180;
			float d = Displacement(slice);
			ellipse.Offset((float)(Math.Cos(middle) * ellipse.Width / 2 * d), (float)(Math.Sin(middle) * ellipse.Height / 2 * d));
			return ellipse;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			decimal total = Total;
			if (total <= 0 || Width <= LeftMargin + RightMargin || Height <= TopMargin + BottomMargin)
				return;

			float depth;
			RectangleF ellipse = TopEllipse(out depth);
			if (ellipse.Width <= 0 || ellipse.Height <= 0)
				return;
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			if (ShadowStyle == ShadowStyle.GradualShadow)
			{
				for (int i = 3; i > 0; i--)
				{
					RectangleF shadow = new RectangleF(ellipse.X + i * 2, ellipse.Y + depth + i * 2, ellipse.Width, ellipse.Height);
					using (Brush b = new SolidBrush(Color.FromArgb(20, Color.Black)))
						g.FillEllipse(b, shadow);
				}
			}

			// The sides are drawn first, from the bottom up, then the tops over them.
			for (int layer = (int)depth; layer >= 0; layer--)
			{
				float start = 0;
				for (int i = 0; i < _values.Length; i++)
				{
					float sweep = (float)(Math.Max(0, _values[i]) / total * 360);
					if (sweep > 0)
					{
						RectangleF slice = SliceEllipse(ellipse, i, start, sweep);
						slice.Offset(0, layer);
						Color surface = layer == 0 ? SliceColor(i) : Darker(SliceColor(i));
						using (Brush b = new SolidBrush(surface))
							g.FillPie(b, slice.X, slice.Y, slice.Width, slice.Height, start, sweep);
						if (layer == 0)
						{
							Color edge = EdgeColorType == EdgeColorType.DarkerThanSurface ? Darker(Color.FromArgb(255, surface)) : surface;
							using (Pen p = new Pen(edge))
								g.DrawPie(p, slice.X, slice.Y, slice.Width, slice.Height, start, sweep);
						}
					}
					start += sweep;
				}
			}
		}

		/// <summary>
		/// The slice whose top is under the point, or -1.
		/// </summary>
		public int FindSlice(PointF point)
		{
			decimal total = Total;
			if (total <= 0)
				return -1;
			float depth;
			RectangleF ellipse = TopEllipse(out depth);
			float start = 0;
			for (int i = 0; i < _values.Length; i++)
			{
				float sweep = (float)(Math.Max(0, _values[i]) / total * 360);
				RectangleF slice = SliceEllipse(ellipse, i, start, sweep);
				float dx = (point.X - (slice.X + slice.Width / 2)) / (slice.Width / 2);
				float dy = (point.Y - (slice.Y + slice.Height / 2)) / (slice.Height / 2);
				if (sweep > 0 && dx * dx + dy * dy <= 1)
				{
					double angle = Math.Atan2(dy * slice.Height, dx * slice.Width) * 180 / Math.PI;
					if (angle < 0)
						angle += 360;
					if (angle >= start && angle <= start + sweep)
						return i;
				}
				start += sweep;
			}
			return -1;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int slice = FindSlice(new PointF(e.X, e.Y));
			if (slice == _toolTipSlice)
				return;
			_toolTipSlice = slice;
			if (slice < 0)
				_toolTip.SetToolTip(this, null);
			else if (ToolTips != null && slice < ToolTips.Length && !string.IsNullOrEmpty(ToolTips[slice]))
				_toolTip.SetToolTip(this, ToolTips[slice]);
			else
				_toolTip.SetToolTip(this, string.Format("{0} {1}", _values[slice], ToolTipAddon));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
