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
			return stringBuilder.Append("{").Append((System.Double) this.x).Append("; ").Append((System.Double) this.y).Append("} ").ToString();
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
		/// Writes to w the crossing point of line a-b with line c-m. Vertical or parallel lines
		/// divide by zero and produce infinity or NaN.
		/// </summary>
		public static void  intersect4(Vector2 a,Vector2 b,Vector2 c,Vector2 m,Vector2 w)
		{
			double num = (b.y - a.y) / (b.x - a.x);
			double num_2 = a.y - a.x * num;
			double num3 = (m.y - c.y) / (m.x - c.x);
			double num_4 = c.y - c.x * num3;
			double num4 = (num_2 - num_4) / (num3 - num);
			double num5 = a.y + (num4 - a.x) * num;
			w.x = num4;
			w.y = num5;
		}
	}
}
