/*
 * Maps an image file to a MIME type by loading it with System.Drawing and reading its raw format
 * GUID. That GUID is looked up in a static table holding BMP, PNG, JPEG, GIF and TIFF. The
 * interface method forwards to the static one, so Map can call the lookup without an instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mime;

using NORRIRA.Core.Trace;

namespace NORRIRA.Route.RealTime
{
    internal class ImageMimeTypeLookup : IMimeTypeLookup
    {
        /// <summary>
        /// Filled once by the static constructor before first use and only read afterwards.
        /// </summary>
        private static readonly Dictionary<System.Guid, ContentType> ImageContentTypes;

        private static Dictionary<System.Guid, ContentType> CreateImageContentTypes()
        {
            var types = new Dictionary<System.Guid, ContentType>();
            types.Add(ImageFormat.Bmp.Guid, new ContentType("image/bmp"));
            types.Add(ImageFormat.Png.Guid, new ContentType("image/png"));
            types.Add(ImageFormat.Jpeg.Guid, new ContentType("image/jpeg"));
            types.Add(ImageFormat.Gif.Guid, new ContentType("image/gif"));
            types.Add(ImageFormat.Tiff.Guid, new ContentType("image/tiff"));
            return types;
        }

        static ImageMimeTypeLookup()
        {
            ImageContentTypes = CreateImageContentTypes();
        }

        bool IMimeTypeLookup.TryLookup(FileInfo path, out ContentType contentType)
        {
            return TryLookup(path, out contentType);
        }

        public static bool TryLookup(FileInfo imagePath, out ContentType contentType)
        {
            contentType = null;

            // Stays Empty when the file is missing or fails to load. Empty is not in the table, so
            // the result is then false with contentType null.
            System.Guid guid = System.Guid.Empty;

            if (imagePath.Exists)
            {
                try
                {
                    // Passing false turns off embedded color management. Disposing the image
                    // releases the lock Image.FromFile holds on the file.
                    using (Image image = Image.FromFile(imagePath.FullName, false))
                    {
                        guid = image.RawFormat.Guid;
                    }
                }
                catch (System.OutOfMemoryException)
                {
                    // Image.FromFile raises OutOfMemoryException for unsupported formats. Only
                    // that exception is caught and the others propagate.
                    Tracer.Write(TraceCategory.System, TraceEventType.Error, "The file path {0} specifies images that are not in a supported file format.", imagePath);
                }
            }

            // For example, a PNG yields ImageFormat.Png.Guid and "image/png", while an Icon file
            // loads but is absent from the table and returns false.
            return ImageContentTypes.TryGetValue(guid, out contentType);
        }
    }
}
