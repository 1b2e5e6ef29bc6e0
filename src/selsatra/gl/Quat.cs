/*
 * Mutable float quaternion with vector part x, y, z and scalar part w. Methods whose names end in
 * O replace the instance's own value, set, slerp and the from* methods also write this, and
 * toMatrix, toInverseMatrix and toAngleAxis write into the object passed. It converts to and from
 * rotation matrices and axis-angle form. It also provides log, exp, log-of-difference and two
 * slerp variants, which the spline code combines into quaternion curves. Length-dependent steps go
 * through mod(), which reports 1 for a zero quaternion so that no division hits zero.
 */
using System;
using selsatra.gl;
namespace selsatra.gl
{
	public class Quat 
	{
		public float x;
		public float y;
		public float z;
		public float w;
		public const double EPSILON = 1e-006;
		/// <summary>
		/// Cosine of the 4D angle between the two quaternions: the raw dot product divided by both
		/// lengths, so non-unit inputs work. A zero operand counts as length 1 through mod(), which
		/// gives 0.
		/// </summary>
		public virtual float dot(Quat a)
		{
			return (float) ((((double) (this.x * a.x + this.y * a.y) + (double) this.z * (double) a.z + (double) this.w * (double) a.w) / ((double) this.mod() * (double) a.mod())));
		}
		public virtual void  set(Quat a)
		{
			this.x = a.x;
			this.y = a.y;
			this.z = a.z;
			this.w = a.w;
		}
		public virtual void  set(float a,float b,float c,float m)
		{
			this.x = a;
			this.y = b;
			this.z = c;
			this.w = m;
		}
		public virtual void  set(double a,double b,double c,double m)
		{
			this.x = (float) a;
			this.y = (float) b;
			this.z = (float) c;
			this.w = (float) m;
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			return stringBuilder.Append("quat (").Append(this.x).Append(" ,").Append(this.y).Append(" ,").Append(this.z).Append(" / ").Append(this.w).Append(")").ToString();
		}
		public Quat(float a,float b,float c,float m)
		{
			this.x = a;
			this.y = b;
			this.z = c;
			this.w = m;
		}
		public Quat(double a,double b,double c,double m)
		{
			this.x = (float) a;
			this.y = (float) b;
			this.z = (float) c;
			this.w = (float) m;
		}
		public Quat(Vector3f a,float b)
		{
			this.x = a.x;
			this.y = a.y;
			this.z = a.z;
			this.w = b;
		}
		/// <summary>
		/// Pure quaternion with w = 0, the same shape that logO and lndifO produce.
		/// </summary>
		public Quat(Vector3f a)
		{
			this.x = a.x;
			this.y = a.y;
			this.z = a.z;
			this.w = (float)0;
		}
		public Quat(Quat a)
		{
			this.x = a.x;
			this.y = a.y;
			this.z = a.z;
			this.w = a.w;
		}
		public Quat()
		{
		}
		public virtual void  mulO(float a)
		{
			this.x *= a;
			this.y *= a;
			this.z *= a;
			this.w *= a;
		}
		/// <summary>
		/// Hamilton product this * a, with this on the left, stored in this. The four results go to
		/// locals first because every component formula reads all four old components.
		/// </summary>
		public virtual void  mulO(Quat a)
		{
			float w = this.w * a.w - this.x * a.x - this.y * a.y - this.z * a.z;
			float x = this.w * a.x + this.x * a.w + this.y * a.z - this.z * a.y;
			float y = this.w * a.y + this.y * a.w + this.z * a.x - this.x * a.z;
			float z = this.w * a.z + this.z * a.w + this.x * a.y - this.y * a.x;
			this.w = w;
			this.x = x;
			this.y = y;
			this.z = z;
		}
		/// <summary>
		/// Inverse is the conjugate divided by the squared length. For example, (0, 0, 2, 0) has
		/// squared length 4 and becomes (0, 0, -0.5, 0). A zero quaternion keeps the factor 1 and
		/// stays zero.
		/// </summary>
		public virtual void  invO()
		{
			float num = (this.x * this.x + this.y * this.y + this.z * this.z + this.w * this.w);
			if (num != (float)0)
				num = (float) 1 / num;
			else
				num = (float) 1;
			this.w *= num;
			this.x = - this.x * num;
			this.y = - this.y * num;
			this.z = - this.z * num;
		}
		/// <summary>
		/// Axis-angle to quaternion, with the angle m in radians. The axis (a, b, c) is not
		/// normalised here, so the result has unit length only for a unit axis. Example: axis (0,
		/// 0, 1) with angle pi gives about (0, 0, 1, 0).
		/// </summary>
		public virtual void  fromAxisAngle(float a,float b,float c,float m)
		{
			float num = (float) System.Math.Sin((double) (m / (float)2));
			this.x = a * num;
			this.y = b * num;
			this.z = c * num;
			this.w = (float) System.Math.Cos((double) (m / (float)2));
		}
		/// <summary>
		/// Log of a unit quaternion: pure vector part, the unit axis v/|v| scaled by the half-angle
		/// atan(|v|/w). With w == 0 the angle is pi/2.
		/// </summary>
		public virtual void  logO()
		{
			float num = (float) System.Math.Sqrt((double) (this.x * this.x + this.y * this.y + this.z * this.z));
			float num2 = num;
			if (this.w != (float)0)
				num = (float) System.Math.Atan((double) (num / this.w));
			else
				num = 1.5707964f;
			// When the vector part has length 0 the division is skipped, so the identity maps to
			// the zero vector.
			if (num2 != (float)0)
				num /= num2;
			this.w = (float)0;
			this.x *= num;
			this.y *= num;
			this.z *= num;
		}
		public virtual void  fromAxisAngle(Vector3f a,float b)
		{
			float num = (float) System.Math.Sin((double) (b / (float)2));
			this.x = a.x * num;
			this.y = a.y * num;
			this.z = a.z * num;
			this.w = (float) System.Math.Cos((double) (b / (float)2));
		}
		/// <summary>
		/// Reads the instance as axis-angle (x, y, z axis, w angle in radians) and converts it in
		/// place, as fromAxisAngle does. Spline keys keep dataQ in this axis-angle form and convert
		/// copies.
		/// </summary>
		public virtual void  angle2quat()
		{
			float num = (float) System.Math.Sin((double) (this.w / (float)2));
			this.x *= num;
			this.y *= num;
			this.z *= num;
			this.w = (float) System.Math.Cos((double) (this.w / (float)2));
		}
		/// <summary>
		/// Interpolates from a to b by fraction c into this, assuming unit inputs. A negative dot
		/// product negates b's weight, so the shorter of the two equivalent arcs is taken. m adds
		/// m*pi to the swept arc. For integer m, c = 1 still lands on b or -b, since sin(angle +
		/// m*pi) = ±sin(angle).
		/// </summary>
		public virtual void  slerp(Quat a,Quat b,float c,float m)
		{
			double cos = a.dotUnit(b);
			float sign;
			if (cos < 0)
			{
				cos = - cos;
				sign = -1;
			}
			else
				sign = 1;
			float weightA;
			float weightB;
			// Nearly equal inputs make sin(angle) tiny, so plain linear weights are used instead.
			if (1 - cos < 1e-006)
			{
				weightA = 1 - c;
				weightB = c;
			}
			else
			{
				double angle = System.Math.Acos(cos);
				double sin = System.Math.Sin(angle);
				double arc = angle + m * 3.141592653589793;
				weightA = (float) (System.Math.Sin(angle - c * arc) / sin);
				weightB = (float) (System.Math.Sin(c * arc) / sin);
			}
			weightB *= sign;
			this.x = weightA * a.x + weightB * b.x;
			this.y = weightA * a.y + weightB * b.y;
			this.z = weightA * a.z + weightB * b.z;
			this.w = weightA * a.w + weightB * b.w;
		}
		/// <summary>
		/// Scales to length 1. A zero quaternion stays zero because mod() returns 1 for it.
		/// </summary>
		public virtual void  unitO()
		{
			float num = (float) 1 / this.mod();
			this.mulO(num);
		}
		/// <summary>
		/// Raw 4D dot product. It equals the cosine between the two only for unit inputs, which
		/// slerp and slerpLong assume.
		/// </summary>
		public virtual float dotUnit(Quat a)
		{
			return this.x * a.x + this.y * a.y + this.z * a.z + this.w * a.w;
		}
		/// <summary>
		/// Same as slerp but without flipping b's sign, so a negative dot product takes the longer
		/// arc. The near-parallel shortcut tests |cos|, so nearly opposite inputs also fall back to
		/// linear weights.
		/// </summary>
		public virtual void  slerpLong(Quat a,Quat b,float c,float m)
		{
			double cos = a.dotUnit(b);
			float weightA;
			float weightB;
			if (1 - System.Math.Abs(cos) < 1e-006)
			{
				weightA = 1 - c;
				weightB = c;
			}
			else
			{
				double angle = System.Math.Acos(cos);
				double sin = System.Math.Sin(angle);
				double arc = angle + m * 3.141592653589793;
				weightA = (float) (System.Math.Sin(angle - c * arc) / sin);
				weightB = (float) (System.Math.Sin(c * arc) / sin);
			}
			this.x = weightA * a.x + weightB * b.x;
			this.y = weightA * a.y + weightB * b.y;
			this.z = weightA * a.z + weightB * b.z;
			this.w = weightA * a.w + weightB * b.w;
		}
		/// <summary>
		/// Rotation matrix to quaternion. With a positive trace, w is derived first. Otherwise the
		/// branch picks the largest diagonal entry and derives that component first, so the square
		/// root's argument stays well above zero. Example: the identity has trace 3, so w = 0.5 *
		/// sqrt(4) = 1 and x = y = z = 0.
		/// </summary>
		public virtual void  fromMatrix(Matrix33f a)
		{
			float num = a.m11 + a.m22 + a.m33;
			if (num > (float)0)
			{
				float num2 = (float) System.Math.Sqrt((double) num + 1.0);
				this.w = 0.5f * num2;
				// From here num2 holds 1/(4w), the factor that turns each off-diagonal difference
				// into a component.
				num2 = (float) 0.5 / num2;
				this.x = (a.m32 - a.m23) * num2;
				this.y = (a.m13 - a.m31) * num2;
				this.z = (a.m21 - a.m12) * num2;
			}
			else if (a.m22 > a.m11)
			{
				if (a.m33 > a.m22)
				{
					float num3 = (float) System.Math.Sqrt((double) (a.m33 - (a.m11 + a.m22)) + 1.0);
					this.z = num3 * 0.5f;
					// If the root is 0 the factor stays 0, so the other three components come out
					// 0 instead of dividing by zero.
					if (num3 != (float)0)
						num3 = (float) 0.5 / num3;
					this.w = (a.m21 - a.m12) * num3;
					this.x = (a.m13 + a.m31) * num3;
					this.y = (a.m23 + a.m32) * num3;
				}
				else
				{
					float num4 = (float) System.Math.Sqrt((double) (a.m22 - (a.m33 + a.m11)) + 1.0);
					this.y = num4 * 0.5f;
					if (num4 != (float)0)
						num4 = (float) 0.5 / num4;
					this.w = (a.m13 - a.m31) * num4;
					this.z = (a.m32 + a.m23) * num4;
					this.x = (a.m12 + a.m21) * num4;
				}
			}
			else if (a.m33 > a.m11)
			{
				float num5 = (float) System.Math.Sqrt((double) (a.m33 - (a.m11 + a.m22)) + 1.0);
				this.z = num5 * 0.5f;
				if (num5 != (float)0)
					num5 = (float) 0.5 / num5;
				this.w = (a.m21 - a.m12) * num5;
				this.x = (a.m13 + a.m31) * num5;
				this.y = (a.m23 + a.m32) * num5;
			}
			else
			{
				float num6 = (float) System.Math.Sqrt((double) (a.m11 - (a.m22 + a.m33)) + 1.0);
				this.x = num6 * 0.5f;
				if (num6 != (float)0)
					num6 = (float) 0.5 / num6;
				this.w = (a.m32 - a.m23) * num6;
				this.y = (a.m21 + a.m12) * num6;
				this.z = (a.m31 + a.m13) * num6;
			}
		}
		/// <summary>
		/// Writes the unit axis into a and returns the full angle. For the identity, sin(0) is 0,
		/// so the axis is divided by 1 instead and comes out zero.
		/// </summary>
		public virtual float toAngleAxis(Vector3f a)
		{
			Quat quat = new Quat(this);
			quat.unitO();
			double num = System.Math.Acos((double) quat.w);
			float num2 = (float) System.Math.Sin(num);
			if (num2 == (float)0)
				num2 = (float)1;
			a.x = quat.x / num2;
			a.y = quat.y / num2;
			a.z = quat.z / num2;
			return 2 * (float) num;
		}
		/// <summary>
		/// Length of the quaternion, reported as 1 for the zero quaternion so that dot, unitO and
		/// negateO never divide by zero.
		/// </summary>
		public virtual float mod()
		{
			float num = (float) System.Math.Sqrt((double) (this.x * this.x + this.y * this.y + this.z * this.z + this.w * this.w));
			if (num == (float)0)
				num = (float)1;
			return num;
		}
		/// <summary>
		/// Scales by -1/length: for a unit quaternion, the same rotation from the opposite
		/// hemisphere. Spline code uses it to pick the nearer of the two.
		/// </summary>
		public virtual void  negateO()
		{
			float num = (float) 1 / this.mod();
			this.w *= - num;
			this.x *= - num;
			this.y *= - num;
			this.z *= - num;
		}
		/// <summary>
		/// Rotation matrix for this quaternion. The factor s = 2/|q|² makes a non-unit quaternion
		/// give the same rotation as its normalised form. For the zero quaternion every product is
		/// 0, so the matrix is the identity. Example: (0, 0, 0, 1) gives s = 2 and the identity.
		/// </summary>
		public virtual void  toMatrix(Matrix33f a)
		{
			float norm = this.x * this.x + this.y * this.y + this.z * this.z + this.w * this.w;
			float s;
			if (norm == 0)
				s = 1;
			else
				s = 2 / norm;
			float xs = this.x * s;
			float ys = this.y * s;
			float zs = this.z * s;
			float wx = this.w * xs;
			float wy = this.w * ys;
			float wz = this.w * zs;
			float xx = this.x * xs;
			float xy = this.x * ys;
			float xz = this.x * zs;
			float yy = this.y * ys;
			float yz = this.y * zs;
			float zz = this.z * zs;
			a.m11 = 1 - (yy + zz);
			a.m12 = xy - wz;
			a.m13 = xz + wy;
			a.m21 = xy + wz;
			a.m22 = 1 - (xx + zz);
			a.m23 = yz - wx;
			a.m31 = xz - wy;
			a.m32 = yz + wx;
			a.m33 = 1 - (xx + yy);
		}
		/// <summary>
		/// Exponential of a pure quaternion: a vector part v of length θ becomes (v/θ · sin θ, cos
		/// θ), the inverse of logO. The input w is ignored and overwritten, and a zero vector gives
		/// (0, 0, 0, 1). Example: (0, 0, pi/2, w) becomes about (0, 0, 1, 0).
		/// </summary>
		public virtual void  expO()
		{
			double num = System.Math.Sqrt((double) (this.x * this.x + this.y * this.y + this.z * this.z));
			float num2;
			if (num > (float)0)
				num2 = (float) (System.Math.Sin(num) / num);
			else
				num2 = 1;
			this.w = (float) System.Math.Cos(num);
			this.x *= num2;
			this.y *= num2;
			this.z *= num2;
		}
		/// <summary>
		/// Log of the relative rotation inverse(this) * a, stored in this as a pure quaternion. The
		/// work happens on copies because this is read again before being overwritten. The raw dot
		/// of this and a stands for the product's w, which it equals when this has unit length.
		/// </summary>
		public virtual void  lndifO(Quat a)
		{
			Quat quat = new Quat(this);
			quat.invO();
			Quat quat2 = new Quat(quat);
			quat2.mulO(a);
			double num = System.Math.Sqrt((double) (quat2.x * quat2.x + quat2.y * quat2.y + quat2.z * quat2.z));
			float num2 = this.x * a.x + this.y * a.y + this.z * a.z + this.w * a.w;
			float num3;
			if (num2 != (float)0)
				num3 = (float) System.Math.Atan(num / (double) num2);
			else
				num3 = 1.5707964f;
			if (num != (float)0)
				num3 /= (float) num;
			this.w = (float)0;
			this.x = quat2.x * num3;
			this.y = quat2.y * num3;
			this.z = quat2.z * num3;
		}
		/// <summary>
		/// Same as toMatrix with the signs of the w terms flipped, giving its transpose. For any
		/// non-zero quaternion this is the inverse rotation.
		/// </summary>
		public virtual void  toInverseMatrix(Matrix33f a)
		{
			float norm = this.x * this.x + this.y * this.y + this.z * this.z + this.w * this.w;
			float s;
			if (norm == 0)
				s = 1;
			else
				s = 2 / norm;
			float xs = this.x * s;
			float ys = this.y * s;
			float zs = this.z * s;
			float wx = this.w * xs;
			float wy = this.w * ys;
			float wz = this.w * zs;
			float xx = this.x * xs;
			float xy = this.x * ys;
			float xz = this.x * zs;
			float yy = this.y * ys;
			float yz = this.y * zs;
			float zz = this.z * zs;
			a.m11 = 1 - (yy + zz);
			a.m12 = xy + wz;
			a.m13 = xz - wy;
			a.m21 = xy - wz;
			a.m22 = 1 - (xx + zz);
			a.m23 = yz + wx;
			a.m31 = xz + wy;
			a.m32 = yz - wx;
			a.m33 = 1 - (xx + yy);
		}
	}
}
