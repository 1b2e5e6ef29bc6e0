/*
 * Holds a 4 x 4 float matrix as a 16-element array that is passed straight to glGetFloatv,
 * glLoadMatrixf and glMultMatrixf, so its layout is the one those calls use. The matrix can be
 * filled from a GL matrix query or reset to identity. It can be turned about the x, y or z axis in
 * place, then loaded into the current GL matrix or multiplied onto it.
 */
using System;
using java.lang;
using selnovio.opengl;

public class Matrix44 : java.lang.Object
{
    [com.ms.vjsharp.cor.JavaFlags(0)]
    public float[] m;

    /// <summary>
    /// Name Mrc sits at index (r - 1) * 4 + (c - 1); M23 is 4 + 2 = 6, and M41, M42 and M43 are 12,
    /// 13 and 14.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M11 = 0;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M21 = 4;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M31 = 8;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M41 = 12;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M12 = 1;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M22 = 5;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M32 = 9;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M42 = 13;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M13 = 2;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M23 = 6;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M33 = 10;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M43 = 14;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M14 = 3;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M24 = 7;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M34 = 11;

    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const int M44 = 15;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public virtual void setIdentityRotation()
    {
        // Resets only the upper-left 3 x 3 block; indices 3, 7, 11 and 12 to 15 keep their values.
        this.m[M11] = this.m[M22] = this.m[M33] = 1f;
        this.m[M12] = this.m[M13] = 0f;
        this.m[M21] = this.m[M23] = 0f;
        this.m[M31] = this.m[M32] = 0f;
    }

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public virtual void get(GL gl, int name)
    {
        GL.glGetFloatv(name, this.m);
    }

    public Matrix44()
    {
        this.m = new float[16];
        // A new matrix starts as identity.
        this.setIdentity();
    }

    public Matrix44(GL gl, int name)
    {
        this.m = new float[16];
        // No identity is set here; every entry comes from the query.
        this.get(gl, name);
    }

    public static Matrix44 getProjMatrix(GL gl)
    {
        Matrix44 matrix = new Matrix44();
        matrix.get(gl, 2983);
        return matrix;
    }

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public virtual void @load(GL gl)
    {
        // Replaces the current GL matrix with m.
        GL.glLoadMatrixf(this.m);
    }

    public virtual void ryO(float angle)
    {
        float sin = (float)java.lang.Math.sin(angle);
        float cos = (float)java.lang.Math.cos(angle);
        // In each of the first three groups of four, components 0 and 2 become (x cos + z sin, z
        // cos - x sin), with the angle in radians. a and b hold both results before either is
        // written, because each needs both old values. At pi/2, (1, 0) becomes about (0, -1);
        // entries 3, 7, 11 and 12 to 15 are untouched.
        float a = this.m[0] * cos + sin * this.m[2];
        float b = this.m[2] * cos - sin * this.m[0];
        this.m[0] = a;
        this.m[2] = b;
        a = this.m[4] * cos + sin * this.m[6];
        b = this.m[6] * cos - sin * this.m[4];
        this.m[4] = a;
        this.m[6] = b;
        a = this.m[8] * cos + sin * this.m[10];
        b = this.m[10] * cos - sin * this.m[8];
        this.m[8] = a;
        this.m[10] = b;
    }

    public static Matrix44 getTextureMatrix(GL gl)
    {
        Matrix44 matrix = new Matrix44();
        matrix.get(gl, 2984);
        return matrix;
    }

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public virtual void mult(GL gl)
    {
        // Multiplies the current GL matrix by m.
        GL.glMultMatrixf(this.m);
    }

    public static Matrix44 getModelMatrix(GL gl)
    {
        Matrix44 matrix = new Matrix44();
        matrix.get(gl, GL.GL_MODELVIEW_MATRIX);
        return matrix;
    }

    public virtual void rzO(float angle)
    {
        float sin = (float)java.lang.Math.sin(angle);
        float cos = (float)java.lang.Math.cos(angle);
        // Same scheme on components 0 and 1 of each group, (x cos - y sin, y cos + x sin); at
        // pi/2, (1, 0) becomes about (0, 1).
        float a = this.m[0] * cos - sin * this.m[1];
        float b = this.m[1] * cos + sin * this.m[0];
        this.m[0] = a;
        this.m[1] = b;
        a = this.m[4] * cos - sin * this.m[5];
        b = this.m[5] * cos + sin * this.m[4];
        this.m[4] = a;
        this.m[5] = b;
        a = this.m[8] * cos - sin * this.m[9];
        b = this.m[9] * cos + sin * this.m[8];
        this.m[8] = a;
        this.m[9] = b;
    }

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public virtual void setIdentity()
    {
        this.m[M11] = this.m[M22] = this.m[M33] = this.m[M44] = 1f;
        this.m[M12] = this.m[M13] = this.m[M14] = 0f;
        this.m[M21] = this.m[M23] = this.m[M24] = 0f;
        this.m[M31] = this.m[M32] = this.m[M34] = 0f;
        this.m[M41] = this.m[M42] = this.m[M43] = 0f;
    }

    public virtual void rxO(float angle)
    {
        float sin = (float)java.lang.Math.sin(angle);
        float cos = (float)java.lang.Math.cos(angle);
        // Works on components 1 and 2 of each group, (y cos - z sin, z cos + y sin), leaving
        // component 0 and the last group as they are.
        float a = this.m[1] * cos - sin * this.m[2];
        float b = this.m[2] * cos + sin * this.m[1];
        this.m[1] = a;
        this.m[2] = b;
        a = this.m[5] * cos - sin * this.m[6];
        b = this.m[6] * cos + sin * this.m[5];
        this.m[5] = a;
        this.m[6] = b;
        a = this.m[9] * cos - sin * this.m[10];
        b = this.m[10] * cos + sin * this.m[9];
        this.m[9] = a;
        this.m[10] = b;
    }
}
