using System;
namespace selsatra.gl
{
	using Utilities = com.ms.vjsharp.util.Utilities;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlags;
	/// <summary> Double precision 3x3 matrix.</summary>
	public class Matrix33d:java.lang.Object
	{
		/// <summary> access elements directly, first index is row number</summary>
		public System.Double m11, m12, m13, m21, m22, m23, m31, m32, m33;
		/// <summary> Matrix multiplied so that the length of each row after
		/// multiplication is one.
		/// </summary>
		public virtual Matrix33d normalize()
		{
			// Works on a copy so this matrix is left unchanged; the same copy-then-mutate pattern
			// is used by every method here that returns a new matrix.
			Matrix33d temp = new Matrix33d(this);
			temp.normalizeO();
			return temp;
		}
		/// <seealso cref="normalize()">
		/// </seealso>
		public virtual void  normalizeO()
		{
			// Each row is divided by its own length, so rows end with length one but are not made
			// perpendicular. A zero row gives a zero length and the division fills that row with
			// NaN.
			System.Double dist = java.lang.Math.sqrt(m11 * m11 + m12 * m12 + m13 * m13);
			m11 = m11 / dist;
			m12 = m12 / dist;
			m13 = m13 / dist;
			dist = java.lang.Math.sqrt(m21 * m21 + m22 * m22 + m23 * m23);
			m21 = m21 / dist;
			m22 = m22 / dist;
			m23 = m23 / dist;
			dist = java.lang.Math.sqrt(m31 * m31 + m32 * m32 + m33 * m33);
			m31 = m31 / dist;
			m32 = m32 / dist;
			m33 = m33 / dist;
			return ;
		}
		/// <seealso cref="rzO()">
		/// </seealso>
		public virtual selsatra.gl.Matrix33d rz(double a)
		{
			// Rotates a copy; the receiver keeps its values.
			Matrix33d temp = new Matrix33d(this);
			temp.rzO(a);
			return temp;
		}
		/// <summary> The matris becomes identical with the input matrix.</summary>
		[JavaFlags(17)]
		public void  putM33(Matrix33d m)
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
		[JavaFlags(17)]
		public void  setA(Vector3d a)
		{
			setA(a.x, a.y, a.z);
		}
		/// <summary> Makes the matris contain a rotation matrix.</summary>
		/// <param name="a,b,c">
		/// correspond to rotations around the x,y,z axel in that order
		/// 
		/// </param>
		[JavaFlags(17)]
		public void  setA(System.Double a, System.Double b, System.Double c)
		{
			Vector3d tempv;
			System.Object tempm;
			Vector3d aTempVector3d;
			// Each unit axis vector is rotated separately, and the results become the rows. The
			// row for X0 is the image of the x axis, and so on.
			tempv = aTempVector3d = new Vector3d();
			tempv.set(Vector3d.X0);
			tempv.rzxyO(a, b, c);
			putx(tempv);
			tempv.set(Vector3d.Y0);
			tempv.rzxyO(a, b, c);
			puty(tempv);
			tempv.set(Vector3d.Z0);
			tempv.rzxyO(a, b, c);
			putz(tempv);
			// tempm is never read; clearing it has no effect on the result.
			tempm = null;
			return ;
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getzO(Vector3d z)
		{
			z.set(m31, m32, m33);
		}
		[JavaFlags(17)]
		public void  transO()
		{
			// Only the six off-diagonal entries are swapped in pairs; the diagonal stays in place.
			// All six are saved before any is overwritten, so no swap reads a value that was
			// already replaced.
			System.Double a, b, c, d, e, f;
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
		public void  rzO(double a)
		{
			// Every row (x, y, z) is turned by angle a in its first two components, leaving the
			// third alone. Example: row (1, 0, 0) with a = pi/2 becomes (0, 1, 0).
			System.Double sin = java.lang.Math.sin(a);
			System.Double cos = java.lang.Math.cos(a);
			System.Double temp1;
			System.Double aDouble;
			// The new first component is held aside because the next line still needs the old
			// value of m11.
			temp1 = aDouble = m11 * cos - sin * m12;
			m12 = m12 * cos + sin * m11;
			m11 = aDouble;
			temp1 = aDouble = m21 * cos - sin * m22;
			m22 = m22 * cos + sin * m21;
			m21 = aDouble;
			temp1 = aDouble = m31 * cos - sin * m32;
			m32 = m32 * cos + sin * m31;
			m31 = aDouble;
		}
		/// <seealso cref="putx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getxO(Vector3d x)
		{
			x.set(m11, m12, m13);
		}
		/// <summary>rotation around x axis of angle a radians</summary>
		[JavaFlags(17)]
		public void  rxO(double a)
		{
			// Rotates each row in its second and third components by angle a; the first component
			// is untouched.
			System.Double sin = java.lang.Math.sin(a);
			System.Double cos = java.lang.Math.cos(a);
			System.Double temp1;
			System.Double aDouble;
			// Holds the new second component so the next line can still read the old m12.
			temp1 = aDouble = m12 * cos - sin * m13;
			m13 = m13 * cos + sin * m12;
			m12 = aDouble;
			temp1 = aDouble = m22 * cos - sin * m23;
			m23 = m23 * cos + sin * m22;
			m22 = aDouble;
			temp1 = aDouble = m32 * cos - sin * m33;
			m33 = m33 * cos + sin * m32;
			m32 = aDouble;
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
		public void  set(Vector3d x, Vector3d y, Vector3d z)
		{
			putx(x);
			puty(y);
			putz(z);
		}
		public override java.lang.String toString()
		{
			// Values are cut to four decimals by scaling by 10000, truncating to an integer and
			// dividing back. Example: 0.123456 becomes 1234 and then 0.1234. Truncation goes
			// toward zero, so -0.99999 prints as -0.9999.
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
		public Matrix33d()
		{
			reset();
		}
		/// <summary> The resulting matris has the transformation vectors as columns, that is,
		/// the resulting vectors of "mul" will be these vectors x, y z
		/// respectively.
		/// </summary>
		public Matrix33d(Vector3d x, Vector3d y, Vector3d z)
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
		public Matrix33d(Vector3d a)
		{
			setA(a);
		}
		/// <summary> The matris becomes identical with the input matrix.</summary>
		public Matrix33d(Matrix33d m)
		{
			putM33(m);
		}
		/// <seealso cref="getx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putx(Vector3d x)
		{
			putx(x.x, x.y, x.z);
		}
		/// <seealso cref="getx()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putx(System.Double x, System.Double y, System.Double z)
		{
			m11 = x;
			m12 = y;
			m13 = z;
		}
		/// <returns> the first column vector (x) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3d getx()
		{
			Vector3d temp;
			Vector3d aVector3d;
			temp = aVector3d = new Vector3d(m11, m12, m13);
			return aVector3d;
		}
		/// <summary> Scales a matrix by the constant a</summary>
		[JavaFlags(17)]
		public void  mulO(System.Double a)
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
		public void  mulO(Vector3d a)
		{
			System.Double x = a.x;
			System.Double y = a.y;
			System.Double z = a.z;
			// x, y and z were copied first because a is overwritten in place; reading a.x after
			// assigning it would corrupt a.y and a.z. The rows act as the images of the axes: v =
			// x*row1 + y*row2 + z*row3.
			a.x = m11 * x + m21 * y + m31 * z;
			a.y = m12 * x + m22 * y + m32 * z;
			a.z = m13 * x + m23 * y + m33 * z;
		}
		/// <summary> Multiplies the matris M with the matris B from the right,
		/// that is, M becomes M B.
		/// </summary>
		[JavaFlags(17)]
		public void  mulO(Matrix33d b)
		{
			// All nine products are computed into locals before any field is written, since each
			// uses the old rows of this matrix. This also keeps the result right when b is this
			// same instance.
			System.Double x11 = m11 * b.m11 + m12 * b.m21 + m13 * b.m31;
			System.Double x12 = m11 * b.m12 + m12 * b.m22 + m13 * b.m32;
			System.Double x13 = m11 * b.m13 + m12 * b.m23 + m13 * b.m33;
			System.Double x21 = m21 * b.m11 + m22 * b.m21 + m23 * b.m31;
			System.Double x22 = m21 * b.m12 + m22 * b.m22 + m23 * b.m32;
			System.Double x23 = m21 * b.m13 + m22 * b.m23 + m23 * b.m33;
			System.Double x31 = m31 * b.m11 + m32 * b.m21 + m33 * b.m31;
			System.Double x32 = m31 * b.m12 + m32 * b.m22 + m33 * b.m32;
			System.Double x33 = m31 * b.m13 + m32 * b.m23 + m33 * b.m33;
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
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  puty(Vector3d y)
		{
			puty(y.x, y.y, y.z);
		}
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  puty(System.Double x, System.Double y, System.Double z)
		{
			m21 = x;
			m22 = y;
			m23 = z;
		}
		/// <returns> the second column vector (y) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3d gety()
		{
			Vector3d temp;
			Vector3d aVector3d;
			temp = aVector3d = new Vector3d(m21, m22, m23);
			return aVector3d;
		}
		/// <seealso cref="gety()">
		/// </seealso>
		[JavaFlags(17)]
		public void  getyO(Vector3d y)
		{
			y.set(m21, m22, m23);
		}
		/// <summary>rotation around y axis of angle a radians</summary>
		[JavaFlags(17)]
		public void  ryO(double a)
		{
			// The sign is the opposite of rxO and rzO: the new first component adds sin times the
			// third, and the new third subtracts sin times the first. Row (0, 0, 1) with a = pi/2
			// becomes (1, 0, 0).
			System.Double sin = java.lang.Math.sin(a);
			System.Double cos = java.lang.Math.cos(a);
			System.Double temp1;
			System.Double aDouble;
			// Holds the new first component so the following line still sees the old m11.
			temp1 = aDouble = m11 * cos + sin * m13;
			m13 = m13 * cos - sin * m11;
			m11 = aDouble;
			temp1 = aDouble = m21 * cos + sin * m23;
			m23 = m23 * cos - sin * m21;
			m21 = aDouble;
			temp1 = aDouble = m31 * cos + sin * m33;
			m33 = m33 * cos - sin * m31;
			m31 = aDouble;
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putz(Vector3d z)
		{
			putz(z.x, z.y, z.z);
		}
		/// <seealso cref="getz()">
		/// </seealso>
		[JavaFlags(17)]
		public void  putz(System.Double x, System.Double y, System.Double z)
		{
			m31 = x;
			m32 = y;
			m33 = z;
		}
		/// <returns> the third column vector (z) of a matrix * </returns>
		[JavaFlags(17)]
		public Vector3d getz()
		{
			Vector3d temp;
			Vector3d aVector3d;
			temp = aVector3d = new Vector3d(m31, m32, m33);
			return aVector3d;
		}
		/// <returns> a new matris that is the transpose of this matris * </returns>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33d trans()
		{
			Matrix33d temp;
			// Builds a fresh matrix so this one is not changed. The diagonal is copied as is, and
			// each off-diagonal entry comes from its mirror.
			Matrix33d aMatrix33d = temp = new Matrix33d();
			aMatrix33d.m11 = m11;
			aMatrix33d.m12 = m21;
			aMatrix33d.m13 = m31;
			aMatrix33d.m21 = m12;
			aMatrix33d.m22 = m22;
			aMatrix33d.m23 = m32;
			aMatrix33d.m31 = m13;
			aMatrix33d.m32 = m23;
			aMatrix33d.m33 = m33;
			return aMatrix33d;
		}
		/// <seealso cref="rxO()">
		/// </seealso>
		public virtual Matrix33d rx(double a)
		{
			Matrix33d temp = new Matrix33d(this);
			temp.rxO(a);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33d mul(double a)
		{
			Matrix33d temp = new Matrix33d(this);
			temp.mulO(a);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public Vector3d mul(Vector3d v)
		{
			// Works on a copy of v; v itself is left unchanged.
			Vector3d temp = new Vector3d(v);
			mulO(temp);
			return temp;
		}
		/// <seealso cref="mulO()">
		/// </seealso>
		[JavaFlags(17)]
		public selsatra.gl.Matrix33d mul(Matrix33d B)
		{
			// Product is this times B, in that order. Matrix multiplication is not commutative, so
			// swapping the operands gives a different result.
			Matrix33d temp = new Matrix33d(this);
			temp.mulO(B);
			return temp;
		}
		/// <seealso cref="ryO()">
		/// </seealso>
		public virtual Matrix33d ry(double a)
		{
			Matrix33d temp = new Matrix33d(this);
			temp.ryO(a);
			return temp;
		}
	}
}
