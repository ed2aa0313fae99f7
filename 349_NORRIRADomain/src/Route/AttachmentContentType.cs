using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Contains attachment content type names supported by the system
    /// </summary>
    public static class AttachmentContentType
    {
        /// <summary>Content type is XML.</summary>
        public const string Xml = "text/xml";
        /// <summary>Content type is HTML.</summary>
        public const string Html = "text/html";
        /// <summary>Content type is plain text.</summary>
        public const string Plaintext = "text/plain";
        /// <summary>Content type is rich text format.</summary>
        public const string RichText = "text/richtext";

        /// <summary>Content type is JPEG.</summary>
        public const string Jpg = "image/jpeg";
        /// <summary>Content type is GIF.</summary>
        public const string Gif = "image/gif";
        /// <summary>Content type is PNG.</summary>
        public const string Png = "image/png";

        /// <summary>Content type is WAV.</summary>
        public const string Wav = "audio/x-wav";
        /// <summary>Content type is MP3.</summary>
        public const string MP3 = "audio/mpeg";
        /// <summary>Content type is PCM.</summary>
        public const string Pcm = "audio/pcm";

        /// <summary>Content type is MPEG.</summary>
        public const string Mpeg = "video/mpeg";
        /// <summary>Content type is AVI.</summary>
        public const string Avi = "video/x-msvideo";

        /// <summary>Content type is ZIP.</summary>
        public const string Zip = "application/zip";
        /// <summary>Content type is executable.</summary>
        public const string Exe = "application/octet-stream";

        /// <summary>Content type default/other.</summary>
        public const string Other = "application/octet-stream";
    }
}
