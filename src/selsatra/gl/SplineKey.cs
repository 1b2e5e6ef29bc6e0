/*
 * One spline key: a time, the weights a, b and c that Spline turns into tangents and control
 * points, and per-channel data as float, int or quaternion arrays. Quaternion data is in
 * axis-angle form, with w holding the angle. Spline fills ds and dd.
 */
using selsatra.gl;
namespace selsatra.gl
{
	public class SplineKey 
	{
		public float time;
		public float a;
		public float b;
		public float c;
		public float ease1;
		public float ease2;
		public float[] dataF;
		public int[] dataI;
		public Quat[] dataQ;
		public Quat[] ds;
		public Quat[] dd;
		
		public SplineKey(float m,float w,float x,float y,float[] z)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataF = z;
		}
		/// <summary>
		/// Copies the weights and shares the data arrays by reference under a new time. ds and dd
		/// are not copied.
		/// </summary>
		public SplineKey(float m,SplineKey w)
		{
			this.time = m;
			this.a = w.a;
			this.b = w.b;
			this.c = w.c;
			this.dataF = w.dataF;
			this.dataI = w.dataI;
			this.dataQ = w.dataQ;
		}
		public SplineKey(SplineKey m)
		{
			this.time = m.time;
			this.a = m.a;
			this.b = m.b;
			this.c = m.c;
			this.dataF = m.dataF;
			this.dataI = m.dataI;
			this.dataQ = m.dataQ;
		}

		/// <summary>
		/// These float constructors wrap their trailing values into a new dataF array of one to
		/// four channels.
		/// </summary>
		public SplineKey(float m,float w,float x,float y,float z)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataF = new float[]{z};
		}

		public SplineKey(float m,float w,float x,float y,float z,float aa)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataF = new float[]{z, aa};
		}

		public SplineKey(float m,float w,float x,float y,float z,float aa,float bw)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataF = new float[]{z, aa, bw};
		}

		public SplineKey(float m,float w,float x,float y,float z,float aa,float bw,float bx)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataF = new float[]{z, aa, bw, bx};
		}

		public SplineKey(float m,float w,float x,float y,Quat z)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataQ = new Quat[]{z};
		}
		public SplineKey(float m,float w,float x,float y,Quat[] z)
		{
			this.time = m;
			this.a = w;
			this.b = x;
			this.c = y;
			this.dataQ = z;
		}
	}
}
