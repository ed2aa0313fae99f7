/*
 * Provides extension methods on Uri: resolving a relative address against a base, classifying an
 * address as a file or a webpage by its ending, replacing XML special characters with entities,
 * and swapping spaces and plus signs. The static constructor fills the list of file endings once,
 * and GetUriType reads it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace NORRIRA.Business
{
    public static class UriExtensions
    {
        /// <summary>An address that starts with its http or https scheme.</summary>
        public const string UriPattern = "^https?://";

        /// <summary>An address given without its scheme: {0} the scheme, {1} the address.</summary>
        public const string InvalidUriText = "{0}{1}";

        /// <summary>
        /// Matches an ampersand not followed by an entity name, so a&amp;b becomes a&amp;amp;b
        /// while a&amp;amp;b stays unchanged.
        /// </summary>
        private static readonly Regex m_ampersandRegex = new Regex("&(?!(amp|lt|gt|apos|quot))");
        private static readonly Regex m_lessThanRegex = new Regex("<(?!(amp|lt|gt|apos|quot))");
        private static readonly Regex m_greaterThanRegex = new Regex(">(?!(amp|lt|gt|apos|quot))");
        private static readonly Regex m_apostropheRegex = new Regex("&(?<!(amp|lt|gt|apos|quot))");
        private static readonly Regex m_quotationMarkRegex = new Regex("&(?<!(amp|lt|gt|apos|quot))");
        private static string[] @extension;

        public static Uri GetAbsoluteUri(this Uri baseUri, Uri relativeUri)
        {
            // An absolute second argument is returned unchanged, without looking at the base.
            Uri absoluteUri = (relativeUri.IsAbsoluteUri) ? relativeUri : null;

            if (absoluteUri == null)
            {
                string baseUriPath = baseUri.LocalPath;

                // A base path ending in a name with an extension loses that name so the relative
                // part joins its folder; for example, /docs/index.html with img/a.png gives
                // /docs/img/a.png.
                string baseUriFile =
                    Path.HasExtension(baseUriPath)
                        ? Path.GetFileName(baseUriPath)
                        : null;

                if (!string.IsNullOrEmpty(baseUriFile))
                {
                    baseUriPath = baseUriPath.Substring(0, baseUriPath.LastIndexOf(baseUriFile, StringComparison.OrdinalIgnoreCase));
                }

                // Only scheme, host, port and the combined path carry over, so any query or
                // fragment of the base is dropped.
                absoluteUri =
                    new UriBuilder(
                        baseUri.Scheme,
                        baseUri.Host,
                        baseUri.Port,
                        Path.Combine(baseUriPath, relativeUri.OriginalString)
                        ).Uri;
            }

            return absoluteUri;
        }

        public static UriType GetUriType(this Uri uri)
        {
            // Tests the end of the whole string form, so a.pdf?x=1 counts as a webpage.
            if (@extension.Any(s => uri.ToString().EndsWith(s, StringComparison.OrdinalIgnoreCase)))
                return UriType.File;

            return UriType.Webpage;
        }

        public static Uri ExpandEntities(this Uri uri)
        {
            string content = m_ampersandRegex.Replace(uri.OriginalString, "&amp;");
            content = m_lessThanRegex.Replace(content, "&lt;");
            content = m_greaterThanRegex.Replace(content, "&gt;");
            content = m_apostropheRegex.Replace(content, "&apos;");
            content = m_quotationMarkRegex.Replace(content, "&quot;");

            // RelativeOrAbsolute lets a relative address through without throwing.
            return new Uri(content, UriKind.RelativeOrAbsolute);
        }

        public static string UnescapeUri(this Uri uri)
        {
            // Percent escapes are decoded first and pluses turned into spaces afterwards, so %2B
            // also ends up as a space.
            return Uri.UnescapeDataString(uri.OriginalString).Replace("+", " ");
        }

        public static Uri EscapeUri(this Uri uri)
        {
            // The single-argument Uri constructor accepts only absolute addresses, so a relative
            // one throws UriFormatException.
            return new Uri(uri.OriginalString.Replace(" ", "+"));
        }

        static UriExtensions()
        {
            // Runs before the first call to any method here, so GetUriType always finds the list
            // filled.
            extension =
                new string[]
                {
                    ".xml",
                    ".htm",
                    ".html",
                    ".xhtml",
                    ".xht",
                    ".txt",
                    ".doc",
                    ".pdf",
                    ".ps",
                    ".ppt",
                    ".rtf"
                };
        }
    }
}
