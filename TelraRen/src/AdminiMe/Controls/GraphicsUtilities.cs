/*
 * Grows a RectangleF in place, through ref parameters, just enough to take in a given point or
 * coordinate. IncludePoint applies the X and Y versions in turn, and a coordinate already inside
 * leaves the rectangle unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelraRen.AdminiMe.Controls
{
    public struct GraphicsUtilities
    {
        public static void IncludePoint(ref RectangleF rect, PointF pointToInclude)
        {
            IncludePointX(ref rect, pointToInclude.X);
            IncludePointY(ref rect, pointToInclude.Y);
        }

        public static void IncludePointX(ref RectangleF rect, float xToInclude)
        {
            if (xToInclude < rect.X)
            {
                // Width is taken from the old Right before X moves, since Right is X + Width; e.g.
                // X 10, Width 5, include 4 gives Width 11, X 4.
                rect.Width = rect.Right - xToInclude;
                rect.X = xToInclude;
            }
            else if (xToInclude > rect.Right)
                rect.Width = xToInclude - rect.X;
        }

        public static void IncludePointY(ref RectangleF rect, float yToInclude)
        {
            if (yToInclude < rect.Y)
            {
                rect.Height = rect.Bottom - yToInclude;
                rect.Y = yToInclude;
            }
            else if (yToInclude > rect.Bottom)
                rect.Height = yToInclude - rect.Y;
        }
        
    }

}
