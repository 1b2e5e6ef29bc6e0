using System;
namespace selsatra.gl
{
	/// <summary>
	/// Double precision 3-vector, with the members Matrix33d uses.
	/// </summary>
	public class Vector3d
	{
		public static readonly Vector3d X0 = new Vector3d(1, 0, 0);
		public static readonly Vector3d Y0 = new Vector3d(0, 1, 0);
		public static readonly Vector3d Z0 = new Vector3d(0, 0, 1);
		public double x;
		public double y;
		public double z;
		public Vector3d()
		{
		}
		public Vector3d(double x, double y, double z)
		{
			set(x, y, z);
		}
		public Vector3d(Vector3d v)
		{
			set(v);
		}
		public virtual void  set(Vector3d v)
		{
			set(v.x, v.y, v.z);
		}
		public virtual void  set(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		/// <summary>
		/// Rotates about z by c, then about x by a, then about y by b, each the way Matrix33d's
		/// rzO, rxO and ryO turn a row; a, b and c are the angles about x, y and z in radians.
		/// </summary>
		public virtual void  rzxyO(double a, double b, double c)
		{
			set(x * Math.Cos(c) - Math.Sin(c) * y, y * Math.Cos(c) + Math.Sin(c) * x, z);
			set(x, y * Math.Cos(a) - Math.Sin(a) * z, z * Math.Cos(a) + Math.Sin(a) * y);
			set(x * Math.Cos(b) + Math.Sin(b) * z, y, z * Math.Cos(b) - Math.Sin(b) * x);
		}
	}
}
