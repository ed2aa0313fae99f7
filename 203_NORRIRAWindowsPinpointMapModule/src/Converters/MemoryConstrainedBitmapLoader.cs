/*
 * Loads a bitmap from a file URI in two passes: the first reads only its pixel size, and the
 * second decodes it with the requested rotation, limiting the decoded height so the size estimate
 * stays within maxMemorySizeBytes. actualPixelSize always reports the file's original size, not
 * the decoded one.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace NORRIRA.Windows.PinpointMapModule.Converters
{
    using System.IO;

    public static class MemoryConstrainedBitmapLoader
    {
        public static BitmapImage LoadBitmap(Uri path, int maxMemorySizeBytes, Rotation rotation, out Size actualPixelSize)
        {
            BitmapImage image;

            // Unescaping the URI path turns escapes such as %20 back into the characters of the
            // local file path.
            var fileStream = new FileStream(Uri.UnescapeDataString(path.AbsolutePath), FileMode.Open, FileAccess.Read);

            using (fileStream)
            {
                image = new BitmapImage();
                image.BeginInit();
                image.StreamSource = fileStream;
                image.CacheOption = BitmapCacheOption.Default;
                image.EndInit();

                actualPixelSize = new Size(image.PixelWidth, image.PixelHeight);
            }

            // An image with zero width or height is not decoded again, and null is returned.
            if (Math.Abs(actualPixelSize.Height) > 0.1 && Math.Abs(actualPixelSize.Width) > 0.1)
            {
                var newImageHeight = (int)actualPixelSize.Height;
                // The estimate is width times height times 4, computed as long so that large
                // images do not overflow int.
                var memory = (long)(actualPixelSize.Height * actualPixelSize.Width * 4);
                if (memory > maxMemorySizeBytes)
                {
                    newImageHeight = CalculateNewImageHeight(actualPixelSize, maxMemorySizeBytes);
                }

                fileStream = new FileStream(Uri.UnescapeDataString(path.AbsolutePath), FileMode.Open, FileAccess.Read);

                using (fileStream)
                {
                    image = new BitmapImage();
                    image.BeginInit();
                    image.Rotation = rotation;
                    image.StreamSource = fileStream;
                    // OnLoad decodes the whole image during EndInit, so the stream can be closed
                    // when the using block ends; Freeze makes the bitmap immutable and usable from
                    // other threads.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    // With only DecodePixelHeight set, WPF scales the width to keep the aspect
                    // ratio.
                    image.DecodePixelHeight = newImageHeight;            
                    image.EndInit();
                    image.Freeze();
                }
            }
            else
            {
                image = null;
            }

            return image;
        }

        /// <summary>
        /// Solves height squared times aspect ratio times 4 equals the budget; a 10000x10000 image
        /// with a budget of 75000000 gives the square root of 18750000, truncated to 4330, so about
        /// 75 MB instead of 400 MB.
        /// </summary>
        private static int CalculateNewImageHeight(Size actualPixelSize, int maxMemorySizeBytes)
        {
            var aspectRatio = actualPixelSize.Width / actualPixelSize.Height;
            var newHeight = (int)Math.Sqrt(maxMemorySizeBytes / 4d / aspectRatio);
            return newHeight;
        }
    }
}
