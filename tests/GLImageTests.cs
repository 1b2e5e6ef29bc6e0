/*
 * Loads the same four colours from a 2 x 2 GIF and a 16 x 16 JPEG through GLImage and checks the
 * packed pixels, byte data, GL textures and mipmaps. Pixels are packed with alpha in the top byte.
 * GL work runs on the GLUT thread through GLThread.Run, and each test binds a texture name of its
 * own.
 */
using System;
using System.IO;
using System.Linq;
using java.net;
using selnovio.opengl;
using Xunit;

public class GLImageTests
{
    private const int GL_TEXTURE_WIDTH = 0x1000;
    private static readonly int[] colors = { unchecked((int)0xFFFF0000), unchecked((int)0xFF00FF00), unchecked((int)0xFF0000FF), -1 };

    /// <summary>
    /// Compares each of the four 8-bit channels on its own, allowing up to 12 either way, so JPEG's
    /// lossy coding can shift every channel a little.
    /// </summary>
    private static void AssertNear(int expected, int actual)
    {
        for (int shift = 0; shift < 32; shift += 8)
            Assert.InRange((actual >> shift & 255) - (expected >> shift & 255), -12, 12);
    }

    [Fact]
    public void LoadsJpegAndGifFilesAndOnlyPrintsAMissingOne()
    {
        GLImage gif = new GLImage("data/colors.gif");
        Assert.True(gif.isReady() && gif.ok());
        Assert.Equal((2, 2), (gif.getWidth(), gif.getHeight()));
        Assert.Equal(colors, gif.pixels24);
        // The first pixel, opaque red 0xFFFF0000, comes out of getData as 255, 0, 0, 255 in signed
        // bytes, so the byte order is red, green, blue, alpha.
        Assert.Equal(new sbyte[] { -1, 0, 0, -1 }, gif.getData()[..4]);

        // Four 8 x 8 blocks: red, green, blue and white.
        GLImage jpeg = new GLImage("data/colors.jpg");
        Assert.True(jpeg.isReady() && jpeg.ok());
        Assert.Equal((16, 16), (jpeg.getWidth(), jpeg.getHeight()));
        // Samples each block's centre, four pixels in from the edges where JPEG blurs colours; for
        // i = 3 the index is 12 * 16 + 12, pixel (12, 12) in the white block.
        for (int i = 0; i < 4; i++)
            AssertNear(colors[i], jpeg.pixels24[(i / 2 * 8 + 4) * 16 + i % 2 * 8 + 4]);

        // The missing file is printed to the error stream, not thrown, so that stream is captured
        // and restored in finally even if the assertion fails.
        TextWriter console = Console.Error;
        StringWriter printed = new StringWriter();
        Console.SetError(printed);
        try
        {
            Assert.False(new GLImage("data/missing.jpg").isReady());
        }
        finally
        {
            Console.SetError(console);
        }
        Assert.Contains("FileNotFoundException", printed.ToString());
    }

    [Fact]
    public void LoadsAnImageFromAFileUrl()
    {
        GLImage gif = new GLImage(new URL(new Uri(Path.GetFullPath("data/colors.gif")).AbsoluteUri));
        Assert.True(gif.isReady() && gif.ok());
        Assert.Equal(colors, gif.pixels24);
    }

    [Fact]
    public void BindAndGetTextureUploadThePixelsWithTheWrapAsked()
    {
        GLImage gif = new GLImage("data/colors.gif");
        int[][] read = GLThread.Run(() =>
        {
            GL gl = OpenGL.createGLContext();
            int[] width = new int[1], wrapRepeat = new int[1], wrapClamp = new int[1], jpegWidth = new int[1], jpegWrap = new int[1];
            byte[] texels = new byte[16];
            // Passing true gives repeat wrapping and leaving it out gives clamp; each query reads
            // whichever texture the call before it bound.
            gif.bind(gl, 900, true);
            GL.glGetTexLevelParameteriv(GL.GL_TEXTURE_2D, 0, GL_TEXTURE_WIDTH, width);
            GL.glGetTexParameteriv(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, wrapRepeat);
            GL.glGetTexImage(GL.GL_TEXTURE_2D, 0, 0x1908, 0x1401, texels);
            gif.bind(gl, 901);
            GL.glGetTexParameteriv(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, wrapClamp);
            GLImage.getTexture(gl, 902, "data/colors.jpg", true);
            GL.glGetTexLevelParameteriv(GL.GL_TEXTURE_2D, 0, GL_TEXTURE_WIDTH, jpegWidth);
            GL.glGetTexParameteriv(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, jpegWrap);
            return new[] { width, wrapRepeat, wrapClamp, jpegWidth, jpegWrap, texels.Select(b => (int)(sbyte)b).ToArray() };
        });
        Assert.Equal(new[] { 2, GL.GL_REPEAT, GL.GL_CLAMP, 16, GL.GL_REPEAT }, read.Take(5).Select(value => value[0]));
        Assert.Equal(gif.getData().Select(b => (int)b), read[5]);
    }

    /// <summary>A 4 x 4 image of four 2 x 2 blocks whose averages are whole numbers.</summary>
    private static GLImage Blocks()
    {
        GLImage image = new GLImage(4, 4);
        for (int i = 0; i < 16; i++)
            image.pixels24[i] = (i % 4 * 2 + i / 4) << 26 | (i % 4) << 20 | (i / 4) << 12 | i * 8;
        return image;
    }

    [Fact]
    public void CreateMipmapAveragesEachArea()
    {
        GLImage image = Blocks();
        GLImage half = image.createMipmap(1);
        Assert.True(half.isReady());
        Assert.Equal((2, 2), (half.getWidth(), half.getHeight()));
        for (int i = 0; i < 4; i++)
        {
            int x = i % 2 * 2, y = i / 2 * 2;
            int[] block = { image.pixels24[y * 4 + x], image.pixels24[y * 4 + x + 1], image.pixels24[y * 4 + x + 4], image.pixels24[y * 4 + x + 5] };
            int expected = 0;
            for (int shift = 0; shift < 32; shift += 8)
                expected |= (int)Math.Round(block.Average(p => p >> shift & 255)) << shift;
            Assert.Equal(expected, half.pixels24[i]);
        }
    }

    [Fact]
    public void Build2DMipmapUploadsEveryHalvedLevel()
    {
        GLImage image = Blocks();
        int[] widths = GLThread.Run(() =>
        {
            // Binding first makes the levels land on texture 903; 4, 2, 1 and then 0 for level 3
            // shows the chain stops at 1 x 1.
            GL.glBindTexture(GL.GL_TEXTURE_2D, 903);
            image.build2DMipmap(OpenGL.createGLContext(), image);
            return Enumerable.Range(0, 4).Select(level =>
            {
                int[] width = new int[1];
                GL.glGetTexLevelParameteriv(GL.GL_TEXTURE_2D, level, GL_TEXTURE_WIDTH, width);
                return width[0];
            }).ToArray();
        });
        Assert.Equal(new[] { 4, 2, 1, 0 }, widths);
    }
}
