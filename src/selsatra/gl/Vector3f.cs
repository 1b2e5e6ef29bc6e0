using System;
namespace selsatra.gl
{
	/// <summary>
	/// Single precision 3-vector. Methods ending in O change this vector in place; the others
	/// return a new one.
	/// </summary>
	public class Vector3f
	{
		public static readonly Vector3f X0 = new Vector3f(1, 0, 0);
		public static readonly Vector3f Y0 = new Vector3f(0, 1, 0);
		public static readonly Vector3f Z0 = new Vector3f(0, 0, 1);
		public float x;
		public float y;
		public float z;
		public Vector3f()
		{
		}
		public Vector3f(float x, float y, float z)
		{
			set(x, y, z);
		}
		public Vector3f(Vector3f v)
		{
			set(v);
		}
		public virtual void  set(Vector3f v)
		{
			set(v.x, v.y, v.z);
		}
		public virtual void  set(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public virtual void  set(double x, double y, double z)
		{
			set((float) x, (float) y, (float) z);
		}
		public virtual Vector3f add(float x, float y, float z)
		{
			return new Vector3f(this.x + x, this.y + y, this.z + z);
		}
		public virtual void  addO(Vector3f v)
		{
			set(x + v.x, y + v.y, z + v.z);
		}
		public virtual Vector3f mul(float a)
		{
			Vector3f temp = new Vector3f(this);
			temp.mulO(a);
			return temp;
		}
		public virtual void  mulO(float a)
		{
			set(x * a, y * a, z * a);
		}
		/// <summary>
		/// Rotates about z by c, then about x by a, then about y by b, each the way Matrix33f's
		/// rzO, rxO and ryO turn a row; a, b and c are the angles about x, y and z in radians.
		/// </summary>
		public virtual void  rzxyO(float a, float b, float c)
		{
			float sin = (float) Math.Sin(c);
			float cos = (float) Math.Cos(c);
			set(x * cos - sin * y, y * cos + sin * x, z);
			sin = (float) Math.Sin(a);
			cos = (float) Math.Cos(a);
			set(x, y * cos - sin * z, z * cos + sin * y);
			sin = (float) Math.Sin(b);
			cos = (float) Math.Cos(b);
			set(x * cos + sin * z, y, z * cos - sin * x);
		}
	}
}
