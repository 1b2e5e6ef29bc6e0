using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using java.util;
using selnovio.opengl;
using Xunit;

// GL state and Console redirection are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Owns the thread that made the GLUT window, as the start does: glutMainLoop runs there, its
/// idle callback runs each test's GL work, its display callback counts redisplays.
/// </summary>
public static class GLThread
{
    public const int Width = 640;
    public const int Height = 480;
    public static int displayed;
    private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
    private static readonly Idle idle = new Idle();
    private static readonly Display display = new Display();
    private static readonly Thread thread = Start();

    private class Idle : selnovio.opengl.Callback
    {
        public override void callback()
        {
            if (work.TryTake(out Action job, 10))
                job();
        }
    }

    private class Display : selnovio.opengl.Callback
    {
        public override void callback()
        {
            Interlocked.Increment(ref displayed);
        }
    }

    private static Thread Start()
    {
        Thread glut = new Thread(() =>
        {
            GLUT.glutInit((java.lang.String[])null);
            GLUT.glutInitDisplayMode(GLUTConstants.GLUT_DOUBLE | GLUTConstants.GLUT_RGBA | GLUTConstants.GLUT_DEPTH);
            GLUT.glutInitWindowSize(Width, Height);
            GLUT.glutCreateWindow("tests");
            GLUT.glutDisplayFunc(display);
            GLUT.glutIdleFunc(idle);
            GLUT.glutMainLoop();
        }) { IsBackground = true };
        glut.Start();
        return glut;
    }

    /// <summary>
    /// Runs job on the GLUT thread; GL's state is put back afterwards, so each test starts alike.
    /// </summary>
    public static T Run<T>(Func<T> job)
    {
        TaskCompletionSource<T> done = new TaskCompletionSource<T>();
        work.Add(() =>
        {
            GL.glPushAttrib(0x000FFFFF);
            try
            {
                done.SetResult(job());
            }
            catch (Exception e)
            {
                done.SetException(e);
            }
            GL.glPopAttrib();
        });
        return done.Task.GetAwaiter().GetResult();
    }

    public static void Run(Action job)
    {
        Run(() => { job(); return 0; });
    }

    /// <summary>The properties table as the start fills it.</summary>
    public static Hashtable Properties()
    {
        GL gl = OpenGL.createGLContext();
        Hashtable properties = new Hashtable();
        properties.put("gl", gl);
        properties.put("glu", OpenGL.createGLU(gl));
        properties.put("glut", OpenGL.createGLUT(gl));
        return properties;
    }

    /// <summary>The back buffer as RGBA bytes, bottom row first.</summary>
    public static byte[] ReadFrame()
    {
        byte[] pixels = new byte[Width * Height * 4];
        GL.glReadPixels(0, 0, Width, Height, 0x1908, 0x1401, pixels);
        return pixels;
    }

    /// <summary>The brightest of red, green and blue at (x, y), y counted from the bottom.</summary>
    public static int Brightness(byte[] frame, int x, int y)
    {
        int i = (y * Width + x) * 4;
        return Math.Max(frame[i], Math.Max(frame[i + 1], frame[i + 2]));
    }

    /// <summary>How many pixels of the frame are not black.</summary>
    public static int LitPixels(byte[] frame)
    {
        int lit = 0;
        for (int i = 0; i < Width * Height; i++)
            if (Brightness(frame, i % Width, i / Width) > 8)
                lit++;
        return lit;
    }
}
