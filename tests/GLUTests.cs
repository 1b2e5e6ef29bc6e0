/*
 * Checks the GLU wrapper against GL. It builds perspective, look-at and pick matrices with GLU,
 * reads them back from GL and pushes points through them, then draws quadrics in white on black
 * and samples the read-back frame.
 */
using System;
using System.Linq;
using selnovio.opengl;
using Xunit;

public class GLUTests
{
    private const int GL_PROJECTION_MATRIX = 0x0BA7;
    private static readonly GLU glu = OpenGL.createGLU(OpenGL.createGLContext());

    /// <summary>Where GL's column-major matrix m takes the point (x, y, z).</summary>
    private static double[] Transform(double[] m, double x, double y, double z)
    {
        double[] p = new double[3];
        for (int row = 0; row < 3; row++)
            p[row] = m[row] * x + m[row + 4] * y + m[row + 8] * z + m[row + 12];
        return p;
    }

    /// <summary>The projection and modelview matrices that gluPerspective and gluLookAt make, as
    /// GL gives them back.</summary>
    private static double[][] Camera(double aspect)
    {
        return GLThread.Run(() =>
        {
            double[] projection = new double[16];
            double[] model = new double[16];
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            glu.gluPerspective(90, aspect, 1, 10);
            GL.glGetDoublev(GL_PROJECTION_MATRIX, projection);
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            glu.gluLookAt(1, 2, 3, 0, 0, 0, 0, 1, 0);
            GL.glGetDoublev(GL.GL_MODELVIEW_MATRIX, model);
            GL.glLoadIdentity();
            return new[] { projection, model };
        });
    }

    [Fact]
    public void PerspectiveAndLookAtPutTheCentreStraightAhead()
    {
        double[][] matrices = Camera(2);
        // A 90 degree field of view gives a focal factor of cot 45° = 1, so [0] is 1 / aspect =
        // 0.5 for aspect 2, [5] is 1 and [11] is the -1 that copies -z into w.
        Assert.Equal(0.5, matrices[0][0], 5);
        Assert.Equal(1, matrices[0][5], 5);
        Assert.Equal(-1, matrices[0][11], 5);
        // The eye at (1, 2, 3) is sqrt(1 + 4 + 9) = sqrt(14) from the origin, so the looked-at
        // origin lands straight ahead at z = -sqrt(14), and the eye itself at 0.
        double[] centre = Transform(matrices[1], 0, 0, 0);
        Assert.Equal(0, centre[0], 4);
        Assert.Equal(0, centre[1], 4);
        Assert.Equal(-Math.Sqrt(14), centre[2], 4);
        Assert.Equal(new double[3], Transform(matrices[1], 1, 2, 3), new Tolerance());
        Assert.True(Transform(matrices[1], 0, 1, 0)[1] > centre[1], "up stays up");
    }

    [Fact]
    public void PickMatrixMapsThePickBoxOntoClipSpace()
    {
        double[] pick = GLThread.Run(() =>
        {
            double[] matrix = new double[16];
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            glu.gluPickMatrix(100, 300, 10, 20, new[] { 0, 0, 640, 480 });
            GL.glGetDoublev(GL_PROJECTION_MATRIX, matrix);
            GL.glLoadIdentity();
            GL.glMatrixMode(GL.GL_MODELVIEW);
            return matrix;
        });
        // Window x becomes x / 320 - 1 and y becomes y / 240 - 1, so the box centre (100, 300)
        // must go to 0 and its corner half a box away, (105, 310), to (1, 1).
        Assert.Equal(new double[] { 0, 0, 0 }, Transform(pick, 100 / 320.0 - 1, 300 / 240.0 - 1, 0), new Tolerance());
        Assert.Equal(new double[] { 1, 1, 0 }, Transform(pick, 105 / 320.0 - 1, 310 / 240.0 - 1, 0), new Tolerance());
    }

    [Fact]
    public void ProjectAndUnProjectTakeGLsMatrices()
    {
        double[][] matrices = Camera(640 / 480.0);
        int[] viewport = { 0, 0, 640, 480 };
        double[] x = new double[1], y = new double[1], z = new double[1];
        Assert.True(glu.gluProject(0, 0, 0, matrices[1], matrices[0], viewport, x, y, z));
        // The origin is sqrt(14) ≈ 3.742 from the eye, so with near 1 and far 10 its window depth
        // is (11/9 - 20 / (9 × 3.742) + 1) / 2 ≈ 0.81415.
        Assert.Equal(new[] { 320, 240, 0.81415 }, new[] { x[0], y[0], z[0] }, new Tolerance());
        glu.gluProject(0.5, 0.25, -1, matrices[1], matrices[0], viewport, x, y, z);
        // The argument values are read before the same arrays are overwritten, so this unprojects
        // exactly the window point just produced.
        Assert.True(glu.gluUnProject(x[0], y[0], z[0], matrices[1], matrices[0], viewport, x, y, z));
        Assert.Equal(new[] { 0.5, 0.25, -1 }, new[] { x[0], y[0], z[0] }, new Tolerance());
    }

    /// <summary>Draws with a new quadric in white on black, in a view of -1..1 both ways.</summary>
    private static byte[] Draw(int style, Action<GLUquadricObj> draw)
    {
        return GLThread.Run(() =>
        {
            GLUquadricObj quad = glu.gluNewQuadric();
            glu.gluQuadricDrawStyle(quad, style);
            glu.gluQuadricNormals(quad, GLU.GLU_NONE);
            // With these off, each covered pixel is plain white 255 and each other pixel keeps the
            // cleared black.
            GL.glDisable(GL.GL_LIGHTING);
            GL.glDisable(GL.GL_TEXTURE_2D);
            GL.glDisable(GL.GL_BLEND);
            GL.glDisable(GL.GL_DEPTH_TEST);
            GL.glClearColor(0, 0, 0, 0);
            GL.glClear(GL.GL_COLOR_BUFFER_BIT);
            GL.glColor3f(1, 1, 1);
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            glu.gluOrtho2D(-1, 1, -1, 1);
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            // Turns the z axis, along which the quadrics are built, to point up the screen.
            GL.glRotatef(-90, 1, 0, 0);
            draw(quad);
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            return GLThread.ReadFrame();
        });
    }

    private static int At(byte[] frame, double x, double y)
    {
        // Maps view coordinates -1..1 onto the 640 x 480 frame, each axis scaled separately, so
        // (0, 0) is pixel (320, 240).
        return GLThread.Brightness(frame, (int)((x + 1) * 320), (int)((y + 1) * 240));
    }

    [Fact]
    public void QuadricsCoverTheirShapesAndLineStyleDrawsLines()
    {
        byte[] sphere = Draw(GLU.GLU_FILL, quad => glu.gluSphere(quad, 0.5, 16, 16));
        byte[] cylinder = Draw(GLU.GLU_FILL, quad =>
        {
            // The cylinder runs from z = 0 to its height of 1, so moving it back 0.5 centres it,
            // and after the rotation it spans -0.5..0.5 up the screen.
            GL.glTranslatef(0, 0, -0.5f);
            glu.gluCylinder(quad, 0.5, 0.5, 1, 16, 4);
        });
        byte[] lines = Draw(GLU.GLU_LINE, quad => glu.gluSphere(quad, 0.5, 16, 16));
        for (double a = 0; a < 2 * Math.PI; a += Math.PI / 6)
        {
            // Radii 0 to 0.45 lie inside the 0.5 sphere and 0.56 outside, checked at twelve angles
            // 30 degrees apart.
            for (double r = 0; r < 0.46; r += 0.15)
                Assert.Equal(255, At(sphere, r * Math.Cos(a), r * Math.Sin(a)));
            Assert.Equal(0, At(sphere, 0.56 * Math.Cos(a), 0.56 * Math.Sin(a)));
        }
        for (double x = -0.45; x < 0.46; x += 0.15)
            for (double y = -0.45; y < 0.46; y += 0.15)
                Assert.Equal(255, At(cylinder, x, y));
        foreach (byte[] frame in new[] { sphere, cylinder, lines })
        {
            Assert.Equal(0, At(frame, -0.9, -0.9));
            Assert.Equal(0, At(frame, 0.9, 0.9));
        }
        Assert.InRange(GLThread.LitPixels(lines), 1, GLThread.LitPixels(sphere) / 4);
        // Three stacks have latitude loops at a third and two thirds of the way down, z = 0.125
        // and -0.125; both cross the column x = 0.1, where no meridian runs.
        byte[] loops = Draw(GLU.GLU_LINE, quad => glu.gluSphere(quad, 0.25, 4, 3));
        foreach (double z in new[] { 0.125, -0.125 })
            Assert.Contains(Enumerable.Range(-8, 17), k => At(loops, 0.1, z + k / 240.0) == 255);
    }

    private class Tolerance : System.Collections.Generic.IEqualityComparer<double>
    {
        public bool Equals(double a, double b)
        {
            // Absolute tolerance of 1e-4; GetHashCode is 0 for every value, so only Equals
            // decides.
            return Math.Abs(a - b) < 1e-4;
        }

        public int GetHashCode(double value)
        {
            return 0;
        }
    }
}
