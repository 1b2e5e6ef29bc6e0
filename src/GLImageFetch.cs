using System;
using System.Runtime.CompilerServices;
using java.io;

public partial class GLImage
{
    /// <summary>
    /// Reads the stream to its end and returns all of its bytes.
    /// </summary>
    public virtual sbyte[] fetch(InputStream stream)
    {
        sbyte[] data = new sbyte[0];
        sbyte[] buffer = new sbyte[16384];
        int num;
        while ((num = stream.read(buffer)) != -1)
        {
            sbyte[] grown = new sbyte[data.Length + num];
            Array.Copy(data, grown, data.Length);
            Array.Copy(buffer, 0, grown, data.Length, num);
            data = grown;
        }
        return data;
    }

    /// <summary>
    /// Waits on this object's monitor until imageComplete has been called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual void waitForImage()
    {
        while (!this.completed)
        {
            this.wait();
        }
    }
}
