/*
 * Checks the float and double 3 x 3 matrices, the quaternion, the key-frame spline, the 2D line
 * crossing and the 4 x 4 matrix that reads and loads GL's matrices. Float and double results are
 * built from the same angles and compared entry by entry. The spline's quaternion mode is checked
 * against its float mode through turns about x, read back with AngleAboutX. Only the 4 x 4 test
 * needs GL, run through GLThread.Run.
 */
using System;
using selnovio.opengl;
using selsatra.gl;
using Xunit;

public class MathTests
{
    /// <summary>
    /// A tolerance of 0 demands exact equality, for two routes that must give the same floats bit
    /// for bit.
    /// </summary>
    private static void AssertSame(Matrix33f expected, Matrix33f actual, double tolerance = 1e-6)
    {
        float[] e = { expected.m11, expected.m12, expected.m13, expected.m21, expected.m22, expected.m23, expected.m31, expected.m32, expected.m33 };
        float[] a = { actual.m11, actual.m12, actual.m13, actual.m21, actual.m22, actual.m23, actual.m31, actual.m32, actual.m33 };
        for (int i = 0; i < 9; i++)
            Assert.Equal(e[i], a[i], tolerance);
    }

    private static Matrix33f ToFloat(Matrix33d d)
    {
        Matrix33f f = new Matrix33f();
        f.set(new Vector3f((float)d.m11, (float)d.m12, (float)d.m13), new Vector3f((float)d.m21, (float)d.m22, (float)d.m23), new Vector3f((float)d.m31, (float)d.m32, (float)d.m33));
        return f;
    }

    [Fact]
    public void SetAIsTheIdentityTurnedAboutZThenXThenY()
    {
        Matrix33f f = new Matrix33f();
        f.setA(0.3f, -0.7f, 1.1f);
        // setA(a, b, c) must equal the identity turned about z by c, then about x by a, then about
        // y by b, exactly; the double constructor must match the same in-place turns.
        AssertSame(new Matrix33f().rz(1.1f).rx(0.3f).ry(-0.7f), f, 0);
        Matrix33d d = new Matrix33d(new Vector3d(0.3, -0.7, 1.1));
        Matrix33d turned = new Matrix33d();
        turned.rzO(1.1);
        turned.rxO(0.3);
        turned.ryO(-0.7);
        AssertSame(ToFloat(turned), ToFloat(d));
        AssertSame(f, ToFloat(d));
    }

    [Fact]
    public void MatrixRotationsAreOrthonormalAndProductsAgree()
    {
        Matrix33f a = new Matrix33f(new Vector3f(0.4f, 1.2f, -0.5f));
        Matrix33f b = new Matrix33f().rx(0.9f).ry(0.2f);
        AssertSame(new Matrix33f(), a.mul(a.trans()));
        Matrix33f t = new Matrix33f(a);
        t.transO();
        AssertSame(a.trans(), t, 0);
        Vector3f v = new Vector3f(1, -2, 3);
        // a.mul(b) applied to v equals applying a first and then b.
        Vector3f ab = a.mul(b).mul(v), each = b.mul(a.mul(v));
        Assert.Equal(new[] { each.x, each.y, each.z }, new[] { ab.x, ab.y, ab.z }, (p, q) => Math.Abs(p - q) < 1e-5);
        Matrix33d d = new Matrix33d(new Vector3d(0.4, 1.2, -0.5));
        AssertSame(new Matrix33f(), ToFloat(d.mul(d.trans())));
        AssertSame(a, ToFloat(d));
        // Scaling a rotation by 3 and normalizing must give the rotation back, since its rows are
        // already of unit length.
        AssertSame(a, a.mul(3).normalize());
    }

    [Fact]
    public void MatrixToStringShowsRowsTruncatedToFourDecimals()
    {
        Matrix33f m = new Matrix33f();
        m.m12 = 0.123456f;
        m.m33 = -2.5f;
        // 0.123456 prints as 0.1234, not the rounded 0.1235; each row ends in a tab, a space, a
        // backslash, a space and its axis letter.
        Assert.Equal("1.0\t0.1234\t0.0\t \\ X\n0.0\t1.0\t0.0\t \\ Y\n0.0\t0.0\t-2.5\t \\ Z\n", (string)m.toString());
        Assert.Equal("1.0\t0.0\t0.0\t \\ X\n0.0\t1.0\t0.0\t \\ Y\n0.0\t0.0\t1.0\t \\ Z\n", (string)new Matrix33d().toString());
    }

    private static float AngleAboutX(Quat q)
    {
        // For a turn θ about x, x = sin(θ/2) and w = cos(θ/2), so twice atan2 gives θ; adding 720
        // before the modulus keeps results in 0..360 and makes q and -q read alike: 230° stored as
        // 130° about -x gives -130, and (-130 + 720) % 360 = 230.
        double degrees = 2 * Math.Atan2(q.x, q.w) * 180 / Math.PI;
        return (float)((degrees + 720) % 360);
    }

    [Fact]
    public void QuatTurnsAxisAngleIntoMatricesAndBack()
    {
        Quat q = new Quat();
        q.fromAxisAngle(new Vector3f(0, 0, 1), 0.8f);
        Matrix33f inverse = new Matrix33f();
        q.toInverseMatrix(inverse);
        // toInverseMatrix matches rz of the angle and toMatrix is its transpose.
        AssertSame(new Matrix33f().rz(0.8f), inverse);
        Matrix33f m = new Matrix33f();
        q.toMatrix(m);
        AssertSame(inverse.trans(), m);
        Quat back = new Quat();
        back.fromMatrix(m);
        // A matrix fixes a quaternion only up to sign, so the dot product is compared by absolute
        // value.
        Assert.Equal(1, Math.Abs(back.dotUnit(q)), 5);
        Vector3f axis = new Vector3f();
        Assert.Equal(0.8f, q.toAngleAxis(axis), 5);
        Assert.Equal(1, axis.z, 5);

        Quat product = new Quat(q);
        Quat inverseQ = new Quat(q);
        inverseQ.invO();
        product.mulO(inverseQ);
        Assert.Equal(1, product.w, 5);

        Quat negated = new Quat(0.1f, 0.2f, 0.3f, 0.9f);
        negated.negateO();
        Assert.Equal(-1, negated.dot(new Quat(0.1f, 0.2f, 0.3f, 0.9f)), 5);

        // exp of (axis times half the angle) is the rotation; a unit axis logs to a quarter turn
        // and back.
        Quat pure = new Quat(0.4f, 0, 0, 0);
        pure.expO();
        Assert.Equal(0.8f, pure.toAngleAxis(axis), 5);
        Quat unit = new Quat(0, 1, 0, 0);
        unit.logO();
        Assert.Equal(Math.PI / 2, unit.y, 5);
        unit.expO();
        Assert.Equal(new[] { 0f, 1f, 0f, 0f }, new[] { unit.x, unit.y, unit.z, unit.w }, (p, q) => Math.Abs(p - q) < 1e-6);
        // A small turn logs to its axis times half its angle, and exp turns that back into it.
        Quat small = new Quat();
        small.fromAxisAngle(new Vector3f(0, 1, 0), 0.3f);
        Quat logged = new Quat(small);
        logged.logO();
        Assert.Equal(0.15f, logged.y, 5);
        logged.expO();
        Assert.Equal(1, logged.dotUnit(small), 5);
        // The identity has no axis: it gives a zero angle and a zero axis, not NaN.
        Assert.Equal(0, new Quat(0, 0, 0, 1).toAngleAxis(axis));
        Assert.Equal(new[] { 0f, 0f, 0f }, new[] { axis.x, axis.y, axis.z });
    }

    [Fact]
    public void SlerpRunsFromTheFirstToTheSecond()
    {
        Quat a = new Quat(), b = new Quat(), s = new Quat();
        a.fromAxisAngle(1, 0, 0, 0.2f);
        b.fromAxisAngle(1, 0, 0, 1.4f);
        // t = 0 and t = 1 land on a and on b; halfway between turns of 0.2 and 1.4 about x comes
        // 0.8 radians, about 45.84 degrees.
        s.slerp(a, b, 0, 0);
        Assert.Equal(1, s.dotUnit(a), 5);
        s.slerp(a, b, 1, 0);
        Assert.Equal(1, s.dotUnit(b), 5);
        s.slerp(a, b, 0.5f, 0);
        Assert.Equal(0.8 * 180 / Math.PI, AngleAboutX(s), 3);
    }

    private static Spline Floats(int loopMode, params float[] values)
    {
        SplineKey[] keys = new SplineKey[values.Length];
        // Keys sit at times 0, 1, 2 and so on, with tension, continuity and bias all 0.
        for (int i = 0; i < keys.Length; i++)
            keys[i] = new SplineKey(i, 0, 0, 0, values[i]);
        return new Spline(keys, loopMode, Spline.DATAFLOAT);
    }

    private static float At(Spline spline, float time)
    {
        spline.go(time);
        // Quaternion splines read as their angle about x in radians, so they compare with float
        // splines in the same unit.
        return spline.dataMode == Spline.DATAFLOAT ? spline.dataF[0] : AngleAboutX(spline.dataQ[0]) * (float)Math.PI / 180;
    }

    [Fact]
    public void SplinePassesItsKeysAndClampsOrWraps()
    {
        Spline single = Floats(Spline.SINGLE, 2, 5, 3, 2);
        for (int i = 0; i < 4; i++)
            Assert.Equal(new[] { 2f, 5f, 3f, 2f }[i], At(single, i), 5);
        // Before and after its keys this spline reads 2, the value of both its first and last
        // keys.
        Assert.Equal(2, At(single, -1), 5);
        Assert.Equal(2, At(single, 7), 5);
        float inside = At(single, 0.5f);
        // REPEAT starts again after the span of 3 from first to last key, so 3.5 reads like 0.5.
        Assert.Equal(inside, At(Floats(Spline.REPEAT, 2, 5, 3, 2), 3.5f), 5);
        Spline loop = Floats(Spline.LOOP, 2, 5, 3, 2);
        Assert.Equal(At(loop, 0.5f), At(loop, 3.5f), 5);
        // LOOP is checked with a period of 3 in both directions: 3.5 and -2.5 both read like 0.5.
        Assert.Equal(At(loop, 0.5f), At(loop, -2.5f), 5);

        SplineKey first = new SplineKey(0, 0, 0, 0, 0f) { dataI = new[] { 1 } };
        SplineKey last = new SplineKey(1, 0, 0, 0, 0f) { dataI = new[] { 5 } };
        Spline ints = new Spline(new[] { first, last }, Spline.SINGLE, Spline.DATAINT);
        ints.go(0.5f);
        // Integer keys 1 and 5 at times 0 and 1 give 3 halfway.
        Assert.Equal(3, ints.dataI[0]);
        ints.go(1);
        Assert.Equal(5, ints.dataI[0]);
    }

    /// <summary>Keys turning about x, at t = 0, 1, 2 ...; float keys too when floats is set.</summary>
    private static Spline Turns(bool floats, float tension, float continuity, float bias, params float[] angles)
    {
        SplineKey[] keys = new SplineKey[angles.Length];
        for (int i = 0; i < keys.Length; i++)
            keys[i] = floats ? new SplineKey(i, tension, continuity, bias, angles[i]) : new SplineKey(i, tension, continuity, bias, new Quat(1, 0, 0, angles[i]));
        return new Spline(keys, Spline.SINGLE, floats ? Spline.DATAFLOAT : Spline.DATAQUAT);
    }

    [Fact]
    public void QuatSplineTakesTheNearHemisphereAndMovesEvenly()
    {
        float[] degrees = { 130, 150, 170, 190, 210, 230 };
        SplineKey[] keys = new SplineKey[degrees.Length];
        for (int i = 0; i < keys.Length; i++)
        {
            // Past 180 degrees a key is stored as the turn the short way, about -x.
            float axis = degrees[i] > 180 ? -1 : 1;
            float angle = degrees[i] > 180 ? 360 - degrees[i] : degrees[i];
            keys[i] = new SplineKey(i, 0, 0, 0, new Quat(axis, 0, 0, angle * (float)Math.PI / 180));
        }
        Spline spline = new Spline(keys, Spline.SINGLE, Spline.DATAQUAT);
        // Keys step 20 degrees per unit of time, so an even pace gives 130 + 20t: 160 at 1.5, 175
        // at 2.25, 200 at 3.5. The curve runs on past 180 instead of turning back.
        foreach ((float time, float expected) in new[] { (0f, 130f), (1.5f, 160f), (2.25f, 175f), (3.5f, 200f), (5f, 230f) })
        {
            spline.go(time);
            Assert.Equal(expected, AngleAboutX(spline.dataQ[0]), 0.05);
        }
    }

    [Fact]
    public void QuatSplineTensionContinuityAndBiasActAsInFloatMode()
    {
        float[] angles = { 0, 0.4f, 1.3f, 1.5f, 1.9f };
        Spline tight = Turns(false, 1, 0, 0, angles);
        // Tension 1 flattens the tangents, so halfway between 0.4 and 1.3 reads their mean 0.85,
        // and the central slope across each inner key is 0.
        Assert.Equal(0.85f, At(tight, 1.5f), 4);
        for (int key = 1; key < 4; key++)
            Assert.Equal(0, (At(tight, key + 0.01f) - At(tight, key - 0.01f)) / 0.02f, 0.05);

        foreach (float[] tcb in new[] { new[] { 0.5f, 0, 0 }, new[] { -0.5f, 0, 0 }, new[] { 0, 0.5f, 0 }, new[] { 0, -0.5f, 0 }, new[] { 0, 0, 0.5f }, new[] { 0, 0, -0.5f } })
        {
            Spline quats = Turns(false, tcb[0], tcb[1], tcb[2], angles);
            Spline floats = Turns(true, tcb[0], tcb[1], tcb[2], angles);
            for (int key = 1; key < 4; key++)
            {
                const float h = 0.002f;
                // For each single tension, continuity or bias change, the slopes just after and
                // just before each inner key, over steps of 0.002, must agree within 0.05 between
                // quaternion and float curves.
                Assert.Equal((At(floats, key + h) - At(floats, key)) / h, (At(quats, key + h) - At(quats, key)) / h, 0.05);
                Assert.Equal((At(floats, key) - At(floats, key - h)) / h, (At(quats, key) - At(quats, key - h)) / h, 0.05);
            }
        }

        SplineKey[] keys = new SplineKey[5];
        float[] results = new float[2];
        // The two runs differ only in the first key's angle, 0 and then -0.5; the value at 3.5,
        // between keys 3 and 4, must stay the same, so that key does not reach that segment.
        for (int run = 0; run < 2; run++)
        {
            for (int i = 0; i < 5; i++)
                keys[i] = new SplineKey(i, i == 4 ? 0.5f : 0, 0, 0, new Quat(1, 0, 0, i == 0 ? run * -0.5f : angles[i]));
            results[run] = At(new Spline(keys, Spline.SINGLE, Spline.DATAQUAT), 3.5f);
        }
        Assert.Equal(results[0], results[1], 4);
    }

    [Fact]
    public void Intersect4FindsWhereTwoLinesCross()
    {
        Vector2 crossing = new Vector2();
        Vector2.intersect4(new Vector2(0, 0), new Vector2(2, 2), new Vector2(0, 3), new Vector2(3, 0), crossing);
        // The first line is y = x and the second y = 3 - x; they meet where x = 3 - x, at (1.5,
        // 1.5).
        Assert.Equal(1.5, crossing.x, 9);
        Assert.Equal(1.5, crossing.y, 9);
    }

    [Fact]
    public void Matrix44ReadsAndLoadsGLMatricesAndClearsItsRotation()
    {
        Matrix44 turned = new Matrix44();
        turned.rxO(0.3f);
        turned.ryO(0.5f);
        turned.rzO(0.7f);
        // After these three turns the 3 x 3 part stays orthonormal: each row dotted with itself
        // gives 1 and with another row 0.
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++)
            {
                double dot = 0;
                for (int k = 0; k < 3; k++)
                    dot += turned.m[i * 4 + k] * turned.m[j * 4 + k];
                Assert.Equal(i == j ? 1 : 0, dot, 5);
            }
        float[][] read = GLThread.Run(() =>
        {
            GL gl = OpenGL.createGLContext();
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glScalef(2, 2, 2);
            // getTextureMatrix reads this mode's matrix back, so its [10] shows the scale of 3, as
            // the projection's [5] shows the 2.
            GL.glMatrixMode(0x1702);
            GL.glLoadIdentity();
            GL.glScalef(3, 3, 3);
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
            GL.glTranslatef(4, 5, 6);
            turned.mult(gl);
            Matrix44 model = Matrix44.getModelMatrix(gl);
            float[] projection = Matrix44.getProjMatrix(gl).m, texture = Matrix44.getTextureMatrix(gl).m;
            // setIdentityRotation clears the 3 x 3 part and keeps the translation, so loading and
            // rereading gives the identity with 4, 5, 6 in slots 12 to 14.
            model.setIdentityRotation();
            model.load(gl);
            float[] billboard = new Matrix44(gl, GL.GL_MODELVIEW_MATRIX).m;
            GL.glLoadIdentity();
            GL.glMatrixMode(0x1702);
            GL.glLoadIdentity();
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            GL.glMatrixMode(GL.GL_MODELVIEW);
            return new[] { projection, texture, billboard };
        });
        Assert.Equal(2, read[0][5]);
        Assert.Equal(3, read[1][10]);
        Assert.Equal(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 4, 5, 6, 1 }, read[2]);
    }
}
