/*
 * Loads an AWT image into an array of packed ints and uploads it as an OpenGL texture. As an
 * ImageConsumer it receives the pixels: setDimensions stores the size, setHints allocates the
 * array, setPixels converts each pixel, and imageComplete marks the load done and wakes waiters.
 * As an ImageProducer it hands the same array to one consumer, which lets createMipmap run it
 * through a scaling filter into a new GLImage. getData repacks the ints into four bytes per pixel
 * for glTexImage2D, which bind, getTexture and build2DMipmap use.
 */
using System;
using System.Runtime.CompilerServices;
using selnovio.opengl;
using java.awt.image;
using java.io;
using java.lang;
using java.net;
using java.util;
using java.awt;

public partial class GLImage : java.lang.Object, ImageConsumer, ImageProducer
{
    [com.ms.vjsharp.cor.JavaFlags(24)]
    public const bool DEBUG = false;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public int imgw;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public int imgh;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public bool completed;

    [com.ms.vjsharp.cor.JavaFlags(0)]
    public bool error;

    /// <summary>
    /// Row-major with imgw * imgh entries, each packed as ColorModel.getRGB returns it, alpha in
    /// the top byte.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(0)]
    public int[] pixels24;

    /// <summary>
    /// The single consumer that produce feeds; adding another consumer replaces this one.
    /// </summary>
    [com.ms.vjsharp.cor.JavaFlags(0)]
    public ImageConsumer theConsumer;

    public virtual void setHints(int hints)
    {
        // The array is allocated here from imgw and imgh, so setDimensions must come first; a
        // negative product, from a negative size or an int overflow, throws.
        int size = this.imgw * this.imgh;
        if (size < 0)
        {
            throw new NegativeArraySizeException();
        }

        this.pixels24 = new int[size];
    }

    public virtual int getFormat()
    {
        return 6408;
    }

    public virtual sbyte[] getData()
    {
        // Writes four bytes per pixel: bits 16-23, 8-15, 0-7, then the top byte, with the unsigned
        // shift keeping it in 0..255 before the cast; pixel 0x80FF0000 becomes FF, 00, 00, 80.
        int size = this.pixels24.Length * 4;
        if (size < 0)
        {
            throw new NegativeArraySizeException();
        }

        sbyte[] data = new sbyte[size];
        int index = 0;
        for (int i = 0; i < this.pixels24.Length; i++)
        {
            int pixel = this.pixels24[i];
            data[index++] = (sbyte)(pixel >> 16 & 255);
            data[index++] = (sbyte)(pixel >> 8 & 255);
            data[index++] = (sbyte)(pixel & 255);
            data[index++] = (sbyte)((uint)pixel >> 24);
        }

        return data;
    }

    public virtual void requestTopDownLeftRightResend(ImageConsumer consumer)
    {
    }

    public virtual void build2DMipmap(GL gl, GLImage image)
    {
        // Uploads level 0 at the image's full size, then levels 1 to 10 while the width still
        // shifts to above 0; a 256-wide image gets levels 1 to 8, since 256 >> 9 is 0.
        GL.glTexImage2D(GL.GL_TEXTURE_2D, 0, 4, image.getWidth(), image.getHeight(), 0, image.getFormat(), 5121, image.getData());
        int level = 1;
        do
        {
            if (image.getWidth() >> level > 0)
            {
                GLImage mipmap = image.createMipmap(level);
                GL.glTexImage2D(GL.GL_TEXTURE_2D, level, 4, mipmap.getWidth(), mipmap.getHeight(), 0, mipmap.getFormat(), 5121, mipmap.getData());
            }

            level++;
        }
        while (level < 11);
    }

    public virtual void setPixels(int x, int y, int width, int height, ColorModel model, int[] pixels, int offset, int scanSize)
    {
        // Copies a width x height block to (x, y), passing each pixel through model.getRGB; per
        // row the target index steps by imgw and the source offset by scanSize. With x 2, y 3 and
        // imgw 10, copying starts at index 32.
        int index = y * this.imgw + x;
        for (int i = 0; i < height; i++)
        {
            for (int j = 0; j < width; j++)
            {
                this.pixels24[index + j] = model.getRGB(pixels[offset + j]);
            }

            offset += scanSize;
            index += this.imgw;
        }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual void addConsumer(ImageConsumer consumer)
    {
        // Production is pushed at once: the whole array goes to the new consumer before
        // addConsumer returns.
        this.theConsumer = consumer;
        this.produce();
    }

    public virtual int getWidth()
    {
        return this.imgw;
    }

    private void produce()
    {
        if (this.theConsumer == null)
        {
            return;
        }
        Toolkit.getDefaultToolkit().getColorModel();
        // Sends the full image in one setPixels call with the default RGB model, which matches how
        // pixels24 is packed, then reports it complete.
        this.theConsumer.setDimensions(this.imgw, this.imgh);
        this.theConsumer.setColorModel(ColorModel.getRGBdefault());
        this.theConsumer.setHints(30);
        this.theConsumer.setPixels(0, 0, this.imgw, this.imgh, ColorModel.getRGBdefault(), this.pixels24, 0, this.imgw);
        this.theConsumer.imageComplete(3);
    }

    public virtual string toString()
    {
        StringBuffer stringBuffer = new StringBuffer();
        return stringBuffer.append("GLImage(").append(this.imgw).append(",").append(this.imgh).append(",").append(this.completed).append(")").toString();
    }

    public GLImage(int width, int height)
    {
        this.completed = false;
        this.imgw = width;
        this.imgh = height;
        // The array is allocated up front, so an image built this way can be filled without
        // loading; completed stays false.
        if (width * height < 0)
        {
            throw new NegativeArraySizeException();
        }

        this.pixels24 = new int[width * height];
    }

    public GLImage(string fileName)
    {
        this.completed = false;
        try
        {
            // The file's bytes come through fetch and the toolkit decodes them; an IOException is
            // printed, and the image is left with no pixels and completed false.
            FileInputStream fis = new FileInputStream(fileName);
            sbyte[] imagedata = this.fetch(fis);
            fis.close();
            Image image = Toolkit.getDefaultToolkit().createImage(imagedata);
            this.startLoadImage(image);
        }
        catch (IOException e)
        {
            e.printStackTrace();
        }
    }

    public GLImage(URL url)
    {
        this.completed = false;
        Image image = Toolkit.getDefaultToolkit().getImage(url);
        this.startLoadImage(image);
    }

    public GLImage(Image image)
    {
        this.completed = false;
        this.startLoadImage(image);
    }

    public virtual void bind(GL gl, int texture)
    {
        this.bind(gl, texture, false);
    }

    public virtual void bind(GL gl, int texture, bool repeat)
    {
        this.waitForImage();
        // Binds the texture name, sets both filter parameters, uploads level 0 from getData, then
        // chooses repeat or clamp wrapping on S and T.
        GL.glBindTexture(GL.GL_TEXTURE_2D, texture);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, 10241, 9729);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, 10240, 9729);
        GL.glTexImage2D(GL.GL_TEXTURE_2D, 0, 4, this.getWidth(), this.getHeight(), 0, this.getFormat(), 5121, this.getData());
        if (repeat)
        {
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_REPEAT);
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_REPEAT);
            return;
        }
        GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_CLAMP);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_CLAMP);
    }

    public virtual GLImage createMipmap(int level)
    {
        // The scale filter pulls pixels from this image through startProduction and writes a
        // reduced copy into a new GLImage; level 2 of a 128 x 64 image gives 32 x 16.
        AreaAveragingScaleFilter imageFilter = new AreaAveragingScaleFilter(this.imgw >> level, this.imgh >> level);
        FilteredImageSource imageProducer = new FilteredImageSource(this, imageFilter);
        Image image = Toolkit.getDefaultToolkit().createImage(imageProducer);
        return new GLImage(image);
    }

    public virtual void loadImage(Image image)
    {
        this.startLoadImage(image);
        this.waitForImage();
    }

    public virtual void startLoadImage(Image image)
    {
        ImageProducer imageProducer = image.getSource();
        // With no producer there is nothing to load, and the image stays incomplete.
        if (imageProducer == null)
        {
            return;
        }
        // startProduction makes this object the consumer, so the producer's setDimensions,
        // setHints, setPixels and imageComplete calls fill in this image.
        imageProducer.startProduction(this);
        this.waitForImage();
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual bool isConsumer(ImageConsumer consumer)
    {
        return consumer == this.theConsumer;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual void removeConsumer(ImageConsumer consumer)
    {
        if (this.theConsumer == consumer)
        {
            this.theConsumer = null;
        }
    }

    public virtual void setDimensions(int width, int height)
    {
        // Only records the size; the array is sized later, in setHints.
        this.imgw = width;
        this.imgh = height;
    }

    public virtual void setProperties(Hashtable properties)
    {
    }

    public virtual void startProduction(ImageConsumer consumer)
    {
        this.addConsumer(consumer);
    }

    public virtual int getHeight()
    {
        return this.imgh;
    }

    public virtual bool ok()
    {
        // True unless a completion status marked an error, which also means it is true before any
        // completion arrives.
        return !this.error;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public virtual void imageComplete(int status)
    {
        // Only the first completion counts: status 1 or 4 sets error. The notify call is legal
        // because the method holds the monitor, and it wakes a thread waiting on this object.
        if (!this.completed)
        {
            if (status == 1 || status == 4)
            {
                this.error = true;
            }
            this.completed = true;
            this.notify();
        }
    }

    public virtual bool isReady()
    {
        return this.completed;
    }

    public virtual void setColorModel(ColorModel model)
    {
    }

    public static void getTexture(GL gl, int texture, string fileName)
    {
        GLImage.getTexture(gl, texture, fileName, false);
    }

    public static void getTexture(GL gl, int texture, string fileName, bool repeat)
    {
        // Runs the same steps as bind on an image freshly loaded from the file; repeat chooses the
        // wrapping on both axes.
        GLImage image = new GLImage(fileName);
        image.waitForImage();
        GL.glBindTexture(GL.GL_TEXTURE_2D, texture);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, 10241, 9729);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, 10240, 9729);
        GL.glTexImage2D(GL.GL_TEXTURE_2D, 0, 4, image.getWidth(), image.getHeight(), 0, image.getFormat(), 5121, image.getData());
        if (repeat)
        {
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_REPEAT);
            GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_REPEAT);
            return;
        }
        GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_S, GL.GL_CLAMP);
        GL.glTexParameteri(GL.GL_TEXTURE_2D, GL.GL_TEXTURE_WRAP_T, GL.GL_CLAMP);
    }
}
