using System;
using System.Runtime.InteropServices;
namespace selnovio.util
{
	/// <summary> Java SE 1.4.2 doesn't have a microsecond resolution timer,
	/// therefore we have to write one here. This code is windows specific
	/// and uses the performance counter functions of KERNEL32.
	/// </summary>
	public class HiresTimer : java.lang.Object{
		
		/// <summary> Set <code>DEBUG</code> to <code>true</code> to enable debugging
		/// output to the console.
		/// </summary>
		public const bool DEBUG = true;
		
		/// <summary>
		/// When true, currentTimeMillis always uses the system clock.
		/// </summary>
		public bool useLowres;
		
		/// <summary> Our own private frequency as obtained at the constructor.</summary>
		private long freq;
		
		/// <summary> Used internally to hold a temporary place to write the counter to.
		/// The native function needs an array so we just
		/// always round trip through this variable instead of allocating a new
		/// variable for each call.
		/// </summary>
		public long[] counter;
		
		[DllImport("KERNEL32", EntryPoint = "QueryPerformanceCounter", CharSet = CharSet.Auto)]
		public static extern bool QueryPerformanceCounter([In, Out] long[] count
			);
		
		[DllImport("KERNEL32", EntryPoint = "QueryPerformanceFrequency", CharSet = CharSet.Auto)]
		public static extern bool QueryPerformanceFrequency([In, Out] long[] frequency
			);

		/// <summary> Obsolete
		/// 
		/// </summary>
		/// <param name="b">if <code>true</code> then we're using low
		/// resolution timers despite the fact that the hardware
		/// might support high resolution timers.
		/// </param>
		public HiresTimer(bool b) : this()
		{
			// Low resolution when b asks for it, or when the counter cannot be used.
			useLowres = useLowres || b;
		}
		
		/// <summary> Default constructor. We will try to use the hardware
		/// supplied high resolution timers.
		/// </summary>
		public HiresTimer()
		{
			useLowres = false;
			long[] lp = new long[1];
			// A failed call or a zero frequency both mean the counter cannot be used; freq and
			// counter then stay unset.
			bool notsup = ! QueryPerformanceFrequency(lp);
			if (notsup || (lp[0] == 0))
			{
				if (DEBUG)
					System.Console.WriteLine(GetType().FullName + ": warning, performance counters not supported, fallback to system timer resolution.");
				
				useLowres = true;
			}
			else
			{
				freq = lp[0];
				
				// Just try to get something to start. Who knows wether
				// we'll actually end up using the hardware timer or not.
				counter = new long[1];
			}
		}
		
		public static void  main(System.String[] argv)
		{
		}
		
		/// <returns> A millisecond clock based on the hardware clock.
		/// </returns>
		public virtual long currentTimeMillis()
		{
			if (!useLowres && QueryPerformanceCounter(counter))
			{
				// Counts times 1000 before dividing keep sub-second precision; a frequency of
				// 10,000,000 turns 25,000,000 counts into 2500 ms.
				return counter[0] * 1000 / this.freq;
			}
			else
			{
				// The subtracted tick count is 1970-01-01 in .NET ticks, and ticks are 100 ns, so
				// dividing by 10,000 gives milliseconds since that epoch.
				return (System.DateTime.UtcNow.Ticks - 621355968000000000) / 10000;
			}
		}
	}
}
