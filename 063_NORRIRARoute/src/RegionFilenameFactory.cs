/*
 * Builds output paths for the files made when a route is split by region. Each call advances a
 * per-region counter held in the instance, strips the directory and ".trp" extension from the
 * original route name, and joins region, two-digit counter and bare name in the order the naming
 * scheme selects. Listed characters become underscores, and the result is prefixed with the output
 * directory. Reusing one instance keeps numbering continuous per region, while a new instance
 * restarts at 01.
 */
namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Responsible for creating significant filenames when performing split based on 
    /// waypoints and regions
    /// </summary>
    internal class RegionFilenameFactory
    {
        private const char Splitter = '_';
        private const string Extension = ".trp";
        /// <summary>
        /// Includes space and whitespace, so "New York" becomes "New_York".
        /// </summary>
        private const string InvalidFilenameCharacters = "/\\()[]{}<>~%&*\"'$?!^ \r\n\t";

        // key: region or vehicle name, value: next index
        private readonly Dictionary<string, int> segmentDictionary;

        public RegionFilenameFactory()
        {
            segmentDictionary = new Dictionary<string, int>();
        }

        /// <summary>
        /// Based on the options on the RegionFilenameFactory object 
        /// as well as an original route name to build from, this method
        /// will create a significant alternative filename and possibly
        /// another segment to numbering
        /// </summary>
        /// <returns>A filename including the output directory path</returns>
        internal string BuildNextFilename(RegionSplitFileNamingScheme namingScheme, string regionName, string originalRouteName, DirectoryInfo outputDirectory)
        {
            // The counter advances before the scheme is examined, so even an unmatched scheme
            // consumes a number.
            string segmentName = CalculateSegmentIndex(regionName);

            string barename = FileNameWithoutPathAndExtension(originalRouteName);

            return CombineSubstringsIntoCompleteFilename(namingScheme, regionName, barename, segmentName, outputDirectory);
        }

        private static string FileNameWithoutPathAndExtension(string originalRouteName)
        {
            string barename = originalRouteName;

            // Matching ignores case, so "Trip.TRP" also yields "Trip".
            if (barename.EndsWith(Extension, StringComparison.OrdinalIgnoreCase))
                barename = barename.Remove(barename.Length - Extension.Length);

            // Only backslash is treated as a separator, so "C:\routes\a.trp" yields "a". A forward
            // slash stays here and becomes '_' later.
            int index = barename.LastIndexOf('\\');

            if (index >= 0)
                barename = barename.Remove(0, index + 1);

            return barename;
        }

        private static string CombineSubstringsIntoCompleteFilename(RegionSplitFileNamingScheme namingScheme, string regionName, string originalRouteName, string segmentName, DirectoryInfo outputDirectory)
        {
            var buf = new StringBuilder(regionName.Length + originalRouteName.Length + segmentName.Length + 10);

            switch (namingScheme)
            {
                // An unmatched scheme leaves the buffer empty, so the result is just the directory
                // with a trailing backslash.
                default:
                    break;
                case RegionSplitFileNamingScheme.RegionNameFirst:
                    buf.Append(regionName);
                    buf.Append(Splitter);
                    buf.Append(segmentName);
                    buf.Append(Splitter);
                    buf.Append(originalRouteName);
                    buf.Append(Extension);
                    break;
                case RegionSplitFileNamingScheme.OriginalFilenameFirst:
                    buf.Append(originalRouteName);
                    buf.Append(Splitter);
                    buf.Append(regionName);
                    buf.Append(Splitter);
                    buf.Append(segmentName);
                    buf.Append(Extension);
                    break;
            }

            // Washing runs before the directory is prepended, so the directory's own separators
            // survive, while slashes inside region or route names become underscores.
            var routename = WashInvalidCharacters(buf.ToString());

            var basepath = outputDirectory.FullName;
            if (!basepath.EndsWith(@"\", StringComparison.OrdinalIgnoreCase))
                basepath += '\\';

            routename = basepath + routename;

            return routename.Normalize();
        }

        private static string WashInvalidCharacters(string fileName)
        {
            string resultFilename = fileName;

            foreach (var c in InvalidFilenameCharacters)
            {
                resultFilename = resultFilename.Replace(c, '_');
            }

            return resultFilename;
        }

        private string CalculateSegmentIndex(string regionName)
        {
            // The default comparer is case-sensitive, so "North" and "north" keep separate
            // counters.
            if (!segmentDictionary.ContainsKey(regionName))
                segmentDictionary.Add(regionName, 1);

            var currentOrNext = segmentDictionary[regionName];

            segmentDictionary[regionName] = currentOrNext + 1;

            // PadLeft only widens, so 1 gives "01" and 100 gives "100". With RegionNameFirst,
            // region "North" and route "Trip" give "North_01_Trip.trp", then "North_02_Trip.trp".
            return currentOrNext.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0');
        }
    }
}
