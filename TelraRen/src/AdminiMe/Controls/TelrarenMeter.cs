/*
 * Draws a scrolling line graph of up to two integer series over a moving grid on a black
 * background. AddValues stores each sample in two parallel ring buffers at writeIndex, advances
 * that index modulo capacity and adjusts Maximum, which triggers a repaint. OnResize sizes the
 * buffers to one slot per StepWidth pixels, and OnPaint walks back from the newest sample, drawing
 * leftwards from the right edge. A secondary value below zero, such as the -1 passed by the
 * one-argument overload, draws nothing for that series.
 */
namespace TelraRen.AdminiMe.Controls
{
	using System;

	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Graph for displaying CPU performance.
	/// </summary>
	public class TelrarenMeter : System.Windows.Forms.UserControl
	{
		private const int GridSpacing = 12;
		private const int StepWidth = 3;
		private System.ComponentModel.Container components = null;
		private int capacity = 10;
		private int gridOffset = 0;
		private int[] primaryValues = new int[10];
		private int[] secondaryValues = new int[10];
		private int writeIndex;
		private int count;
		private int maximum = 100;
		private int minimum = 0;
		private long sum = 0L;
		private long sampleCount = 0L;
		private bool autoScale;

		public TelrarenMeter()
		{
			InitializeComponent();
			InitializeStyles();
			Clear();
		}

		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.Color.Black;
			this.Name = "TelraRenCpuView";
		}

		public void Clear()
		{
			Array.Clear( primaryValues, 0, primaryValues.Length );
			Array.Clear( secondaryValues, 0, secondaryValues.Length );
			writeIndex = 0;
			count = 0;
			sampleCount = 0;
			sum = 0;
			Invalidate();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Inicializuje nově vlastnosti třídy
		/// </summary>
		private void InitializeStyles()
		{
			// Painting everything in WM_PAINT into a double buffer avoids the flicker of a
			// separate background erase.
			SetStyle( ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer, true );
			UpdateStyles();
		}

		/// <summary>
		/// Event called when control changes its new size.
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnResize( System.EventArgs e )
		{
			try
			{
				// Width 300 gives 100 slots, and width 2 still gives 1, so the modulo operations
				// never divide by zero; Array.Resize keeps existing samples up to the new length.
				capacity = Math.Max( 1, Width / StepWidth );
				Array.Resize( ref primaryValues, capacity );
				Array.Resize( ref secondaryValues, capacity );
			}
			catch
			{
				Array.Resize( ref primaryValues, capacity );
				Array.Resize( ref secondaryValues, capacity );
			}
			// After shrinking, the write position and sample count are pulled back in range so
			// AddValues and OnPaint never index past the arrays.
			if ( writeIndex >= capacity )
				writeIndex = 0;
			if ( count > capacity )
				count = capacity;
			Invalidate();
			base.OnResize( e );
		}
		/// <summary>
		/// Event volaný při překreslení oblasti.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint( System.Windows.Forms.PaintEventArgs e )
		{
			Graphics g = e.Graphics;
			using Pen gridPen = new Pen( Microsoft.HomeServer.Controls.CommonSettings.FixedSingleBorderColor );
			// gridOffset cycles through 0, 3, 6 and 9, moving vertical lines left with the data;
			// going one spacing past the width keeps the right edge covered.
			for ( int x = 0; x <= ClientRectangle.Width + GridSpacing; x += GridSpacing )
			{
				g.DrawLine( gridPen,
					x - gridOffset, 0, x - gridOffset, ClientRectangle.Height );
			}
			for ( int y = 0; y < ClientRectangle.Height; y += GridSpacing )
			{
				g.DrawLine( gridPen,
					0, y, ClientRectangle.Width, y );
			}

			// Adding capacity keeps the result non-negative, so writeIndex 0 with capacity 100
			// gives slot 99.
			int i = ( writeIndex - 1 + capacity ) % capacity;
			int py = ScaleToHeight( primaryValues[ i ] );
			int ry = ScaleToHeight( secondaryValues[ i ] );
			for ( int n = 1; n < count; n++ )
			{
				// Example: writeIndex 2 and n 3 gives -2, wrapped to capacity - 2.
				int j = writeIndex - 1 - n;
				if ( j < 0 )
				{
					j += capacity;
				}
				// A skipped sample leaves ry unchanged, so the next segment starts from the last
				// drawn height.
				if ( secondaryValues[ j ] > -1 )
				{
					int new_ry = ScaleToHeight( secondaryValues[ j ] );
					// Sample n sits n * StepWidth pixels from the right edge, and heights are
					// subtracted from Height because screen y grows downward.
					g.DrawLine( Pens.Red, ClientRectangle.Width - ( n - 1 ) * StepWidth,
						ClientRectangle.Height - ry, ClientRectangle.Width - n * StepWidth,
						ClientRectangle.Height - new_ry );
					ry = new_ry;
				}
				if ( primaryValues[ j ] > -1 )
				{
					int new_py = ScaleToHeight( primaryValues[ j ] );
					int x3 = ClientRectangle.Width - ( n - 1 ) * StepWidth;
					int y3 = ClientRectangle.Height - py;
					int x4 = ClientRectangle.Width - n * StepWidth;
					int y4 = ClientRectangle.Height - new_py;
					g.DrawLine( Pens.LawnGreen, x3, y3, x4, y4 );
					py = new_py;
				}
			}
		}
		private int ScaleToHeight(int c)
		{
			// This keeps the divisor positive.
			if(this.maximum <=0)
			    maximum = 1;
			// Height 102 and maximum 100 map 50 to 50 * 100 / 100 + 1 = 51; integer division
			// truncates.
			return c * ( ClientRectangle.Height - 2 ) / maximum + 1;
		}
		public void AddValues( int value )
		{
			AddValues( value, -1 );
		}

		public void AddValues( int val1, int val2 )
		{
			// The sum and count cover every primary sample since Clear, not just those still
			// buffered.
			++sampleCount;
			sum += val1;
			primaryValues[writeIndex]=val1;
			secondaryValues[writeIndex]=val2;
			if(writeIndex>capacity)
				sum = 1;
			writeIndex++;
			writeIndex %= capacity;
			count++;
			if ( count > capacity )
				count = capacity;
			gridOffset += StepWidth;
			gridOffset %= GridSpacing;
			// The whole buffer is scanned, including slots never written since Clear.
			int maxvalue = 0;
			for ( int i = 0; i < capacity; ++i )
			{
				int value = primaryValues[i];
				if ( value > maxvalue )
					maxvalue = value;
			}
			if ( autoScale )
			{
				// The peak raises Maximum, or lowers it only when more than 5 below: with Maximum
				// 100, a peak of 94 sets 94 and a peak of 96 just repaints.
				if( ( maxvalue > Maximum ) )
					Maximum = maxvalue;
				else
					if ( maxvalue < Maximum -5)
						Maximum = maxvalue;
					else
						Invalidate();
			}
			else
			{
				// Without autoscale, Maximum only grows.
				if ( val1 > Maximum )
					Maximum = val1;
				else
					Invalidate();
			}
		}
		/// <summary>
		/// Get the average.
		/// </summary>
		public long Average
		{
			get
			{
				// Both an empty history and an average outside 0 to 100 report 1.
				if ( sampleCount <= 0 )
					return 1;
				long av = sum / sampleCount;
				if ( av < 0 || av > 100 )
					av = 1;
				return av;
			}
		}

		/// <summary>
		/// Get or set maximum for bars.
		/// </summary>
		[Browsable( true )]
		public int Maximum
		{
			get
			{
				return maximum;
			}
			set
			{
				// Minimum is lowered to match, keeping it no greater than maximum.
				if ( value < minimum )
				{
					minimum = value;
				}
				maximum = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Get or set autoscale.
		/// </summary>
		[DefaultValue( false )]
		[Browsable( true )]
		public bool AutoScale
		{
			get
			{
				return autoScale;
			}
			set
			{
				autoScale = value;
			}
		}
	}
}
