/*
 * Evaluates multi-channel key-frame curves over time. Float and int channels use cubic Hermite
 * segments whose tangents come from each key's a, b and c weights. Quaternion channels use
 * spherical interpolation through per-key control points. The constructor sizes the output buffers
 * from the first key, precomputes quaternion control points (ds, dd) on every key, sets the
 * neighbour keys used beyond the array ends, and primes segment 0. go(t) then finds the segment
 * holding t, refreshes the cached tangents through initKey when the segment changes, and writes
 * into dataF, dataI or dataQ for callers to read.
 */
using System;
using selsatra.gl;
namespace selsatra.gl
{
	public class Spline 
	{
		/// <summary>
		/// One of SINGLE, LOOP or REPEAT. go treats LOOP and REPEAT alike, so the two differ only
		/// in the keys the constructor picks as startKey and endKey.
		/// </summary>
		public int loopMode;
		public const int SINGLE = 0;
		public const int LOOP = 1;
		public const int REPEAT = 2;
		public int dataMode;
		public const int DATAFLOAT = 0;
		public const int DATAINT = 1;
		public const int DATAQUAT = 2;
		/// <summary>
		/// Index of the segment whose tangents are cached in rf1/rf2, ri1/ri2 and r11..r22. It is
		/// -1 before the first initKey.
		/// </summary>
		public int currentKey;
		public int keyDim;
		public SplineKey[] keys;
		/// <summary>
		/// Returned by getKey for indices below 0 and at or past the end, giving the first and last
		/// segments their outer neighbours.
		/// </summary>
		public SplineKey startKey;
		public SplineKey endKey;
		public float endTime;
		/// <summary>
		/// Outgoing tangent at the segment's start key (rf1, ri1) and incoming tangent at its end
		/// key (rf2, ri2), one entry per channel.
		/// </summary>
		public float[] rf1;
		public float[] rf2;
		public int[] ri1;
		public int[] ri2;
		public float r11;
		public float r12;
		public float r21;
		public float r22;
		public float[] dataF;
		public int[] dataI;
		public Quat[] dataQ;
		/// <summary>
		/// Builds the two quaternion control points for channel m of key b from its neighbours a
		/// and c, either of which may be null at the ends. Each side's relative rotation is taken
		/// as a log: L0 from a to b, and L1 from b to c. A missing side copies the other. With a =
		/// b = c = 0 on the key and even spacing, both results equal b·exp((L0 − L1)/4), the squad
		/// inner control point.
		/// </summary>
		public virtual void  compAB(SplineKey a,SplineKey b,SplineKey c,int m)
		{
			Quat quat = null;
			Quat quat2 = null;
			Quat quat3 = new Quat();
			Quat quat4 = new Quat();
			Quat quat5 = new Quat(b.dataQ[m]);
			Quat quat6 = new Quat(b.dataQ[m]);
			quat6.angle2quat();
			Quat quat7 = null;
			Quat quat8 = null;
			Quat quat9 = null;
			Quat quat10 = null;
			if (a != null)
			{
				quat7 = new Quat(a.dataQ[m]);
				quat8 = new Quat(a.dataQ[m]);
				quat8.angle2quat();
				// If the raw angles of the two keys differ by more than the threshold (just under
				// 2π), the relative rotation is skipped. Instead it uses the log of b's own axis
				// with w = 0, which logO turns into the unit axis scaled by π/2.
				if (System.Math.Abs((double) (quat5.w - quat7.w)) > 6.2831753071795873)
				{
					quat2 = new Quat(quat5);
					quat2.w = (float)0;
					quat2.logO();
				}
				else
				{
					quat10 = new Quat(quat8);
					// A negative dot means the neighbour lies on the far hemisphere. Negating it
					// gives the same rotation nearer b, so the log measures the short way round.
					if (quat10.dotUnit(quat6) < (float)0)
						quat10.negateO();
					quat2 = new Quat(quat10);
					quat2.lndifO(quat6);
				}
			}
			if (c != null)
			{
				quat9 = new Quat(c.dataQ[m]);
				Quat quat11 = new Quat(c.dataQ[m]);
				quat11.angle2quat();
				if (System.Math.Abs((double) (quat9.w - quat5.w)) > 6.2831753071795873)
				{
					quat = new Quat(quat9);
					quat.w = (float)0;
					quat.logO();
				}
				else
				{
					Quat quat12 = new Quat(quat11);
					if (quat12.dotUnit(quat6) < (float)0)
						quat12.negateO();
					quat = new Quat(quat6);
					quat.lndifO(quat12);
				}
			}
			if (a == null)
				quat2 = new Quat(quat);
			if (c == null)
				quat = new Quat(quat2);
			float num3;
			float num4 = num3 = (float)1;
			float num5 = 1 - b.b;
			// Time weights for uneven key spacing, measured against half the span from a to c.
			// Example: times 0, 1 and 3 give a half-span of 1.5, so num4 = 0.667 and num3 = 1.333.
			// |b.b| then pulls both toward 1.
			if (a != null && c != null)
			{
				float num6 = 0.5f * (c.time - a.time);
				num4 = (b.time - a.time) / num6;
				num3 = (c.time - b.time) / num6;
				float num7 = System.Math.Abs(b.b);
				num4 = num4 + num7 - num7 * num4;
				num3 = num3 + num7 - num7 * num3;
			}
			float num8 = 0.5f * (1 - b.a);
			float num9 = 2 - num5;
			float num10 = 1 - b.c;
			float num11_2 = 2 - num10;
			float num12 = num8 * num5;
			float num13 = num8 * num9;
			float num14 = 1 - num12 * num11_2 * num4;
			float num15 = - num13 * num10 * num4;
			float num16 = num13 * num11_2 * num3;
			float num17 = num12 * num10 * num3 - 1;
			quat3.x = 0.5f * (num16 * quat2.x + num17 * quat.x);
			quat4.x = 0.5f * (num14 * quat2.x + num15 * quat.x);
			quat3.y = 0.5f * (num16 * quat2.y + num17 * quat.y);
			quat4.y = 0.5f * (num14 * quat2.y + num15 * quat.y);
			quat3.z = 0.5f * (num16 * quat2.z + num17 * quat.z);
			quat4.z = 0.5f * (num14 * quat2.z + num15 * quat.z);
			quat3.w = 0.5f * (num16 * quat2.w + num17 * quat.w);
			quat4.w = 0.5f * (num14 * quat2.w + num15 * quat.w);
			Quat quat16 = new Quat(quat3);
			quat16.expO();
			Quat quat17 = new Quat(quat4);
			quat17.expO();
			// Results go into b's preallocated ds and dd arrays. go uses dd when leaving b and ds
			// when arriving at b.
			Quat quat18 = b.ds[m];
			Quat quat19 = b.dd[m];
			quat18.set(quat6);
			quat18.mulO(quat17);
			quat19.set(quat6);
			quat19.mulO(quat16);
		}
		/// <summary>
		/// The key array is kept by reference, not copied, and the channel count comes from the
		/// first key.
		/// </summary>
		public Spline(SplineKey[] a,int b,int c)
		{
			this.currentKey = - 1;
			this.keys = a;
			this.endTime = this.keys[this.keys.Length - 1].time;
			this.dataMode = c;
			switch (this.dataMode)
			{
				
				case 0: 
					this.keyDim = this.keys[0].dataF.Length;
					this.rf1 = new float[this.keyDim];
					this.rf2 = new float[this.keyDim];
					this.dataF = new float[this.keyDim];
					break;
				
				case 1: 
					this.keyDim = this.keys[0].dataI.Length;
					this.ri1 = new int[this.keyDim];
					this.ri2 = new int[this.keyDim];
					this.dataI = new int[this.keyDim];
					break;
				
				case 2: 
					this.keyDim = this.keys[0].dataQ.Length;
					this.dataQ = new Quat[this.keyDim];
					for (int m = 0; m < this.keyDim; m++)
						this.dataQ[m] = new Quat();
					// Runs before startKey and endKey are set. This works because compAB receives
					// keys directly rather than through getKey.
					this.compQuatDerivs();
					break;
				
				default: 
					System.Console.Error.WriteLine("help head! invalid datamode.");
					break;
				
			}
			this.loopMode = b;
			if (this.loopMode == 0 || this.loopMode == 2)
			{
				this.startKey = this.getKey(0);
				this.endKey = this.getKey(this.keys.Length - 1);
			}
			else if (this.loopMode == 1)
			{
				// LOOP wraps the neighbours: before the first key comes the second-to-last key,
				// and after the last comes the second key. This closes the curve when the first
				// and last keys hold the same value.
				this.startKey = this.getKey(this.keys.Length - 2);
				this.endKey = this.getKey(1);
			}
			else
				System.Console.Error.WriteLine("invalid spline mode");
			// Must follow the startKey/endKey setup because initKey(0) asks getKey for index -1.
			// currentKey is -1 here, so the call is not skipped.
			this.initKey(0);
		}
		/// <summary>
		/// Caches the Hermite tangents for the segment from key a to a+1 (float and int modes).
		/// Neighbours outside the range come from startKey/endKey.
		/// </summary>
		public virtual void  initKey(int a)
		{
			if (this.currentKey == a)
				return ;
			this.currentKey = a;
			SplineKey splineKey = this.getKey(a - 1);
			SplineKey splineKey2 = this.getKey(a);
			SplineKey splineKey3 = this.getKey(a + 1);
			SplineKey splineKey4 = this.getKey(a + 2);
			// With a = b = c = 0 each weight is 0.5, giving rf1 = (P2 − P0)/2 and rf2 = (P3 −
			// P1)/2, where P0..P3 are the keys at a-1..a+2. The quaternion mode has no case below
			// and uses ds/dd instead.
			this.r11 = (float)0.5 * (1 - splineKey2.a) * (1 + splineKey2.b) * (1 + splineKey2.c);
			this.r12 = (float)0.5 * (1 - splineKey2.a) * (1 - splineKey2.b) * (1 - splineKey2.c);
			this.r21 = (float)0.5 * (1 - splineKey3.a) * (1 + splineKey3.b) * (1 - splineKey3.c);
			this.r22 = (float)0.5 * (1 - splineKey3.a) * (1 - splineKey3.b) * (1 + splineKey3.c);
			switch (this.dataMode)
			{
				
				case 0: 
					float[] arr = splineKey.dataF;
					float[] arr2 = splineKey2.dataF;
					float[] arr3 = splineKey3.dataF;
					float[] arr4 = splineKey4.dataF;
					for (int m = 0; m < this.keyDim; m++)
					{
						this.rf1[m] = (arr2[m] - arr[m]) * this.r11 + (arr3[m] - arr2[m]) * this.r12;
						this.rf2[m] = (arr4[m] - arr3[m]) * this.r21 + (arr3[m] - arr2[m]) * this.r22;
					}
					break;
				
				case 1: 
					int[] arrI = splineKey.dataI;
					int[] arrI2 = splineKey2.dataI;
					int[] arrI3 = splineKey3.dataI;
					int[] arrI4 = splineKey4.dataI;
					for (int m = 0; m < this.keyDim; m++)
					{
						this.ri1[m] = (int) System.Math.Round((arrI2[m] - arrI[m]) * this.r11 + (arrI3[m] - arrI2[m]) * this.r12);
						this.ri2[m] = (int) System.Math.Round((arrI4[m] - arrI3[m]) * this.r21 + (arrI3[m] - arrI2[m]) * this.r22);
					}
					break;
				}
		}
		/// <summary>
		/// Evaluates the spline at time a into dataF, dataI or dataQ. SINGLE clamps a to [0, endTime];
		/// LOOP and REPEAT wrap it. Keys are searched from the last segment, so small time steps
		/// are cheap.
		/// </summary>
		public virtual void  go(float a)
		{
			if (this.loopMode == 0)
			{
				if (a < (float)0)
					a = (float)0;
				if (a > this.endTime)
					a = this.endTime;
			}
			else if (this.loopMode == 1 || this.loopMode == 2)
			{
				// C# % keeps the dividend's sign, so negative times are shifted up. For example,
				// with endTime 4, a = -1 gives -1 and then 3.
				a %= this.endTime;
				if (a < (float)0)
					a += this.endTime;
			}
			SplineKey splineKey = this.getKey(this.currentKey);
			SplineKey splineKey2 = this.getKey(this.currentKey + 1);
			int num = this.currentKey;
			// Walks back while a is before the segment's start, then forward while a is at or past
			// its end. The forward walk stops at the last segment (Length − 2), so a == endTime
			// evaluates at t = 1 of that segment.
			for (; a < splineKey.time; splineKey2 = this.getKey(num + 1))
			{
				if (num <= 0)
					break;
				num--;
				splineKey = this.getKey(num);
			}

			for (; a >= splineKey2.time && num < this.keys.Length - 2; splineKey2 = this.getKey(num + 1))
			{
				num++;
				splineKey = this.getKey(num);
			}

			if (num != this.currentKey)
				this.initKey(num);
			// Local parameter t in [0, 1] and the cubic Hermite basis. At t = 0.5 the weights are
			// 0.5, 0.5, 0.125 and −0.125.
			float num2 = (a - splineKey.time) / (splineKey2.time - splineKey.time);
			float num3 = num2 * num2;
			float num4 = num3 * num2;
			float num5 = 2 * num4 - (float)3 * num3 + 1;
			float num6 = - (float)2 * num4 + (float)3 * num3;
			float num7 = num4 - 2 * num3 + num2;
			float num8 = num4 - num3;
			int num9 = this.keyDim;
			float[] arr;
			float[] arr2;
			switch (this.dataMode)
			{
				
				case 0: 
					arr = this.rf1;
					arr2 = this.rf2;
					float[] arr3 = splineKey.dataF;
					float[] arr4 = splineKey2.dataF;
					float[] arr5 = this.dataF;
					for (int i = 0; i < num9; i++)
						arr5[i] = arr3[i] * num5 + arr4[i] * num6 + arr[i] * num7 + arr2[i] * num8;
					break;
				
				case 2: 
					// Blend weight 2t(1 − t) between the key-to-key slerp and the control-point
					// slerp. It is 0 at both ends and 0.5 mid-segment.
					float num10 = 2 * (1 - num2) * num2;
					for (int j = 0; j < num9; j++)
					{
						Quat quat = new Quat(splineKey.dataQ[j]);
						quat.angle2quat();
						Quat quat2 = new Quat(splineKey2.dataQ[j]);
						quat2.angle2quat();
						// The difference of the keys' raw angles is split into whole 2π turns,
						// truncated toward zero, plus a remainder. For example, angles 0 and 7
						// give one turn and about 0.717. The turns become slerp's m, and a
						// remainder beyond π switches to slerpLong.
						float num11 = splineKey2.dataQ[j].w - splineKey.dataQ[j].w;
						float num12;
						if (num11 > (float)0)
							num12 = (float) System.Math.Floor((double) (num11 / 6.2831853071795862));
						else
							num12 = (float) System.Math.Ceiling((double) (num11 / 6.2831853071795862));
						num11 -= ((float) 6.2831855f * num12);
						Quat quat3 = new Quat();
						if (System.Math.Abs((double) num11) > 3.1415926535897931)
						{
							Quat quat4 = new Quat();
							quat4.slerpLong(quat, quat2, num2, num12);
							Quat quat5 = new Quat();
							quat5.slerpLong(splineKey.dd[j], splineKey2.ds[j], num2, num12);
							quat3.slerpLong(quat4, quat5, num10, (float)0);
						}
						else
						{
							Quat quat6 = new Quat();
							quat6.slerp(quat, quat2, num2, num12);
							Quat quat7 = new Quat();
							quat7.slerp(splineKey.dd[j], splineKey2.ds[j], num2, num12);
							quat3.slerp(quat6, quat7, num10, (float)0);
						}
						this.dataQ[j].set(quat3);
					}
					break;
				
				case 1: 
					int[] arrI = splineKey.dataI;
					int[] arrI2 = splineKey2.dataI;
					for (int k = 0; k < num9; k++)
						this.dataI[k] = (int) System.Math.Round(arrI[k] * num5 + arrI2[k] * num6 + this.ri1[k] * num7 + this.ri2[k] * num8);
					break;
				}
		}
		/// <summary>
		/// Allocates ds and dd on every key, then fills interior keys from both neighbours and the
		/// first and last keys with a null neighbour. Each compAB call reads only dataQ and writes
		/// only its middle key's ds and dd, so the order of the calls does not matter.
		/// </summary>
		public virtual void  compQuatDerivs()
		{
			int num = 0;
			while (num < this.keys.Length)
			{
				SplineKey splineKey = this.keys[num];
				splineKey.ds = new Quat[this.keyDim];
				splineKey.dd = new Quat[this.keyDim];
				for (int i = 0; i < this.keyDim; i++)
				{
					splineKey.ds[i] = new Quat();
					splineKey.dd[i] = new Quat();
				}
				num++;
			}
			num = this.keys.Length - 1;
			for (int j = 1; j < num; j++)
				for (int k = 0; k < this.keyDim; k++)
					this.compAB(this.keys[j - 1], this.keys[j], this.keys[j + 1], k);
			for (int l = 0; l < this.keyDim; l++)
			{
				this.compAB(null, this.keys[0], this.keys[1], l);
				this.compAB(this.keys[num - 1], this.keys[num], null, l);
			}
		}
		/// <summary>
		/// Out-of-range indices map to startKey and endKey, which the constructor sets. keys.Length
		/// itself counts as past the end.
		/// </summary>
		public virtual SplineKey getKey(int a)
		{
			if (a < 0)
				return this.startKey;
			if (a >= this.keys.Length)
				return this.endKey;
			return this.keys[a];
		}
	}
}
