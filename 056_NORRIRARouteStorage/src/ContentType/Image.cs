/*
 * Holds standard MIME type strings for common image formats as compile-time constants.
 */
namespace NORRIRA.Route.Storage.ContentType
{
    /// <summary>
    /// Contains mime types for image formats
    /// </summary>
    public static class Image
    {
        public const string Jpg = "image/jpeg";

        public const string Gif = "image/gif";

        public const string Bmp = "image/bmp";

        public const string Png = "image/png";

        public const string Tiff = "image/tiff";

        /// <summary>
        /// Unlike the others, this is the generic binary octet-stream type, not an image type.
        /// </summary>
        public const string Other = "application/octet-stream";
    }
}
