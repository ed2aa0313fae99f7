using System.Globalization;
using System.IO;
using System.Text;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Writes a MapInfo raster table (.TAB) that places the map image by its four corners in WGS84 degrees.
    /// </summary>
    public class TabFileWriter
    {
        private readonly string m_imageFileName;
        private readonly TabFileImagePoint[] m_points;

        public TabFileWriter(string imageFileName, TabFileImagePoint topLeft, TabFileImagePoint topRight, TabFileImagePoint bottomLeft, TabFileImagePoint bottomRight)
        {
            m_imageFileName = imageFileName;
            m_points = new[] { topLeft, topRight, bottomLeft, bottomRight };
        }

        public void Write(string fileName)
        {
            var culture = CultureInfo.InvariantCulture;
            var text = new StringBuilder();
            text.AppendLine("!table");
            text.AppendLine("!version 300");
            text.AppendLine("!charset WindowsLatin1");
            text.AppendLine();
            text.AppendLine("Definition Table");
            text.AppendLine("  File \"" + m_imageFileName + "\"");
            text.AppendLine("  Type \"RASTER\"");
            for (var i = 0; i < m_points.Length; i++)
            {
                var p = m_points[i];
                text.AppendLine(string.Format(culture, "  ({0},{1}) ({2},{3}) Label \"Pt {4}\"{5}",
                    p.Longitude, p.Latitude, p.ImagePoint.X, p.ImagePoint.Y, i + 1, i < m_points.Length - 1 ? "," : string.Empty));
            }
            text.AppendLine("  CoordSys Earth Projection 1, 104");
            text.AppendLine("  Units \"degree\"");

            File.WriteAllText(fileName, text.ToString(), Encoding.GetEncoding(1252));
        }
    }
}
