/*
 * Loads Content.xml from an unpacked map package and turns each file name in it into a FileInfo
 * inside the same folder. ReadPocketContentFile deserializes the XML into Content and requires the
 * map, map properties and waypoint names. It resolves each name through GetContainerFile, which
 * rejects names that resolve outside the folder holding Content.xml. A missing tab name falls back
 * to CheckForTabFile, which searches beside the already resolved map, so the map must be resolved
 * first. Failures are traced and thrown as IndoorDataException.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using NORRIRA.Windows.Pinpoint.Common.PocketContentXmlParser;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using Common = NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Reads a Content XML file from a complax file and maps content to POD data
    /// </summary>
    public sealed class PocketContentXmlReader
    {
        /// <summary>
        /// Reads the passed in file and sets the attributes in PocketContentsData
        /// </summary>
        /// <param name="pocketContentFile">Content file</param>
        /// <returns>PocketContentsData object having the assigned values</returns>
        public static PocketContentsData ReadPocketContentFile(FileInfo pocketContentFile)
        {
            IndoorDataException exception = null;
            PocketContentsData contents = new PocketContentsData();

            // A missing file is not an error: the caller gets a PocketContentsData with nothing
            // assigned. A null pocketContentFile throws NullReferenceException here.
            if (!pocketContentFile.Exists)
            {
                return contents;
            }

            try
            {
                using (FileStream fileStream = new FileStream(pocketContentFile.FullName, FileMode.Open, FileAccess.Read))
                {
                    using (XmlReader reader = XmlReader.Create(fileStream))
                    {
                        // Malformed XML, or a root that does not match Content, makes Deserialize
                        // throw InvalidOperationException, which is handled below as a corrupt
                        // file.
                        XmlSerializer deSerializer = new XmlSerializer(typeof(Content));
                        Content deserializedContents = deSerializer.Deserialize(reader) as Content;

                        // LogfileFormat is copied as is, with no emptiness check, unlike the file
                        // names below.
                        contents.LogfileFormat = deserializedContents.LogfileFormat;

                        if (string.IsNullOrEmpty(deserializedContents.Map))
                        {
                            Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Map file name is missing in Content.xml");
                            throw new IndoorDataException("Map file name is missing in Content.xml");
                        }

                        contents.Map = GetContainerFile(pocketContentFile.DirectoryName, deserializedContents.Map);

                        // When TabFile is absent, the tab file is searched for next to the map,
                        // which is why contents.Map must be set before this step.
                        if (string.IsNullOrEmpty(deserializedContents.TabFile))
                        {
                            string tabFile = CheckForTabFile(contents.Map.FullName);
                            // Null means that neither a tab file named after the map nor exactly
                            // one .tab file was found in the map's folder.
                            if (string.IsNullOrEmpty(tabFile))
                            {
                                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Tab file not found in container");
                                throw new IndoorDataException("Tab file not found in container");
                            }
                            contents.TabFile = new FileInfo(tabFile);
                        }
                        else
                        {
                            contents.TabFile = GetContainerFile(pocketContentFile.DirectoryName, deserializedContents.TabFile);
                        }

                        if (string.IsNullOrEmpty(deserializedContents.MapProperties))
                        {
                            Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Map properties file name is missing in Content.xml");
                            throw new IndoorDataException("Map properties file name is missing in Content.xml");
                        }

                        contents.MapPropertiesFile = GetContainerFile(pocketContentFile.DirectoryName, deserializedContents.MapProperties);

                        if (string.IsNullOrEmpty(deserializedContents.WayPointFile))
                        {
                            Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "Waypoint file name is missing in Content.xml");
                            throw new IndoorDataException("Waypoint file name is missing in Content.xml");
                        }

                        contents.WaypointFile = GetContainerFile(pocketContentFile.DirectoryName, deserializedContents.WayPointFile);
                    }
                }
            }
            catch (ArgumentNullException argException)
            {
                exception = new IndoorDataException("The content file is empty", argException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentNullException in ReadPocketContentFile with message: {0}", argException.Message.ToString());
            }
            catch (System.Security.SecurityException secException)
            {
                exception = new IndoorDataException("Authority is missing when creating the xml file", secException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "SecurityException in ReadPocketContentFile with message: {0}", secException.Message.ToString());
            }
            catch (FormatException formatException)
            {
                exception = new IndoorDataException("Problem when converting string to int", formatException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "FormatException in ReadPocketContentFile with message: {0}", formatException.Message.ToString());
            }
            catch (OverflowException overflowException)
            {
                exception = new IndoorDataException("Problem converting string to int", overflowException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "OverflowException in ReadPocketContentFile with message: {0}", overflowException.Message.ToString());
            }
            catch (System.InvalidOperationException invalidOperationException)
            {
                exception = new IndoorDataException("The Content.xml file is corrupt", invalidOperationException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "InvalidOperationException in ReadPocketContentFile with message: {0}", invalidOperationException.Message.ToString());
            }
            catch (IndoorDataException ide)
            {
                // An IndoorDataException raised inside the try, by the name checks or by
                // GetContainerFile, is kept as is rather than wrapped. It is thrown after the
                // catch blocks like the others.
                exception = ide;
            }

            if (exception != null)
            {
                throw exception;
            }

            return contents;
        }

        /// <summary>
        /// Hides the implicit public constructor
        /// </summary>
        private PocketContentXmlReader()
        {
        }

        /// <summary>
        /// Combines fileName with directoryName and normalizes the result with GetFullPath, so ..
        /// segments are resolved. The result must then start with the folder plus a separator,
        /// compared case-insensitively. For folder C:\pkg, Floor1.jpg gives C:\pkg\Floor1.jpg,
        /// while ..\x.jpg resolves to C:\x.jpg and throws. A rooted fileName replaces the folder in
        /// Path.Combine and is checked the same way.
        /// </summary>
        private static FileInfo GetContainerFile(string directoryName, string fileName)
        {
            string baseFolder = Path.GetFullPath(directoryName);
            string fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            // The trailing separator keeps a sibling such as C:\pkg2 from passing as inside
            // C:\pkg. It also rejects a name that resolves to the folder itself.
            string basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                ? baseFolder
                : baseFolder + Path.DirectorySeparatorChar;

            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "File name in Content.xml points outside the container folder");
                throw new IndoorDataException("File name in Content.xml points outside the container folder");
            }

            return new FileInfo(fullPath);
        }

        /// <summary>
        /// First tries the map's own name with a .tab extension, joined with a backslash literal,
        /// e.g. C:\pkg\Floor1.jpg gives C:\pkg\Floor1.tab.
        /// </summary>
        private static string CheckForTabFile(string mapFile)
        {
            string probableTabFile = System.IO.Path.GetDirectoryName(mapFile) + "\\" + System.IO.Path.GetFileNameWithoutExtension(mapFile) + ".tab";
            if(File.Exists(probableTabFile))
            {
                return probableTabFile;
            }

            // Otherwise a single .tab file in the folder is taken, whatever its name. No .tab
            // files, or more than one, return null.
            string[] tabFiles = Directory.GetFiles(System.IO.Path.GetDirectoryName(mapFile), "*.tab");
            if (tabFiles.Length == 1)
            {
                return tabFiles[0];
            }

            return null;
        }
    }
}
