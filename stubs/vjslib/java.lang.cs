// Stand-in for the J# class library (vjslib): the members of java.lang that the program calls.
using System.Collections.Generic;
using System.Threading;
using Array = System.Array;
using Type = System.Type;
using GC = System.GC;
using CultureInfo = System.Globalization.CultureInfo;

namespace java.lang
{
    public class Object
    {
        private static readonly Dictionary<Type, bool> hasFinalizer = new Dictionary<Type, bool>();
        private static readonly List<global::System.WeakReference<Object>> finalizable = new List<global::System.WeakReference<Object>>();
        private int finalized;

        /// <summary>
        /// Objects of a class that overrides finalize are remembered, so that runFinalizersOnExit
        /// can reach them; the others need no .NET finalizer.
        /// </summary>
        public Object()
        {
            bool overrides;
            lock (hasFinalizer)
            {
                Type type = GetType();
                if (!hasFinalizer.TryGetValue(type, out overrides))
                    hasFinalizer[type] = overrides = type.GetMethod("finalize").DeclaringType != typeof(Object);
                if (overrides)
                    finalizable.Add(new global::System.WeakReference<Object>(this));
            }
            if (!overrides)
                GC.SuppressFinalize(this);
        }

        ~Object()
        {
            runFinalize();
        }

        private void runFinalize()
        {
            if (Interlocked.Exchange(ref finalized, 1) == 0)
                finalize();
        }

        internal static void runAllFinalizers()
        {
            lock (hasFinalizer)
                foreach (global::System.WeakReference<Object> reference in finalizable)
                    if (reference.TryGetTarget(out Object target))
                        target.runFinalize();
        }

        public virtual void finalize()
        {
        }

        public void notify()
        {
            Monitor.Pulse(this);
        }

        public void wait()
        {
            // An interrupted wait throws the .NET ThreadInterruptedException here, where Java
            // throws InterruptedException.
            Monitor.Wait(this);
        }

        public virtual String toString()
        {
            return GetType().FullName + "@" + GetHashCode().ToString("x");
        }

        public override string ToString()
        {
            return toString();
        }

        /// <summary>
        /// In J# an array is an Object; this carries one where an Object is asked for.
        /// </summary>
        public static implicit operator Object(Array array)
        {
            return array == null ? null : new ArrayObject(array);
        }
    }

    internal sealed class ArrayObject : Object
    {
        internal readonly Array array;

        internal ArrayObject(Array array)
        {
            this.array = array;
        }
    }

    public sealed class String
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }

        public static implicit operator String(string value)
        {
            return value == null ? null : new String(value);
        }

        public static implicit operator string(String value)
        {
            return value?.value;
        }
    }

    public interface Runnable
    {
        void run();
    }

    public class Thread : Object
    {
        private readonly global::System.Threading.Thread thread;

        /// <summary>
        /// The thread runs in the background: the program ends by exiting, whatever still runs.
        /// </summary>
        public Thread(Runnable target)
        {
            thread = new global::System.Threading.Thread(target.run) { IsBackground = true };
        }

        public void start()
        {
            thread.Start();
        }

        /// <summary>
        /// Java's priorities 1 (lowest), 5 (normal) and 10 (highest) spread over the five .NET
        /// ones.
        /// </summary>
        public void setPriority(int priority)
        {
            // Java throws IllegalArgumentException for a priority outside 1 to 10, but this stub
            // checks no range and casts whatever the formula gives. For example, 1 gives (4+5)/10
            // = 0 (Lowest), 5 gives 25/10 = 2 (Normal) and 10 gives 45/10 = 4 (Highest).
            thread.Priority = (ThreadPriority)((priority * 4 + 5) / 10);
        }

        public static void sleep(long millis)
        {
            // A millis of -1 sleeps forever here, as Timeout.Infinite, where Java throws
            // IllegalArgumentException for any negative value.
            global::System.Threading.Thread.Sleep((int)millis);
        }

        public static void @yield()
        {
            global::System.Threading.Thread.Yield();
        }
    }

    public sealed class System
    {
        public static readonly java.io.PrintStream @out = new java.io.PrintStream(() => global::System.Console.Out);
        public static readonly java.io.PrintStream err = new java.io.PrintStream(() => global::System.Console.Error);
        private static bool finalizersOnExit;

        public static void gc()
        {
            GC.Collect();
        }

        public static long currentTimeMillis()
        {
            return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// With true, the finalizers not yet run are run when the process exits.
        /// </summary>
        public static void runFinalizersOnExit(bool value)
        {
            lock (typeof(System))
            {
                if (value && !finalizersOnExit)
                    global::System.AppDomain.CurrentDomain.ProcessExit += (sender, e) => { if (finalizersOnExit) Object.runAllFinalizers(); };
                finalizersOnExit = value;
            }
        }
    }

    public sealed class Long : Object
    {
        private readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        public long longValue()
        {
            return value;
        }

        public override bool Equals(object other)
        {
            return other is Long @long && @long.value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public override String toString()
        {
            return value.ToString();
        }
    }

    public sealed class Math
    {
        private static readonly global::System.Random generator = new global::System.Random();

        public static double random()
        {
            lock (generator)
                return generator.NextDouble();
        }

        public static double sin(double a)
        {
            return global::System.Math.Sin(a);
        }

        public static double cos(double a)
        {
            return global::System.Math.Cos(a);
        }

        public static double sqrt(double a)
        {
            return global::System.Math.Sqrt(a);
        }
    }

    public sealed class StringBuffer : Object
    {
        private readonly global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder();

        public StringBuffer append(string text)
        {
            builder.Append(text ?? "null");
            return this;
        }

        public StringBuffer append(int value)
        {
            builder.Append(value);
            return this;
        }

        public StringBuffer append(bool value)
        {
            builder.Append(value ? "true" : "false");
            return this;
        }

        /// <summary>
        /// Java's Double.toString: the shortest digits that read back the same, always with a
        /// fraction, and as d.dddE±n below 0.001 and from 10^7 on.
        /// </summary>
        public StringBuffer append(double value)
        {
            double magnitude = global::System.Math.Abs(value);
            string shortest = value.ToString("R", CultureInfo.InvariantCulture);
            if (double.IsNaN(value) || double.IsInfinity(value))
                builder.Append(double.IsNaN(value) ? "NaN" : value > 0 ? "Infinity" : "-Infinity");
            else if (magnitude == 0 || (magnitude >= 1e-3 && magnitude < 1e7))
                builder.Append(shortest.Contains('.') ? shortest : shortest + ".0");
            else
            {
                int digits = shortest.Split('E')[0].Replace("-", "").Replace(".", "").Trim('0').Length;
                string[] parts = value.ToString("E" + (digits - 1), CultureInfo.InvariantCulture).Split('E');
                builder.Append(parts[0].Contains('.') ? parts[0] : parts[0] + ".0").Append('E').Append(int.Parse(parts[1]));
            }
            return this;
        }

        public override String toString()
        {
            return builder.ToString();
        }
    }

    public class InterruptedException : global::System.Exception
    {
    }

    public class NegativeArraySizeException : global::System.Exception
    {
    }
}
