using System;
using System.Linq;
using java.util;
using dozen;
using selnovio.util;
using Xunit;

public class PartTests
{
    /// <summary>A clock that stands still, so that CubePart's motion does too.</summary>
    private class StillTimer : HiresTimer
    {
        public override long currentTimeMillis()
        {
            return 100000;
        }
    }

    /// <summary>
    /// Inits and prepares the part as the start and the manager do, then renders it at each time
    /// on a cleared frame and reads each frame back.
    /// </summary>
    private static byte[][] Frames(DemoPart part, params float[] times)
    {
        return GLThread.Run(() =>
        {
            Hashtable properties = GLThread.Properties();
            part.init(properties);
            part.prepare(properties);
            return times.Select(time =>
            {
                selnovio.opengl.GL.glClear(0x4100);
                Assert.True(part.render(time));
                return GLThread.ReadFrame();
            }).ToArray();
        });
    }

    private static void AssertShown(byte[] frame)
    {
        Assert.InRange(GLThread.LitPixels(frame), GLThread.Width * GLThread.Height / 50, int.MaxValue);
    }

    [Fact]
    public void WegoPartScrollsItsPictureUpToTheMiddleAtSixSeconds()
    {
        byte[][] frames = Frames(new WegoPart(), 0, 6);
        Assert.Equal(0, GLThread.LitPixels(frames[0]));
        Assert.Equal(0, GLThread.Brightness(frames[1], 320, 250));
        Assert.Equal(0, GLThread.Brightness(frames[1], 320, 470));
        Assert.InRange(GLThread.Brightness(frames[1], 320, 230), 100, 255);
        Assert.InRange(GLThread.Brightness(frames[1], 320, 10), 100, 255);
    }

    /// <summary>A LinePart that keeps the camera that render sets before it draws the planet.</summary>
    private class CameraLinePart : LinePart
    {
        public float[] camera = new float[16];

        public override void veramap()
        {
            selnovio.opengl.GL.glGetFloatv(selnovio.opengl.GL.GL_MODELVIEW_MATRIX, camera);
            base.veramap();
        }
    }

    [Fact]
    public void LinePartShowsPlanetTrailsAndFlares()
    {
        byte[][] frames = Frames(new LinePart(), 1, 2);
        AssertShown(frames[1]);

        // With trail 0 full, the camera sits on its oldest point and looks at the next newer one.
        CameraLinePart part = new CameraLinePart();
        Frames(part, Enumerable.Range(1, LinePart.hist).Select(frame => frame / 10f).ToArray());
        float[] h = part.tractorHistory;
        int eye = 3 * (LinePart.hist - 1);
        double[] ahead = { h[eye - 3] - h[eye], h[eye - 2] - h[eye + 1], h[eye - 1] - h[eye + 2] };
        double length = Math.Sqrt(ahead.Sum(d => d * d));
        for (int i = 0; i < 3; i++)
            Assert.Equal(ahead[i] / length, -part.camera[4 * i + 2], 3);
    }

    [Fact]
    public void FabrikPartTurnsItsMachinery()
    {
        byte[][] frames = Frames(new FabrikPart(), 1, 1.5f);
        AssertShown(frames[0]);
        Assert.NotEqual(frames[0], frames[1]);
    }

    [Fact]
    public void CubePartChangesPhaseAt14And26Seconds()
    {
        CubePart part = new CubePart();
        part.timer = new StillTimer();
        byte[][] frames = Frames(part, 1, 13.9f, 13.95f, 14, 25.9f, 26);
        AssertShown(frames[1]);
        Assert.Equal(frames[1], frames[2]);
        Assert.NotEqual(frames[2], frames[3]);
        Assert.Equal(frames[3], frames[4]);
        Assert.NotEqual(frames[4], frames[5]);
        AssertShown(frames[5]);
    }

    [Fact]
    public void GridPartMovesItsWaveWithTime()
    {
        byte[][] frames = Frames(new GridPart(), 1, 1.5f);
        AssertShown(frames[0]);
        Assert.NotEqual(frames[0], frames[1]);
    }

    [Fact]
    public void BobPartShowsParticlesInsideItsSphere()
    {
        byte[][] frames = Frames(new BobPart(), 1);
        AssertShown(frames[0]);
    }
}
