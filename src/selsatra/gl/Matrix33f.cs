using System;
namespace selsatra.gl
{
	using Utilities = com.ms.vjsharp.util.Utilities;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlags;
	/// <summary> Single precision 3x3 matrix.</summary>
	public class Matrix33f:java.lang.Object
	{
		/// <summary> access elements directly, first index is row number</summary>
		public System.Single m11, m12, m13, m21, m22, m23, m31, m32, m33;
		/// <summary> Scales the given matris by a vector, each row by the corresponding
		/// component in the vector.
		/// </summary>
		public virtual void  mulColsO(Vector3f u)
		{
			// Each row is multiplied by one component: row 1 by u.x, row 2 by u.y, row 3 by u.z.
			// Example: identity with u = (2, 3, 4) gives diag(2, 3, 4).
			m11 *= u.x;
			m12 *= u.x;
			m13 *= u.x;
			m21 *= u.y;
			m22 *= u.y;
			m23 *= u.y;
			m31 *= u.z;
			m32 *= u.z;
			m33 *= u.z;
		}
		/// <seealso cref="normalizeO()">
		/// </seealso>
		public virtual Matrix33f normalize()
		{
			Matrix33f temp = new Matrix33f(this);
			temp.normalizeO();
			return temp;
		}
		/// <seealso cref="normalize()">
		/// </seealso>
		public virtual void  normalizeO()
		{
			// The float sum is widened for sqrt and then narrowed back to float. A zero-length row
			// divides by zero and turns into NaN.
			System.Single dist = (float) java.lang.Math.sqrt(m11 * m11 + m12 * m12 + m13 * m13);
			m11 = m11 / dist;
			m12 = m12 / dist;
			m13 = m13 / dist;
			dist = (float) java.lang.Math.sqrt(m21 * m21 + m22 * m22 + m23 * m23);
			m21 = m21 / dist;
			m22 = m22 / dist;
			m23 = m23 / dist;
			dist = (float) java.lang.Math.sqrt(m31 * m31 + m32 * m32 + m33 * m33);
			m31 = m31 / dist;
			m32 = m32 / dist;
			m33 = m33 / dist;
			return ;
		}
		/// <seealso cref="rzO()">
		/// </seealso>
		public virtual selsatra.gl.Matrix33f rz(float a)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.rzO(a);
			return temp;
		}
		/// <summary> The matris becomes identical with the input matrix.</summary>
		[JavaFlags(17)]
		public void  putM33(Matrix33f m)
		{
			m11 = m.m11;
			m12 = m.m12;
			m13 = m.m13;
			m21 = m.m21;
			m22 = m.m22;
			m23 = m.m23;
			m31 = m.m31;
			m32 = m.m32;
			m33 = m.m33;
		}
		/// <summary> Scales the given matris by a vector, each row by the corresponding
		/// component in the vector.
		/// </summary>
		public virtual selsatra.gl.Matrix33f mulCols(Vector3f u)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.mulColsO(u);
			return temp;
		}
		[JavaFlags(17)]
		public void  setA(Vector3f a)
		{
			setA(a.x, a.y, a.z);
		}
		/// <summary> Makes the matris contain a rotation matrix.</summary>
		/// <param name="a,b,c">
		/// correspond to rotations around the x,y,z axel in that order
		/// 
		/// </param>
		[JavaFlags(17)]
		public void  setA(System.Single a, System.Single b, System.Single c)
		{
			Vector3f tempv;
			System.Object tempm;
			Vector3f aTempVector3f;
			// Each row is the rotated unit axis, computed in float, so a rotation built here may
			// differ slightly from the double one.
			tempv = aTempVector3f = new Vector3f();
			tempv.set(Vector3f.X0);
			tempv.rzxyO(a, b, c);
			putx(tempv);
			tempv.set(Vector3f.Y0);
			tempv.rzxyO(a, b, c);
			puty(tempv);
			tempv.set(Vector3f.Z0);
			tempv.rzxyO(a, b, c);
			putz(tempv);
			// tempm is never read.
			tempm = null;
			return ;
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getzO(Vector3f z)
		{
			z.set(m31, m32, m33);
		}
		[JavaFlags(17)]
		public void  transO()
		{
			// All six off-diagonal values are read before any write. This is what makes the
			// in-place swap correct.
			System.Single a, b, c, d, e, f;
			a = m21;
			f = m31;
			b = m12;
			c = m32;
			d = m13;
			e = m23;
			m12 = a;
			m13 = f;
			m21 = b;
			m23 = c;
			m31 = d;
			m32 = e;
		}
		/// <summary>rotation around z axis of angle a radians</summary>
		[JavaFlags(17)]
		public void  rzO(float a)
		{
			// sin and cos are computed in double and then narrowed to float before use.
			System.Single sin = (float) java.lang.Math.sin(a);
			System.Single cos = (float) java.lang.Math.cos(a);
			System.Single temp1;
			System.Single aFloat;
			// Holds the new first component so the old m11 is still available for the m12 update.
			temp1 = aFloat = m11 * cos - sin * m12;
			m12 = m12 * cos + sin * m11;
			m11 = aFloat;
			temp1 = aFloat = m21 * cos - sin * m22;
			m22 = m22 * cos + sin * m21;
			m21 = aFloat;
			temp1 = aFloat = m31 * cos - sin * m32;
			m32 = m32 * cos + sin * m31;
			m31 = aFloat;
		}
		/// <seealso cref="putx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getxO(Vector3f x)
		{
			x.set(m11, m12, m13);
		}
		/// <summary>rotation around x axis of angle a radians</summary>
		[JavaFlags(17)]
		public void  rxO(float a)
		{
			System.Single sin = (float) java.lang.Math.sin(a);
			System.Single cos = (float) java.lang.Math.cos(a);
			System.Single temp1;
			System.Single aFloat;
			// Holds the new second component; the m13 update on the next line needs the old m12.
			temp1 = aFloat = m12 * cos - sin * m13;
			m13 = m13 * cos + sin * m12;
			m12 = aFloat;
			temp1 = aFloat = m22 * cos - sin * m23;
			m23 = m23 * cos + sin * m22;
			m22 = aFloat;
			temp1 = aFloat = m32 * cos - sin * m33;
			m33 = m33 * cos + sin * m32;
			m32 = aFloat;
		}
		/// <summary> Scales the given matris by a vector, each column by the corresponding
		/// component in the vector.
		/// </summary>
		public virtual void  mulRowsO(Vector3f u)
		{
			// Scales columns: column 1 by u.x, column 2 by u.y, column 3 by u.z. This is the
			// counterpart of mulColsO, which scales rows.
			m11 *= u.x;
			m21 *= u.x;
			m31 *= u.x;
			m12 *= u.y;
			m22 *= u.y;
			m32 *= u.y;
			m13 *= u.z;
			m23 *= u.z;
			m33 *= u.z;
		}
		[JavaFlags(17)]
		public void  reset()
		{
			m11 = 1;
			m12 = 0;
			m13 = 0;
			m21 = 0;
			m22 = 1;
			m23 = 0;
			m31 = 0;
			m32 = 0;
			m33 = 1;
		}
		/// <summary> Makes the matris contain the given transformation vectors for each axis.</summary>
		[JavaFlags(17)]
		public void  set(Vector3f x, Vector3f y, Vector3f z)
		{
			putx(x);
			puty(y);
			putz(z);
		}
		public override java.lang.String toString()
		{
			// The float entries are widened to double before scaling, truncating to an integer and
			// dividing back, so four decimals are shown with truncation toward zero.
			System.Double tal = 10000;
			System.String temp;
			temp = "";
			System.String s;
			s = new java.lang.StringBuffer().append(temp).append(Utilities.doubleToInt(m11 * tal) / tal).append("\t").append(Utilities.doubleToInt(m12 * tal) / tal).append("\t").append(Utilities.doubleToInt(m13 * tal) / tal).append("\t \\ X\n").toString();
			System.String s1;
			s1 = new java.lang.StringBuffer().append(s).append(Utilities.doubleToInt(m21 * tal) / tal).append("\t").append(Utilities.doubleToInt(m22 * tal) / tal).append("\t").append(Utilities.doubleToInt(m23 * tal) / tal).append("\t \\ Y\n").toString();
			System.String s2;
			s2 = new java.lang.StringBuffer().append(s1).append(Utilities.doubleToInt(m31 * tal) / tal).append("\t").append(Utilities.doubleToInt(m32 * tal) / tal).append("\t").append(Utilities.doubleToInt(m33 * tal) / tal).append("\t \\ Z\n").toString();
			return s2;
		}
		
		/// <summary> Makes the matris an identity.</summary>
		public Matrix33f()
		{
			reset();
		}
		/// <summary> The resulting matris has the transformation vectors as columns, that is,
		/// the resulting vectors of "mul" will be these vectors x, y z
		/// respectively.
		/// </summary>
		public Matrix33f(Vector3f x, Vector3f y, Vector3f z)
		{
			set(x, y, z);
		}
		/// <summary> Makes the matris contain the transpose of a rotation matrix, seen in
		/// a right handed coordinate system. The rotation is the angle in
		/// radians specified by the amount of rotation in three axis.
		/// </summary>
		/// <param name="a">
		/// The angles in radians to rotate around the x, y and z axis.
		/// </param>
		public Matrix33f(Vector3f a)
		{
			setA(a);
		}
		/// <summary>The matris becomes identical with the input matrix. </summary>
		public Matrix33f(Matrix33f m)
		{
			putM33(m);
		}
		/// <seealso cref="getx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putx(Vector3f x)
		{
			putx(x.x, x.y, x.z);
		}
		/// <seealso cref="getx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putx(System.Single x, System.Single y, System.Single z)
		{
			m11 = x;
			m12 = y;
			m13 = z;
		}
		/// <returns> the first column vector (x) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3f getx()
		{
			Vector3f temp;
			Vector3f aVector3f;
			temp = aVector3f = new Vector3f(m11, m12, m13);
			return aVector3f;
		}
		/// <summary> Scales a matrix by the constant a</summary>
		[JavaFlags(17)]
		public void  mulO(System.Single a)
		{
			m11 *= a;
			m12 *= a;
			m13 *= a;
			m21 *= a;
			m22 *= a;
			m23 *= a;
			m31 *= a;
			m32 *= a;
			m33 *= a;
		}
		/// <summary> Multiplies the vector v with the rows of the matris M ,
		/// that is,
		/// (v x) = (M11 M21 M31) (x)<br>
		/// (v y) = (M12 M22 M32) (y)<br>
		/// (v z) = (M13 M23 M33) (z)*
		/// </summary>
		[JavaFlags(17)]
		public void  mulO(Vector3f a)
		{
			System.Single x = a.x;
			System.Single y = a.y;
			System.Single z = a.z;
			// The components were copied first because a is written in place. The result is a
			// weighted sum of the rows: x*row1 + y*row2 + z*row3.
			a.x = m11 * x + m21 * y + m31 * z;
			a.y = m12 * x + m22 * y + m32 * z;
			a.z = m13 * x + m23 * y + m33 * z;
		}
		/// <summary> Multiplies the matris M with the matris B from the right,
		/// that is, M becomes M B.
		/// </summary>
		[JavaFlags(17)]
		public void  mulO(Matrix33f b)
		{
			// Every product reads the old fields, so nothing is stored until all nine are done.
			// Passing this matrix as b still gives its square.
			System.Single x11 = m11 * b.m11 + m12 * b.m21 + m13 * b.m31;
			System.Single x12 = m11 * b.m12 + m12 * b.m22 + m13 * b.m32;
			System.Single x13 = m11 * b.m13 + m12 * b.m23 + m13 * b.m33;
			System.Single x21 = m21 * b.m11 + m22 * b.m21 + m23 * b.m31;
			System.Single x22 = m21 * b.m12 + m22 * b.m22 + m23 * b.m32;
			System.Single x23 = m21 * b.m13 + m22 * b.m23 + m23 * b.m33;
			System.Single x31 = m31 * b.m11 + m32 * b.m21 + m33 * b.m31;
			System.Single x32 = m31 * b.m12 + m32 * b.m22 + m33 * b.m32;
			System.Single x33 = m31 * b.m13 + m32 * b.m23 + m33 * b.m33;
			m11 = x11;
			m12 = x12;
			m13 = x13;
			m21 = x21;
			m22 = x22;
			m23 = x23;
			m31 = x31;
			m32 = x32;
			m33 = x33;
		}
		/// <summary> Scales the given matris by a vector, each column by the corresponding
		/// component in the vector.
		/// </summary>
		public virtual selsatra.gl.Matrix33f mulRows(Vector3f u)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.mulRowsO(u);
			return temp;
		}
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  puty(Vector3f y)
		{
			puty(y.x, y.y, y.z);
		}
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  puty(System.Single x, System.Single y, System.Single z)
		{
			m21 = x;
			m22 = y;
			m23 = z;
		}
		/// <returns> the second column vector (y) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3f gety()
		{
			Vector3f temp;
			Vector3f aVector3f;
			temp = aVector3f = new Vector3f(m21, m22, m23);
			return aVector3f;
		}
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getyO(Vector3f y)
		{
			y.set(m21, m22, m23);
		}
		/// <summary>rotation around y axis of angle a radians</summary>
		[JavaFlags(17)]
		public void  ryO(float a)
		{
			System.Single sin = (float) java.lang.Math.sin(a);
			System.Single cos = (float) java.lang.Math.cos(a);
			System.Single temp1;
			System.Single aFloat;
			// The signs are mirrored from rxO and rzO: the first component gains sin*m13, and the
			// third loses sin*m11.
			temp1 = aFloat = m11 * cos + sin * m13;
			m13 = m13 * cos - sin * m11;
			m11 = aFloat;
			temp1 = aFloat = m21 * cos + sin * m23;
			m23 = m23 * cos - sin * m21;
			m21 = aFloat;
			temp1 = aFloat = m31 * cos + sin * m33;
			m33 = m33 * cos - sin * m31;
			m31 = aFloat;
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putz(Vector3f z)
		{
			putz(z.x, z.y, z.z);
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putz(System.Single x, System.Single y, System.Single z)
		{
			m31 = x;
			m32 = y;
			m33 = z;
		}
		/// <returns> the third column vector (z) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3f getz()
		{
			Vector3f temp;
			Vector3f aVector3f;
			temp = aVector3f = new Vector3f(m31, m32, m33);
			return aVector3f;
		}
		/// <returns> a new matris that is the transpose of this matris * </returns>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33f trans()
		{
			Matrix33f temp;
			// Fills a new identity matrix with the mirrored entries; this matrix is left as it
			// was.
			Matrix33f aMatrix33f = temp = new Matrix33f();
			aMatrix33f.m11 = m11;
			aMatrix33f.m12 = m21;
			aMatrix33f.m13 = m31;
			aMatrix33f.m21 = m12;
			aMatrix33f.m22 = m22;
			aMatrix33f.m23 = m32;
			aMatrix33f.m31 = m13;
			aMatrix33f.m32 = m23;
			aMatrix33f.m33 = m33;
			return aMatrix33f;
		}
		/// <seealso cref="rxO()">
		/// </seealso>
		public virtual Matrix33f rx(float a)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.rxO(a);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33f mul(float a)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.mulO(a);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public Vector3f mul(Vector3f v)
		{
			// Multiplies a copy so the caller's vector keeps its values.
			Vector3f temp = new Vector3f(v);
			mulO(temp);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33f mul(Matrix33f B)
		{
			// The result is this times B; the operand order matters.
			Matrix33f temp = new Matrix33f(this);
			temp.mulO(B);
			return temp;
		}
		/// <seealso cref="ryO()">
		/// </seealso>
		public virtual Matrix33f ry(float a)
		{
			Matrix33f temp = new Matrix33f(this);
			temp.ryO(a);
			return temp;
		}
	}
}
