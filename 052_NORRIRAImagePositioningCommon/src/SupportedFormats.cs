using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Defines collections of supported formats.
    /// </summary>
    public static class SupportedFormats
    {
        /// <summary>
        /// The image format.
        /// </summary>
        private static Dictionary<string, IEnumerable<string>> imageFormat;

        /// <summary>
        /// The tab file filters.
        /// </summary>
        private static Dictionary<string, IEnumerable<string>> tabFileFilters;

        /// <summary>
        /// Gets the image formats.
        /// </summary>
        public static Dictionary<string, IEnumerable<string>> ImageFormats
        {
            get
            {
                return imageFormat ?? (imageFormat = CreateImageFileFormats());
            }
        }

        /// <summary>
        /// Gets the tab file formats.
        /// </summary>
        public static Dictionary<string, IEnumerable<string>> TabFileFormats
        {
            get
            {
                return tabFileFilters ?? (tabFileFilters = CreateTabFileFormats());
            }
        }

        /// <summary>
        /// Creates a image-file-filter string to used with file dialogs.
        /// </summary>
        /// <param name="formats">
        /// Collection of supported file formats.
        /// </param>
        /// <returns> image-file-filter string to used with file dialogs. </returns>
        internal static string CreateFileDialogFilterString(Dictionary<string, IEnumerable<string>> formats)
        {
            var filters = formats.Select(f => string.Format(CultureInfo.InvariantCulture, "{0} files|{1}", f.Key, string.Join(";", f.Value)))
                .ToList();
            if (filters.Count > 1)
            {
                // Add image filter
                string imageFilterPatterns = string.Join(";", formats.SelectMany(f => f.Value));
                filters.Insert(0, string.Format(CultureInfo.InvariantCulture, "Image files|{0}", imageFilterPatterns));
            }

            return string.Join("|", filters);
        }

        /// <summary>
        /// Creates the tab file formats.
        /// </summary>
        /// <returns>Collection of supported tab file formats.</returns>
        private static Dictionary<string, IEnumerable<string>> CreateTabFileFormats()
        {
            return new Dictionary<string, IEnumerable<string>>
                       {
                           { "TAB-Files", new List<string> { "*.tab" } }
                       };
        }

        /// <summary>
        /// Creates the image file formats.
        /// </summary>
        /// <returns>Collection of supported image formats.</returns>
        private static Dictionary<string, IEnumerable<string>> CreateImageFileFormats()
        {
            return new Dictionary<string, IEnumerable<string>>
                       {
                           { "Bitmap", new List<string> { "*.bmp" } },
                           { "JPEG", new List<string> { "*.jpeg", "*.jpg" } },
                           { "PNG", new List<string> { "*.png" } },
                           { "TIFF/GeoTIFF", new List<string> { "*.tiff" } },
                           { "GIF", new List<string> { "*.gif", "*.gfa" } }
                       };
        }
    }
}
