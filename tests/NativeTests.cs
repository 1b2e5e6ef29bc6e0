/*
 * Drives the native bindings end to end: GL calls and the GLUT display callback, client arrays and
 * a select buffer that GL reads or fills later, HiresTimer's clocks, and MP3Player's pace.
 */
using System;
using System.IO;
using System.Threading;
using java.io;
using selnovio;
using selnovio.opengl;
using selnovio.util;
using Xunit;

public class NativeTests
{
    [Fact]
    public void GLCallsReachOpenGLAndGlutCallbacksRun()
    {
        int before = Volatile.Read(ref GLThread.displayed);
        byte[] frame = GLThread.Run(() =>
        {
            Assert.NotNull(OpenGL.createGLU(OpenGL.createGLContext()));
            Assert.NotNull(OpenGL.createGLUT(OpenGL.createGLContext()));
            int[] viewport = new int[4];
            GL.glGetIntegerv(GL.GL_VIEWPORT, viewport);
            Assert.Equal(new[] { 0, 0, GLThread.Width, GLThread.Height }, viewport);
            GL.glClearColor(1, 0, 0, 1);
            GL.glClear(GL.GL_COLOR_BUFFER_BIT);
            GLUT.glutPostRedisplay();
            return GLThread.ReadFrame();
        });
        // The first four bytes are the bottom-left pixel, opaque red after the clear.
        Assert.Equal(new byte[] { 255, 0, 0, 255 }, frame[..4]);
        // The arrays that the pointer calls set are read at the draw, after a compacting collection
        // and with what was written into them since.
        byte[] drawn = GLThread.Run(() =>
        {
            // This triangle covers the whole -1..1 view, so the bottom-left pixel takes its
            // colour.
            float[] corners = { -1, -1, 3, -1, -1, 3 };
            sbyte[] vertices = new sbyte[corners.Length * 4];
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            GL.glEnableClientState(0x8074);
            GL.glEnableClientState(0x8076);
            GL.glVertexPointer(2, 0x1406, 0, vertices);
            GL.glColorPointer(3, 0x1406, 0, new float[] { 0, 1, 0, 0, 1, 0, 0, 1, 0 });
            // The forced compacting collection runs after the pointers are set, and the corners
            // are copied in only after it, so the pixel turns green only if GL reads the arrays at
            // draw time with their current contents; all-zero vertices draw nothing.
            GC.Collect(2, GCCollectionMode.Forced, true, true);
            Buffer.BlockCopy(corners, 0, vertices, 0, vertices.Length);
            GL.glDrawArrays(4, 0, 3);
            GL.glDisableClientState(0x8074);
            GL.glDisableClientState(0x8076);
            return GLThread.ReadFrame();
        });
        Assert.Equal(new byte[] { 0, 255, 0, 255 }, drawn[..4]);
        // So is the select buffer, which GL fills at the next glRenderMode.
        int[] hits = null;
        int selected = GLThread.Run(() =>
        {
            hits = new int[4];
            GL.glSelectBuffer(hits.Length, hits);
            // Switching back returns the hit count, and each record holds the name count, minimum
            // depth, maximum depth and then the names, so name 7 sits at [3].
            GL.glRenderMode(0x1C02);
            GL.glInitNames();
            GL.glPushName(7);
            GL.glRectf(-0.5f, -0.5f, 0.5f, 0.5f);
            GC.Collect(2, GCCollectionMode.Forced, true, true);
            return GL.glRenderMode(0x1C00);
        });
        Assert.Equal(1, selected);
        Assert.Equal(7, hits[3]);
        // The display callback counts the redisplay posted in the first run; this waits up to 5
        // seconds for it.
        SpinWait.SpinUntil(() => Volatile.Read(ref GLThread.displayed) > before, 5000);
        Assert.True(Volatile.Read(ref GLThread.displayed) > before, "the display callback ran");
    }

    [Fact]
    public void HiresTimerCountsMillisecondsOnThePerformanceCounterOrTheSystemClock()
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        HiresTimer timer;
        try
        {
            timer = new HiresTimer();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("", printed.ToString());
        long start = timer.currentTimeMillis();
        Thread.Sleep(200);
        Assert.InRange(timer.currentTimeMillis() - start, 200, 900);
        Assert.InRange(new HiresTimer(true).currentTimeMillis() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -100, 100);
        // The timer made with true reads within 100 ms of Unix time; the one made with false reads
        // at most 100 ms after the first timer.
        Assert.InRange(new HiresTimer(false).currentTimeMillis() - timer.currentTimeMillis(), 0, 100);
    }

    [Fact]
    public void MP3PlayerPlaysAStreamToItsEndAtItsPace()
    {
        // 85 frames of 192 bytes (64 kbit/s at 48 kHz, no tag), 1152 samples each: 2.04 s.
        long frames = new FileInfo("data/tone.mp3").Length / 192;
        TextWriter console = Console.Error;
        StringWriter printed = new StringWriter();
        // The text may be written while the spin wait reads it, so the writer is wrapped to lock
        // each call.
        Console.SetError(TextWriter.Synchronized(printed));
        long start = Environment.TickCount64;
        try
        {
            new MP3Player();
            MP3Player.play(new FileInputStream("data/tone.mp3"));
            SpinWait.SpinUntil(() => printed.ToString().Contains("end of stream"), 20000);
        }
        finally
        {
            Console.SetError(console);
        }
        long took = Environment.TickCount64 - start;
        Assert.Contains("end of stream", printed.ToString());
        Assert.Equal(frames, MP3Player.getFrame());
        // 85 × 1152 samples at 48 kHz is 2040 ms, so playing must take at least 2010 ms, allowing
        // 30 ms of slack.
        Assert.True(took >= frames * 1152 * 1000 / 48000 - 30, "played for " + took + " ms");
    }
}
