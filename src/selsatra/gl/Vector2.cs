/*
 * Double-precision 2D point with a helper that intersects two lines.
 */
using System;
using selsatra.gl;
namespace selsatra.gl
{
	
	public class Vector2 
	{
		public double x;
		public double y;
		public sealed override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			return stringBuilder.Append("{").Append(this.x).Append("; ").Append(this.y).Append("} ").ToString();
		}
		public Vector2()
		{
		}
		public Vector2(double a,double b)
		{
			this.x = a;
			this.y = b;
		}
		
		/// <summary>
		/// Intersects line a–b with line c–m in slope-intercept form and writes the point into w.
		/// Vertical or parallel lines give infinite or NaN results, since double division by zero
		/// does not throw.
		/// </summary>
		public static void  intersect4(Vector2 a,Vector2 b,Vector2 c,Vector2 m,Vector2 w)
		{
			double slope1 = (b.y - a.y) / (b.x - a.x);
			double offset1 = a.y - a.x * slope1;
			double slope2 = (m.y - c.y) / (m.x - c.x);
			double offset2 = c.y - c.x * slope2;
			double x = (offset1 - offset2) / (slope2 - slope1);
			double y = a.y + (x - a.x) * slope1;
			w.x = x;
			w.y = y;
		}
	}
}
