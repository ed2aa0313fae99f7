using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Components;

namespace NORRIRA.Components
{
    /// <summary>
    /// A MapInfo raster table (.tab) that places an image by reference points: each point pairs a
    /// geographical position (longitude, latitude in decimal degrees) with a pixel of the image.
    /// Written from its callers (image positioning, pinpoint indoor data, components), which stood nowhere.
    /// </summary>
    public class TabFile : IImagePositionReference
    {
        private static readonly Regex FileExpression = new Regex(@"^\s*File\s+""(?<name>[^""]*)""", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private static readonly Regex PointExpression = new Regex(
            @"\(\s*(?<lon>[-+0-9.eE]+)\s*,\s*(?<lat>[-+0-9.eE]+)\s*\)\s*\(\s*(?<x>[-+0-9.eE]+)\s*,\s*(?<y>[-+0-9.eE]+)\s*\)(\s*Label\s*""(?<label>[^""]*)"")?",
            RegexOptions.IgnoreCase);

        private static readonly Regex AltitudeExpression = new Regex(@"^\s*Altitude\s+(?<meters>[-+0-9.eE]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private TabFile()
        {
            this.Altitude = Altitude.InvalidValue;
        }

        /// <summary>Gets a tab file without image and reference points.</summary>
        public static TabFile Empty
        {
            get { return new TabFile(); }
        }

        /// <summary>Gets the image file name, as it stands in the file (usually relative to the tab file).</summary>
        public string ImageFileName { get; private set; }

        /// <summary>Gets the reference points; null where the file holds too few or unrelated points.</summary>
        public ReferencePoints ReferencePoints { get; private set; }

        /// <summary>Gets or sets the altitude, an extra field of the file; invalid where it has none.</summary>
        public Altitude Altitude { get; set; }

        /// <summary>Gets the file this tab file was read from, if any.</summary>
        public FileInfo FileInfo { get; private set; }

        /// <summary>Gets a value indicating whether the file names an image and places it by its reference points.</summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(this.ImageFileName) && this.ReferencePoints != null; }
        }

        /// <summary>Reads a tab file from disk; returns null where the file is not a valid tab file.</summary>
        public static TabFile ReadFromFile(FileSystemInfo file)
        {
            TabFile result;
            using (var reader = new StreamReader(file.FullName, Encoding.Default))
            {
                result = ReadFromStream(reader);
            }

            if (!result.IsValid)
            {
                return null;
            }

            result.FileInfo = new FileInfo(file.FullName);
            return result;
        }

        /// <summary>Reads a tab file from a reader; check <see cref="IsValid"/> on the result.</summary>
        public static TabFile ReadFromStream(TextReader reader)
        {
            string text = reader.ReadToEnd();
            var result = new TabFile();

            Match file = FileExpression.Match(text);
            if (file.Success)
            {
                result.ImageFileName = file.Groups["name"].Value;
            }

            var points = new List<ReferencePoint>();
            foreach (Match point in PointExpression.Matches(text))
            {
                points.Add(new ReferencePoint(
                    new GeographicalPosition(new Latitude(Parse(point, "lat")), new Longitude(Parse(point, "lon"))),
                    new PixelPosition(Parse(point, "x"), Parse(point, "y")),
                    point.Groups["label"].Success ? point.Groups["label"].Value : null));
            }

            try
            {
                result.ReferencePoints = new ReferencePoints(points);
            }
            catch (ArgumentException)
            {
                result.ReferencePoints = null;
            }

            Match altitude = AltitudeExpression.Match(text);
            if (altitude.Success)
            {
                result.Altitude = new Altitude(Parse(altitude, "meters"));
            }

            return result;
        }

        /// <summary>Writes a valid tab file; returns false (writing nothing) where it is not valid.</summary>
        public static bool WriteToStream(TabFile tabFile, TextWriter writer)
        {
            if (tabFile == null || !tabFile.IsValid)
            {
                return false;
            }

            string contents = CreateTabFileContents(tabFile.ReferencePoints, tabFile.ImageFileName);
            double? meters = tabFile.Altitude != null ? tabFile.Altitude.GetAltitude(NORRIRA.DataModel.Unit.Meter) : null;
            if (meters.HasValue)
            {
                contents += string.Format(CultureInfo.InvariantCulture, "  Altitude {0}{1}", meters.Value, Environment.NewLine);
            }

            writer.Write(contents);
            return true;
        }

        /// <summary>Creates the text of a tab file that places the named image by the given reference points.</summary>
        public static string CreateTabFileContents(ReferencePoints referencePoints, string imageFileName)
        {
            var text = new StringBuilder();
            text.AppendLine("!table");
            text.AppendLine("!version 300");
            text.AppendLine("!charset WindowsLatin1");
            text.AppendLine();
            text.AppendLine("Definition Table");
            text.AppendLine("  File \"" + imageFileName + "\"");
            text.AppendLine("  Type \"RASTER\"");

            var points = new List<ReferencePoint>(referencePoints.Points);
            for (int i = 0; i < points.Count; i++)
            {
                ReferencePoint point = points[i];
                text.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "  ({0},{1}) ({2},{3}) Label \"{4}\"{5}",
                    point.AbsolutePosition.Longitude.DecimalDegreeWithDirection,
                    point.AbsolutePosition.Latitude.DecimalDegreeWithDirection,
                    point.RelativePosition.X,
                    point.RelativePosition.Y,
                    point.Name ?? "Pt " + (i + 1).ToString(CultureInfo.InvariantCulture),
                    i < points.Count - 1 ? "," : string.Empty));
            }

            text.AppendLine("  CoordSys Earth Projection 1, 104");
            text.AppendLine("  Units \"degree\"");
            return text.ToString();
        }

        private static double Parse(Match match, string group)
        {
            return double.Parse(match.Groups[group].Value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
