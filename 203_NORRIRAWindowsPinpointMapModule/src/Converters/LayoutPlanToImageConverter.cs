/*
 * Turns a LayoutPlan into an Image element showing its image file, or into a shared placeholder
 * image when there is no plan, no image or no file. The file is first opened with System.Drawing
 * only to work out a rotation, then MemoryConstrainedBitmapLoader decodes it rotated and, if
 * needed, downscaled to fit MaxImageMemorySizeBytes. The Image is sized to the file's full pixel
 * dimensions with Stretch.Fill, so a downscaled bitmap still fills the original size.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;

namespace NORRIRA.Windows.PinpointMapModule.Converters
{
    using System.Collections.Concurrent;
    using System.Drawing;
    using System.Windows.Controls;

    using Image = System.Windows.Controls.Image;
    using Point = System.Windows.Point;
    using Size = System.Windows.Size;

    public class LayoutPlanToImageConverter : IValueConverter
    {
        /// <summary>
        /// Byte budget passed to the loader; images whose estimate exceeds it are decoded at a
        /// reduced height.
        /// </summary>
        private const int MaxImageMemorySizeBytes = 75000000;
        private readonly Image defaultImage;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var layoutPlan = value as LayoutPlan;

            Image image;
            if (layoutPlan != null && layoutPlan.Image != null && layoutPlan.Image.Exists)
            {
                Size actualPixelSize;
                var uri = new Uri(layoutPlan.Image.FullName);
                Rotation rotation;
                // The System.Drawing image is disposed right after its properties are read, which
                // releases the file before WPF opens it.
                using (var drawingImage = Bitmap.FromFile(layoutPlan.Image.FullName))
                {
                    rotation = CheckRotation(drawingImage);
                }

                image = new Image();
                image.Source = MemoryConstrainedBitmapLoader.LoadBitmap(uri, MaxImageMemorySizeBytes, rotation, out actualPixelSize);
                // actualPixelSize is the unrotated file size, so width and height are swapped for
                // 90 and 270 degree rotations; a 3000x2000 file rotated by 90 degrees gives an
                // Image 2000 wide and 3000 high.
                image.Width = rotation == Rotation.Rotate0 || rotation == Rotation.Rotate180 ? actualPixelSize.Width : actualPixelSize.Height;
                image.Height = rotation == Rotation.Rotate0 || rotation == Rotation.Rotate180 ? actualPixelSize.Height : actualPixelSize.Width;

                image.Stretch = Stretch.Fill;
                System.Windows.Media.RenderOptions.SetBitmapScalingMode(image, BitmapScalingMode.HighQuality);
            }
            else
            {
                // defaultImage is the single instance built in the constructor, returned for every
                // value without a usable image file.
                image = defaultImage;
            }

            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public LayoutPlanToImageConverter()
        {
            defaultImage = new Image();
            defaultImage.Source = BitmapFrame.Create(new Uri(@"Images/map.png", UriKind.Relative));
            defaultImage.Stretch = Stretch.None;
        }

        /// <summary>
        /// Reads property item 274 and maps its first byte: 3 and 4 give Rotate180, 5 and 6 give
        /// Rotate90, 7 and 8 give Rotate270. Any other value removes the property from this
        /// in-memory image and gives Rotate0, as does an image without the property.
        /// </summary>
        private static Rotation CheckRotation(System.Drawing.Image image)
        {
            if (Array.IndexOf(image.PropertyIdList, 274) > -1)
            {
                var orientation = (int)image.GetPropertyItem(274).Value[0];
                switch (orientation)
                {
                    case 3:
                        return Rotation.Rotate180;
                    case 4:
                        return Rotation.Rotate180;
                    case 5:
                        return Rotation.Rotate90;
                    case 6:
                        return Rotation.Rotate90;
                    case 7:
                        return Rotation.Rotate270;
                    case 8:
                        return Rotation.Rotate270;
                    default:
                        image.RemovePropertyItem(274);
                        break;
                }
            }
            return Rotation.Rotate0;
        }
    }
}
