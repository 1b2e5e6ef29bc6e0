// Stand-in for the J# class library (vjslib): the members of java.awt.image that the program calls.
using System;

namespace java.awt.image
{
    public interface ImageConsumer
    {
        internal const int IMAGEERROR = 1;
        internal const int STATICIMAGEDONE = 3;
        internal const int IMAGEABORTED = 4;
        /// <summary>TOPDOWNLEFTRIGHT, COMPLETESCANLINES, SINGLEPASS and SINGLEFRAME.</summary>
        internal const int WHOLE_IMAGE_HINTS = 30;

        void setDimensions(int width, int height);

        void setColorModel(ColorModel model);

        void setHints(int hints);

        void setPixels(int x, int y, int width, int height, ColorModel model, int[] pixels, int offset, int scanSize);

        void setProperties(java.util.Hashtable properties);

        void imageComplete(int status);
    }

    public interface ImageProducer
    {
        void startProduction(ImageConsumer consumer);
    }

    /// <summary>
    /// The default model: each pixel an int of 8-bit alpha, red, green and blue.
    /// </summary>
    public class ColorModel : java.lang.Object
    {
        private static readonly ColorModel rgbDefault = new ColorModel();

        public static ColorModel getRGBdefault()
        {
            return rgbDefault;
        }

        public virtual int getRGB(int pixel)
        {
            return pixel;
        }
    }

    /// <summary>
    /// Scales an image to a new size; each new pixel is the average of the source area it covers,
    /// each channel weighted by how much of each source pixel lies inside that area.
    /// </summary>
    public class AreaAveragingScaleFilter : java.lang.Object, ImageConsumer
    {
        private ImageConsumer consumer;
        private readonly int destWidth;
        private readonly int destHeight;
        private int srcWidth;
        private int srcHeight;
        private int[] source;

        /// <summary>
        /// A width or height of -1, which Java's scale filters take as keeping the source's aspect
        /// ratio, is not handled in this stub.
        /// </summary>
        public AreaAveragingScaleFilter(int width, int height)
        {
            destWidth = width;
            destHeight = height;
        }

        /// <summary>
        /// A copy of this filter that hands the scaled image on to consumer.
        /// </summary>
        public AreaAveragingScaleFilter getFilterInstance(ImageConsumer consumer)
        {
            AreaAveragingScaleFilter instance = (AreaAveragingScaleFilter)MemberwiseClone();
            instance.consumer = consumer;
            return instance;
        }

        /// <summary>
        /// Java's scale filters hand the scaled size on to the consumer at once; this stub keeps
        /// the source size and sends the consumer nothing until imageComplete.
        /// </summary>
        public void setDimensions(int width, int height)
        {
            srcWidth = width;
            srcHeight = height;
            source = new int[width * height];
        }

        public void setColorModel(ColorModel model)
        {
        }

        public void setHints(int hints)
        {
        }

        /// <summary>
        /// Java's scale filters forward a copy of the table with a rescale entry added; this stub
        /// forwards the table as it came.
        /// </summary>
        public void setProperties(java.util.Hashtable properties)
        {
            consumer.setProperties(properties);
        }

        public void setPixels(int x, int y, int width, int height, ColorModel model, int[] pixels, int offset, int scanSize)
        {
            for (int row = 0; row < height; row++)
                for (int column = 0; column < width; column++)
                    source[(y + row) * srcWidth + x + column] = model.getRGB(pixels[offset + row * scanSize + column]);
        }

        public void imageComplete(int status)
        {
            if (status == ImageConsumer.IMAGEERROR || status == ImageConsumer.IMAGEABORTED)
            {
                consumer.imageComplete(status);
                return;
            }
            int[] scaled = new int[destWidth * destHeight];
            double stepX = (double)srcWidth / destWidth;
            double stepY = (double)srcHeight / destHeight;
            for (int dy = 0; dy < destHeight; dy++)
            {
                double y0 = (double)dy * srcHeight / destHeight, y1 = (double)(dy + 1) * srcHeight / destHeight;
                for (int dx = 0; dx < destWidth; dx++)
                {
                    double[] sum = new double[4];
                    double x0 = (double)dx * srcWidth / destWidth, x1 = (double)(dx + 1) * srcWidth / destWidth;
                    for (int sy = (int)y0; sy < y1; sy++)
                        for (int sx = (int)x0; sx < x1; sx++)
                        {
                            double weight = (Math.Min(y1, sy + 1) - Math.Max(y0, sy)) * (Math.Min(x1, sx + 1) - Math.Max(x0, sx));
                            for (int channel = 0; channel < 4; channel++)
                                sum[channel] += weight * (source[sy * srcWidth + sx] >> channel * 8 & 255);
                        }
                    for (int channel = 0; channel < 4; channel++)
                        scaled[dy * destWidth + dx] |= (int)Math.Round(sum[channel] / (stepX * stepY)) << channel * 8;
                }
            }
            WholeImage.send(consumer, destWidth, destHeight, scaled, status);
        }
    }

    /// <summary>
    /// Hands a consumer a whole image of default-model pixels at once: the size, the model, the
    /// hints, the pixels, then the status.
    /// </summary>
    internal static class WholeImage
    {
        internal static void send(ImageConsumer consumer, int width, int height, int[] pixels, int status)
        {
            ColorModel model = ColorModel.getRGBdefault();
            consumer.setDimensions(width, height);
            consumer.setColorModel(model);
            consumer.setHints(ImageConsumer.WHOLE_IMAGE_HINTS);
            consumer.setPixels(0, 0, width, height, model, pixels, 0, width);
            consumer.imageComplete(status);
        }
    }

    public class FilteredImageSource : java.lang.Object, ImageProducer
    {
        private readonly ImageProducer original;
        private readonly AreaAveragingScaleFilter filter;

        public FilteredImageSource(ImageProducer original, AreaAveragingScaleFilter filter)
        {
            this.original = original;
            this.filter = filter;
        }

        public void startProduction(ImageConsumer consumer)
        {
            original.startProduction(filter.getFilterInstance(consumer));
        }
    }
}
