// Stand-in for the J# class library (vjslib): the members of java.io that the program calls.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace java.io
{
    public class PrintStream : java.lang.Object
    {
        private readonly Func<TextWriter> writer;

        internal PrintStream(Func<TextWriter> writer)
        {
            this.writer = writer;
        }

        public void println(object value)
        {
            writer().WriteLine(value ?? "null");
        }
    }

    public abstract class InputStream : java.lang.Object
    {
        /// <summary>
        /// Fills buffer with what is there and returns how many bytes that was, or -1 at the end.
        /// </summary>
        public abstract int read(sbyte[] buffer);

        public virtual void close()
        {
        }
    }

    public class FileInputStream : InputStream
    {
        private readonly Stream stream;

        public FileInputStream(string name)
        {
            // Only System.IO.IOException becomes FileNotFoundException here, so a path refused for
            // access rights escapes as UnauthorizedAccessException, where Java's FileInputStream
            // throws FileNotFoundException.
            try
            {
                stream = File.OpenRead(name);
            }
            catch (System.IO.IOException e)
            {
                throw new FileNotFoundException(name + " (" + e.Message + ")");
            }
        }

        public override int read(sbyte[] buffer)
        {
            int count = stream.Read(MemoryMarshal.AsBytes(buffer.AsSpan()));
            return count == 0 && buffer.Length > 0 ? -1 : count;
        }

        public override void close()
        {
            stream.Dispose();
        }
    }

    public class IOException : Exception
    {
        public IOException(string message) : base(message)
        {
        }

        public void printStackTrace()
        {
            Console.Error.WriteLine(this);
        }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }
}
