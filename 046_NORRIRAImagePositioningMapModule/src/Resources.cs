using System.Globalization;
using System.Resources;

namespace NORRIRA.ImagePositioning.MapModule
{
    /// <summary>
    /// The module's texts (written from its callers, which stood nowhere): the Bing Maps REST geocoding request
    /// and the paths of its XML answer, read from the embedded Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("NORRIRA.ImagePositioning.MapModule.Resources", typeof(Resources).Assembly);

        internal static string GeoCodeRequestTemplate
        {
            get { return GetString("GeoCodeRequestTemplate"); }
        }

        internal static string XmlNamespacePrefix
        {
            get { return GetString("XmlNamespacePrefix"); }
        }

        internal static string XmlNamespaceUri
        {
            get { return GetString("XmlNamespaceUri"); }
        }

        internal static string GeoCodeLocationPath
        {
            get { return GetString("GeoCodeLocationPath"); }
        }

        internal static string GeoCodePointPath
        {
            get { return GetString("GeoCodePointPath"); }
        }

        internal static string LatitudePath
        {
            get { return GetString("LatitudePath"); }
        }

        internal static string LongitudePath
        {
            get { return GetString("LongitudePath"); }
        }

        internal static string ErrorDuringGeoCoding
        {
            get { return GetString("ErrorDuringGeoCoding"); }
        }

        private static string GetString(string name)
        {
            return ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
        }
    }
}
