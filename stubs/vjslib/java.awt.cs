// Stand-in for the J# class library (vjslib): the members of java.awt that the program calls.
// Decoding JPEG and GIF data is handed on to the NuGet package StbImageSharp.
using System;
using System.Runtime.InteropServices;
using java.awt.image;
using StbImageSharp;

namespace java.awt
{
    public abstract class Image : java.lang.Object
    {
        public abstract ImageProducer getSource();
    }

    public class Toolkit : java.lang.Object
    {
        private static readonly Toolkit defaultToolkit = new Toolkit();

        public static Toolkit getDefaultToolkit()
        {
            return defaultToolkit;
        }

        public virtual ColorModel getColorModel()
        {
            return ColorModel.getRGBdefault();
        }

        public virtual Image createImage(sbyte[] data)
        {
            byte[] bytes = MemoryMarshal.AsBytes(data.AsSpan()).ToArray();
            return new ProducedImage(new DecodingImageSource(() => bytes));
        }

        public virtual Image createImage(ImageProducer producer)
        {
            return new ProducedImage(producer);
        }

        /// <summary>
        /// The data is read when the image is produced; a failure then ends in IMAGEERROR.
        /// </summary>
        public virtual Image getImage(java.net.URL url)
        {
            return new ProducedImage(new DecodingImageSource(url.readAll));
        }
    }

    internal sealed class ProducedImage : Image
    {
        private readonly ImageProducer producer;

        internal ProducedImage(ImageProducer producer)
        {
            this.producer = producer;
        }

        public override ImageProducer getSource()
        {
            return producer;
        }
    }

    /// <summary>
    /// Decodes JPEG or GIF bytes and hands the consumer the size, then the hints, then the ARGB
    /// pixels, then STATICIMAGEDONE; data that can't be read or decoded ends in IMAGEERROR.
    /// </summary>
    internal sealed class DecodingImageSource : ImageProducer
    {
        private readonly Func<byte[]> read;

        internal DecodingImageSource(Func<byte[]> read)
        {
            this.read = read;
        }

        public void startProduction(ImageConsumer consumer)
        {
            ImageResult decoded;
            try
            {
                decoded = ImageResult.FromMemory(read(), ColorComponents.RedGreenBlueAlpha);
            }
            catch (Exception)
            {
                consumer.imageComplete(ImageConsumer.IMAGEERROR);
                return;
            }
            byte[] rgba = decoded.Data;
            int[] pixels = new int[decoded.Width * decoded.Height];
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = rgba[i * 4 + 3] << 24 | rgba[i * 4] << 16 | rgba[i * 4 + 1] << 8 | rgba[i * 4 + 2];
            WholeImage.send(consumer, decoded.Width, decoded.Height, pixels, ImageConsumer.STATICIMAGEDONE);
        }
    }
}
