/*
 * Reads indoor map data from container files, tab files, route files and standalone images into an
 * IndoorData model, and writes the selected data back out as a zip container. Read picks a handler
 * by upper-cased file extension. Archive-based handlers first extract into a fresh folder under a
 * shared Pinpoint temp root and record that folder in CurrentPath, which Read then adds to
 * tempPaths. The loaded data then has its image sizes filled in and unusable layout plans and
 * buildings pruned. Write has a format handler fill a temp folder and zips it to the target. The
 * finalizer deletes the recorded folders and the temp root once it is empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using NORRIRA.Components;
using NORRIRA.Core.Trace;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;
using NORRIRA.Windows.Pinpoint.Common.Models;
using NORRIRA.Windows.Pinpoint.Common.Properties;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;
using NORRIRA.Route;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    public class IndoorDataIoService : IIndoorDataIoService
    {
        /// <summary>
        /// Working folders created by reads, deleted by the finalizer. It can hold empty strings,
        /// from reads that extract nothing, and repeated paths; the finalizer skips empty entries
        /// and entries outside the temp root.
        /// </summary>
        private readonly List<string> tempPaths = new List<string>();
        /// <summary>
        /// Keys are extensions with the leading dot in upper case, because Read upper-cases
        /// FileInfo.Extension before the lookup. ".png" and ".PNG" therefore both reach ReadImage.
        /// </summary>
        private Dictionary<string, Func<string, IndoorData.IndoorData>> readHandlers;
        /// <summary>
        /// Each handler receives the working folder, the target file name without extension and the
        /// data to save. It returns whether every file was written, and Write zips the folder only
        /// on true.
        /// </summary>
        private Dictionary<FileFormat, Func<string, string, IIndoorDataStorage, bool>> writeHandlers;
        private readonly DomainResolver resolver;

        public IndoorDataIoService(DomainResolver resolver)
        {
            this.resolver = resolver;

            readHandlers = new Dictionary<string, Func<string, IndoorData.IndoorData>>();
            // Dictionary.Add throws on a duplicate key, so an extension may appear only once
            // across these calls and the image list below.
            readHandlers.Add(".IBWC", ReadIbwc);
            readHandlers.Add(".ZIP", ReadZip);
            readHandlers.Add(".TPZ", ReadTpz);
            readHandlers.Add(".TAB", ReadTab);
            readHandlers.Add(".PMS", ReadPms);
            readHandlers.Add(".TRP", ReadTrp);
            // The image list is a static field, so it is already initialized here even though it
            // is declared after the constructor.
            foreach (string ext in SupportedStandaloneImageFormats)
            {
                readHandlers.Add(ext, ReadImage);
            }

            writeHandlers = new Dictionary<FileFormat, Func<string, string, IIndoorDataStorage, bool>>();
            writeHandlers.Add(FileFormat.Pocket73, WritePocket73);
            writeHandlers.Add(FileFormat.iBwave, WriteIBwave);
        }

        /// <summary>
        /// Every entry is upper case with a dot so that it matches the key form Read looks up. Each
        /// one is routed to ReadImage.
        /// </summary>
        private static readonly ReadOnlyCollection<string> SupportedStandaloneImageFormats = new ReadOnlyCollection<string>(
                                                                                                  new List<string>
                                                                                                     {
                                                                                                         ".BMP",
                                                                                                         ".GIF",
                                                                                                         ".PNG",
                                                                                                         ".JPG",
                                                                                                         ".JPEG"
                                                                                                     });

        /// <summary>
        /// Deletes only recorded folders that lie under the Pinpoint temp root, so a stray path in
        /// tempPaths cannot remove anything elsewhere. All file-system errors are swallowed because
        /// a finalizer has no caller to report them to.
        /// </summary>
        ~IndoorDataIoService()
        {
            // Remove all unzipped temp folders
            var tmpPath = GetTemporaryDirectory();
            foreach (var path in tempPaths)
            {
                if (!String.IsNullOrEmpty(path) && path.StartsWith(tmpPath, StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        if (Directory.Exists(path))
                        {
                            // Directory.Delete with recursion fails on read-only files, so the
                            // read-only attribute is cleared first.
                            SetAllFilesWriteable(path);
                            Directory.Delete(path, true);
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (PathTooLongException)
                    {
                    }
                    catch (DirectoryNotFoundException)
                    {
                    }
                    catch (IOException)
                    {
                    }
                }
            }

            // The shared root is removed only when it is empty. Folders left by other instances or
            // by failed deletes therefore keep it alive.
            try
            {
                // Remove temp folder if it's empty
                if (Directory.Exists(tmpPath) && Directory.GetFileSystemEntries(tmpPath).Count() == 0)
                {
                    Directory.Delete(tmpPath);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (PathTooLongException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Set by the archive read handlers to their extraction or working folder. Read clears it
        /// before dispatching, so handlers that do not set it, such as ReadTab, leave an empty
        /// string behind.
        /// </summary>
        internal string CurrentPath { get; private set; }

        /// <summary>
        /// A null or empty name, a missing file or an unsupported extension throws to the caller. A
        /// failure inside a handler is logged and turned into an error ReadResult instead. The
        /// returned data is never null: an empty IndoorData replaces it after a failure.
        /// </summary>
        public IndoorDataReadResult Read(string fileName)
        {
            IndoorData.IndoorData data = null;

            // Check file
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("Argument can't be null or empty", "fileName");
            }

            // Called outside the try block, so path-format problems surface to the caller as the
            // IOException built by GetFileInfo.
            FileInfo fileInfo = GetFileInfo(fileName);

            if (fileInfo == null || !fileInfo.Exists)
            {
                throw new FileNotFoundException("File not found", fileName);
            }

            ReadResult readResult = null;
            string extension = fileInfo.Extension.ToUpperInvariant();
            // Cleared so that a handler which sets no folder does not leave the previous read's
            // folder to be recorded a second time.
            CurrentPath = string.Empty;

            Func<string, IndoorData.IndoorData> readHandler = null;
            string errorReason = string.Empty;
            if (readHandlers.TryGetValue(extension, out readHandler))
            {
                try
                {
                    // Image sizes are checked inside the try, so an unreadable image file also
                    // ends up as an error result rather than an exception.
                    data = readHandler(fileName);
                    VerifyImageDimensions(data);
                }
                catch (Exception ex)
                {
                    Tracer.Write(Constants.PinpointMainTrace,
                                 TraceEventType.Error,
                                 "Unable to open {0}, Error : {1}",
                                 fileName,
                                 ex);
                    errorReason = ex.Message;
                    readResult = new ReadResult { Severity = ReadResultSeverity.Error };
                }
                finally
                {
                    // Runs on success and on failure, so a folder extracted before a handler threw
                    // is still cleaned up later.
                    tempPaths.Add(CurrentPath);
                }
            }
            else
            {
                Tracer.Write(Constants.PinpointMainTrace,
                             TraceEventType.Error,
                             "File extension {0} is not supported",
                             fileInfo.Extension);
                throw new NotSupportedException("File extension is not supported");
            }

            // Pruning runs only when the handler succeeded; an error result from the catch block
            // skips it. A null return from a handler makes CleanIndoorData report Error with an
            // empty message.
            readResult = readResult ?? CleanIndoorData(data, true);
            if (readResult.HasValue)
            {
                readResult.Message += Environment.NewLine;
                if (readResult.Severity == ReadResultSeverity.Error)
                {
                    // For an error, the message names the file and the exception text. The error
                    // text is empty when the error came from pruning rather than from an
                    // exception.
                    readResult.Message += string.Format(CultureInfo.InvariantCulture,
                                                        Resources.StringInvalidData,
                                                        fileName,
                                                        errorReason);
                }
                else
                {
                    readResult.Message += string.Format(CultureInfo.InvariantCulture,
                                                        Resources.StringWarningsWhileReading, fileName);
                }
            }

            return new IndoorDataReadResult(data ?? new IndoorData.IndoorData(), readResult);
        }

        /// <summary>
        /// Reads from a route reader that is already open rather than from a file. Exceptions are
        /// not rethrown: they become an error result whose message carries the exception. Unlike
        /// Read, the data does not go through VerifyImageDimensions or CleanIndoorData.
        /// </summary>
        public IndoorDataReadResult ReadOpenedRoute(IRouteReader routeReader)
        {
            var result = new ReadResult();
            IndoorData.IndoorData data = null;

            if (routeReader == null)
            {
                throw new ArgumentNullException("routeReader");
            }

            // The folder is named after the reader's Identity, so repeated reads of the same route
            // reuse one folder. The Contains check keeps it from being recorded twice.
            string tempPath = Path.Combine(GetTemporaryDirectory(), routeReader.Identity.ToString());
            try
            {
                data = TrpReader.ReadTrp(routeReader, tempPath);
            }
            catch (Exception ex)
            {
                result = new ReadResult
                {
                    Message = string.Format(CultureInfo.InvariantCulture, "Unable to read Route {0}, Exception: {1}", routeReader.Identity, ex),
                    Severity = ReadResultSeverity.Error
                };
            }
            finally
            {
                if (!tempPaths.Contains(tempPath))
                {
                    tempPaths.Add(tempPath);
                }
            }

            return new IndoorDataReadResult(data ?? new IndoorData.IndoorData(), result);
        }

        /// <summary>
        /// Write indoor data to a file
        /// </summary>
        /// <param name="fileName">The full filename to save to</param>
        /// <param name="format">The file format to use.</param>
        /// <param name="data">container with all loaded indoor data</param>
        /// <returns>True if saved successfully, false otherwise.</returns>
        public bool Write(string fileName, FileFormat format, IIndoorDataStorage data)
        {
            bool retVal = false;
            // Example: "D:\out\site.x" gives saveFileName "site" and the working folder
            // "%TEMP%\Pinpoint\site". The handler writes into that folder, and its files end up at
            // the archive root.
            FileInfo info = new FileInfo(fileName);
            string saveFileName = Path.GetFileNameWithoutExtension(info.Name);
            string path = Path.Combine(GetTemporaryDirectory(), saveFileName);
            Directory.CreateDirectory(path);

            Func<string, string, IIndoorDataStorage, bool> writeHandler = null;
            if (writeHandlers.TryGetValue(format, out writeHandler))
            {
                retVal = writeHandler(path, saveFileName, data);
            }
            else
            {
                Tracer.Write(Constants.PinpointMainTrace,
                             TraceEventType.Error,
                             "File format {0} is not supported",
                             format);
                // The throw happens after the working folder was created above. That folder is not
                // deleted on this path.
                throw new NotSupportedException("File format not supported");
            }

            // Zip the created files to the selected file
            FileInfo newFile = new FileInfo(fileName);
            // The target folder is created if missing, so zip.Save does not fail on a nonexistent
            // directory.
            if (!Directory.Exists(newFile.DirectoryName))
            {
                Directory.CreateDirectory(newFile.DirectoryName);
            }

            // The archive is written only when the handler succeeded, so an existing target file
            // is left untouched otherwise.
            if (retVal)
            {
                using (ZipFile zip = new ZipFile())
                {
                    // An empty archive path puts the folder's contents at the root of the zip
                    // rather than under a "site" directory.
                    zip.AddDirectory(path, string.Empty);
                    zip.Save(fileName);
                }
            }

            // Reached only when the handler returned without throwing. The working folder is then
            // deleted whether or not the archive was written.
            SetAllFilesWriteable(path);
            Directory.Delete(path, true);
            return retVal;
        }

        /// <summary>
        /// Zips the contents of directory to fileName with entries at the archive root. It returns
        /// true once Save completes, and a failing AddDirectory or Save throws instead of returning
        /// false. The format argument is not read.
        /// </summary>
        public static bool CreateContainer(string fileName, string directory, FileFormat format)
        {
            bool result = false;

            using (ZipFile zip = new ZipFile())
            {
                zip.AddDirectory(directory, string.Empty);
                zip.Save(fileName);
                result = true;
            }

            return result;
        }

        internal static string GetTemporaryDirectory()
        {
            // The single root for all extraction and write folders of this service. The finalizer
            // relies on this prefix when deciding what it may delete.
            return Path.Combine(Path.GetTempPath(), "Pinpoint");
        }

        /// <summary>
        /// Extracts into a new GUID-named folder under the temp root and returns that path. Before
        /// anything is written, every entry name is resolved against the folder, and one that lands
        /// outside it rejects the whole archive.
        /// </summary>
        internal static string Unzip(string fileName)
        {
            string unzippedPath = string.Empty;

            try
            {
                unzippedPath = Path.Combine(GetTemporaryDirectory(), Guid.NewGuid().ToString());
                using (ZipFile zip = ZipFile.Read(fileName))
                {
                    // The trailing separator stops a sibling folder from passing the prefix test.
                    // For example, "...\\abc2\\f" does not start with "...\\abc\\".
                    string basePath = Path.GetFullPath(unzippedPath).TrimEnd(Path.DirectorySeparatorChar) +
                                      Path.DirectorySeparatorChar;
                    foreach (ZipEntry entry in zip)
                    {
                        // Example: an entry named "..\\x.txt" resolves to
                        // "%TEMP%\\Pinpoint\\x.txt", which lacks the base prefix. Unzip throws,
                        // and the ZipException handler turns that into an IOException.
                        if (!IsInsideDirectory(basePath, Path.Combine(unzippedPath, entry.FileName)))
                        {
                            throw new ZipException(string.Format(CultureInfo.InvariantCulture,
                                                                 "Entry {0} lies outside the extraction folder",
                                                                 entry.FileName));
                        }
                    }

                    zip.ExtractAll(unzippedPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (ZipException ex)
            {
                Tracer.Write(Constants.PinpointMainTrace,
                             TraceEventType.Error,
                             "Could not unzip file. Exception: {0}",
                             ex.ToString());
                // Only ZipException is handled here. The folder is removed if it exists, so a
                // rejected or broken archive leaves nothing behind before the IOException is
                // thrown.
                if (Directory.Exists(unzippedPath))
                {
                    Directory.Delete(unzippedPath, true);
                }
                throw new IOException("Could not unzip file", ex);
            }

            return unzippedPath;
        }

        /// <summary>
        /// The second test accepts an entry that resolves to the base folder itself. For example,
        /// an empty entry name yields the folder path without its trailing separator, which fails
        /// StartsWith but equals basePath once the separator is added back.
        /// </summary>
        private static bool IsInsideDirectory(string basePath, string path)
        {
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar,
                                 basePath,
                                 StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A null data object or a null Buildings collection is skipped silently, so it is safe to
        /// call on the result of a failed handler.
        /// </summary>
        internal static void VerifyImageDimensions(IndoorData.IndoorData data)
        {
            if (data != null && data.Buildings != null)
            {
                foreach (Building building in data.Buildings)
                {
                    foreach (LayoutPlan lp in building.LayoutPlans)
                    {
                        VerifyLayoutplanImageDimensions(lp);
                    }
                }
            }
        }

        internal static void VerifyLayoutplanImageDimensions(LayoutPlan layoutplan)
        {
            // The dimensions count as missing if either one is zero. For example, width 800 and
            // height 0 causes both values to be reloaded from the image file.
            bool hasDimensions = layoutplan.ImageWidth != 0 && layoutplan.ImageHeight != 0;
            bool hasImageFile = layoutplan.Image != null && layoutplan.Image.Exists;

            // If image dimensions are 0 and an image exist load dimensions from file.
            if (!hasDimensions)
            {
                if (hasImageFile)
                {
                    // The using block disposes the image, which releases the file handle that
                    // Image.FromFile holds. Without an existing image file, the dimensions stay as
                    // they were.
                    using (var image = System.Drawing.Image.FromFile(layoutplan.Image.FullName))
                    {
                        layoutplan.ImageWidth = image.Width;
                        layoutplan.ImageHeight = image.Height;
                    }
                }
            }
        }

        /// <summary>
        /// Converts each exception the FileInfo constructor can throw into an IOException with a
        /// readable message, logging the original first. ArgumentNullException is caught before
        /// ArgumentException because it derives from it and would otherwise never be reached.
        /// </summary>
        private static FileInfo GetFileInfo(string fileName)
        {
            FileInfo info = null;
            Exception exception = null;

            try
            {
                info = new FileInfo(fileName);
            }
            catch (ArgumentNullException ex)
            {
                exception = new IOException("Filename is null or empty", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }

            catch (System.Security.SecurityException ex)
            {
                exception = new IOException("The caller does not have the required permission", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }
            catch (ArgumentException ex)
            {
                exception = new IOException(
                    "The file name is empty, contains only white spaces, or contains invalid characters.", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = new IOException("Access to file is denied.", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }
            catch (PathTooLongException ex)
            {
                exception = new IOException(
                    " The specified path, file name, or both exceed the system-defined maximum length", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }
            catch (NotSupportedException ex)
            {
                exception = new IOException("fileName contains a colon (:) in the middle of the string", ex);

                Tracer.Write(Constants.PinpointMainTrace, TraceEventType.Error, ex.ToString());
            }

            if (exception != null)
            {
                throw exception;
            }

            return info;
        }

        /// <summary>
        /// Removes layout plans without an image and buildings left with no plans, collecting one
        /// message line per problem. The result is Error when data is null (with no message) or
        /// when no building remains.
        /// </summary>
        private static ReadResult CleanIndoorData(IndoorData.IndoorData indoorData, bool warnOnNotPositioned)
        {
            StringBuilder resultMessageBuilder = new StringBuilder();
            List<int> removeBuildings = new List<int>();
            var retVal = new ReadResult();

            if (indoorData == null)
            {
                retVal.Severity = ReadResultSeverity.Error;
                return retVal;
            }

            foreach (Building building in indoorData.Buildings)
            {
                List<int> removeLayoutPlans = new List<int>();
                foreach (LayoutPlan layoutPlan in building.LayoutPlans)
                {
                    if (layoutPlan.Image == null)
                    {
                        resultMessageBuilder.Append(string.Format(CultureInfo.InvariantCulture,
                                                                  Resources.StringLayoutPlanNoImage,
                                                                  layoutPlan.Name));
                        resultMessageBuilder.AppendLine();
                        removeLayoutPlans.Add(building.LayoutPlans.IndexOf(layoutPlan));
                    }

                    // This warning is independent of the removal above, so a plan without an image
                    // can produce both messages.
                    if (warnOnNotPositioned && !layoutPlan.IsPositioned)
                    {
                        resultMessageBuilder.Append(string.Format(CultureInfo.InvariantCulture,
                                                                  Resources.StringNoTabFile,
                                                                  layoutPlan.Name));
                        resultMessageBuilder.AppendLine();
                    }
                }

                // Removing in descending index order keeps the remaining indexes valid. For
                // example, with [0, 2] and plan 0 removed first, plan 2 would shift to index 1 and
                // the wrong plan would go.
                removeLayoutPlans.Reverse();
                foreach (int index in removeLayoutPlans)
                {
                    building.LayoutPlans.RemoveAt(index);
                }

                if (building.LayoutPlans.Count == 0)
                {
                    resultMessageBuilder.Append(string.Format(CultureInfo.InvariantCulture,
                                                              Resources.StringNoLayoutPlanInBuilding, building.Name));
                    resultMessageBuilder.AppendLine();
                    // Buildings are only marked here and removed after the loop, because removing
                    // from Buildings while iterating it would break the foreach.
                    removeBuildings.Add(indoorData.Buildings.IndexOf(building));
                }
            }

            removeBuildings.Reverse();
            foreach (int index in removeBuildings)
            {
                indoorData.Buildings.RemoveAt(index);
            }

            retVal.Message = resultMessageBuilder.ToString();
            // Warnings alone leave the default severity. Only an empty building list escalates the
            // result to Error.
            if (indoorData.Buildings.Count == 0)
            {
                retVal.Severity = ReadResultSeverity.Error;
            }

            return retVal;
        }

        /// <summary>
        /// Expects mapset.xml at the root of the extracted archive. Its absence throws, and Read
        /// turns that into an error result.
        /// </summary>
        private IndoorData.IndoorData ReadIbwc(string fileName)
        {
            IndoorData.IndoorData data = null;
            CurrentPath = Unzip(fileName);

            if (!string.IsNullOrEmpty(CurrentPath))
            {
                // MapSet.xml
                string mapSetpath = Path.Combine(CurrentPath, "mapset.xml");
                if (!File.Exists(mapSetpath))
                {
                    throw new FileNotFoundException("mapset.xml file not found in IBWC container");
                }

                data = iBwaveMapSetXmlReader.ReadFile(GetFileInfo(mapSetpath));
            }

            return data;
        }

        private IndoorData.IndoorData ReadZip(string fileName)
        {
            IndoorData.IndoorData data = null;
            CurrentPath = Unzip(fileName);

            if (!string.IsNullOrEmpty(CurrentPath))
            {
                string propertiesXmlPath = string.Empty;
                string waypointFilePath = string.Empty;
                string tabFilePath = string.Empty;

                //Properties.xml
                string[] files = Directory.GetFiles(CurrentPath, "*_Properties.xml");
                if (files.Count() > 0)
                {
                    propertiesXmlPath = files.First();
                }

                //Waypoints file
                files = Directory.GetFiles(CurrentPath, "*.ppf");
                if (files.Count() > 0)
                {
                    waypointFilePath = files.First();
                }

                //Tab file
                files = Directory.GetFiles(CurrentPath, "*.tab");
                if (files.Count() > 0)
                {
                    tabFilePath = files.First();
                }

                // An empty path makes File.Exists return false. Each missing part therefore
                // throws, checked in the order properties, waypoints, tab.
                if (!File.Exists(propertiesXmlPath))
                {
                    throw new FileNotFoundException("_Properties.xml file not found in ZIP container");
                }
                if (!File.Exists(waypointFilePath))
                {
                    throw new FileNotFoundException(".ppf file not found in ZIP container");
                }
                if (!File.Exists(tabFilePath))
                {
                    throw new FileNotFoundException(".tab file not found in ZIP container");
                }

                data = Pocket11Reader.ReadZip(GetFileInfo(propertiesXmlPath), GetFileInfo(waypointFilePath),
                                              GetFileInfo(tabFilePath));
            }

            return data;
        }

        /// <summary>
        /// Needs both mapset.xml and a *_Properties.xml file at the archive root; either one
        /// missing throws.
        /// </summary>
        private IndoorData.IndoorData ReadTpz(string fileName)
        {
            IndoorData.IndoorData data = null;
            CurrentPath = Unzip(fileName);

            if (!string.IsNullOrEmpty(CurrentPath))
            {
                // MapSet.xml
                string mapSetpath = Path.Combine(CurrentPath, "mapset.xml");

                //Properties.xml
                string propertiesXmlPath = string.Empty;
                string[] files = Directory.GetFiles(CurrentPath, "*_Properties.xml");
                if (files.Count() > 0)
                {
                    propertiesXmlPath = files.First();
                }

                if (!File.Exists(mapSetpath))
                {
                    throw new FileNotFoundException("mapset.xml file not found in ZIP container");
                }
                if (!File.Exists(propertiesXmlPath))
                {
                    throw new FileNotFoundException("_Properties.xml file not found in ZIP container");
                }

                data = Pocket11Reader.ReadTpz(GetFileInfo(mapSetpath), GetFileInfo(propertiesXmlPath));
            }

            return data;
        }

        /// <summary>
        /// Reads a loose tab file without extraction, so CurrentPath stays empty. When the tab data
        /// is null or invalid, an IndoorData with no buildings is returned, which CleanIndoorData
        /// then reports as Error.
        /// </summary>
        private IndoorData.IndoorData ReadTab(string fileName)
        {
            IndoorData.IndoorData data = new IndoorData.IndoorData();
            LayoutPlan layoutPlan = new LayoutPlan();

            FileInfo tabFileInfo = new FileInfo(fileName);

            layoutPlan.TabFileData = TabFileReader.ReadFile(tabFileInfo);
            if (layoutPlan.TabFileData != null && layoutPlan.TabFileData.IsValid)
            {
                FileInfo imageFileInfo = null;
                // Image file specified as Absolute File Name
                if (Path.IsPathRooted(layoutPlan.TabFileData.ImageFileName))
                {
                    imageFileInfo = new FileInfo(layoutPlan.TabFileData.ImageFileName);
                }
                else
                {
                    imageFileInfo =
                        new FileInfo(tabFileInfo.Directory.FullName + "\\" + layoutPlan.TabFileData.ImageFileName);
                }

                if (!imageFileInfo.Exists)
                {
                    throw new FileNotFoundException("Map file referenced in tab file not found");
                }

                layoutPlan.Image = imageFileInfo;
                Building building = new Building();
                // The building is placed at the absolute position of the tab file's top-left
                // reference point.
                building.Latitude = layoutPlan.TabFileData.ReferencePoints.TopLeft.AbsolutePosition.Latitude;
                building.Longitude = layoutPlan.TabFileData.ReferencePoints.TopLeft.AbsolutePosition.Longitude;

                building.LayoutPlans.Add(layoutPlan);
                data.Buildings.Add(building);
            }

            return data;
        }

        /// <summary>
        /// Same flow as ReadIbwc, but mapset.xml is parsed by PocketMapSetXmlReader.
        /// </summary>
        private IndoorData.IndoorData ReadPms(string fileName)
        {
            IndoorData.IndoorData data = null;
            CurrentPath = Unzip(fileName);

            if (!string.IsNullOrEmpty(CurrentPath))
            {
                // MapSet.xml
                string mapSetpath = Path.Combine(CurrentPath, "mapset.xml");

                if (!File.Exists(mapSetpath))
                {
                    throw new FileNotFoundException("mapset.xml file not found in PMS container");
                }
                data = PocketMapSetXmlReader.ReadFile(GetFileInfo(mapSetpath));
            }

            return data;
        }

        private IndoorData.IndoorData ReadTrp(string fileName)
        {
            IndoorData.IndoorData data = null;
            // The folder path is set before the route is opened, so Read records it even if
            // opening or reading throws.
            CurrentPath = Path.Combine(GetTemporaryDirectory(), Guid.NewGuid().ToString());

            var route = resolver.Resolve<IRoute>(Route.Route.ContainerName);
            var refRepo = resolver.ImagePositionReferenceRepository;
            // If the resolver yields no route, null is returned, and CleanIndoorData then marks
            // the read as Error.
            if (route != null)
            {
                try
                {
                    route.Open(new Uri(fileName));
                    data = TrpReader.ReadTrp(route, CurrentPath, refRepo);
                }
                finally
                {
                    // The route is closed in finally, so a failing read does not leave it open.
                    // The exception still propagates to Read.
                    route.Close();
                }
            }

            return data;
        }

        /// <summary>
        /// Wraps a standalone image as the single plan of a single building with placeholder names
        /// and TabFile.Empty. VerifyImageDimensions, run next in Read, fills in zero dimensions
        /// from the file.
        /// </summary>
        private IndoorData.IndoorData ReadImage(string fileName)
        {
            var result = new IndoorData.IndoorData();
            var building = new Building("Unknown Building");
            result.Buildings.Add(building);
            var layoutplan = new LayoutPlan("Unknown Layoutplan");
            building.LayoutPlans.Add(layoutplan);
            layoutplan.Image = new FileInfo(fileName);
            layoutplan.TabFileData = TabFile.Empty;
            return result;
        }

        // Write functions
        private bool WritePocket73(string directory, string fileNameWithoutExtension, IIndoorDataStorage data)
        {
            DirectoryInfo info = new DirectoryInfo(directory);
            if (!info.Exists)
            {
                info.Create();
                // Re-created after Create so that the instance reflects the folder that now
                // exists.
                info = new DirectoryInfo(directory);
            }

            // Write Properties.xml file
            string tabFileName =  data.SelectedLayoutPlan.GetImageNameWithoutExtension() + ".tab";

            bool result = Pocket73XmlWriter.WriteXmlPropertiesFile(info, data.SelectedBuilding, data.SelectedLayoutPlan);

            // Write Waypoint file
            if (result)
            {
                result = WaypointFileWriter.WriteWaypointsFile(info, "Waypoint.ppf", data.CurrentTrack);
            }

            //Write content file
            if (result)
            {
                result = Pocket73XmlWriter.WriteXmlContentFile(info, data.SelectedLayoutPlan.Image.Name, tabFileName,
                                                               "Waypoint.ppf", fileNameWithoutExtension + ".log");
            }

            // Write .tab file
            if (result)
            {
                var saveTo2 = Path.Combine(info.FullName, tabFileName);
                result = TabFileWriter.WriteFile(saveTo2, data.SelectedLayoutPlan.TabFileData);
            }

            // Write image file
            if (result)
            {
                var saveTo3 = Path.Combine(info.FullName, data.SelectedLayoutPlan.Image.Name);
                // Overwrites a file of the same name in the working folder.
                data.SelectedLayoutPlan.Image.CopyTo(saveTo3, true);
            }

            return result;
        }

        /// <summary>
        /// Creates the folder if needed and hands the whole IndoorData, not just the selected plan,
        /// to iBwaveWriter.
        /// </summary>
        private bool WriteIBwave(string directory, string fileNameWithoutExtension, IIndoorDataStorage data)
        {
            DirectoryInfo info = new DirectoryInfo(directory);
            if (!info.Exists)
            {
                info.Create();
                info.Refresh();
            }

            return iBwaveWriter.WriteFile(info, data.IndoorData);
        }

        // IO helpers
        private static void SetAllFilesWriteable(string directory)
        {
            // Searches all subdirectories, so read-only files nested at any depth are cleared
            // before a recursive delete.
            var filenames = from file in Directory.GetFiles(directory, "*.*", SearchOption.AllDirectories)
                            where File.GetAttributes(file).HasFlag(FileAttributes.ReadOnly)
                            select file;

            foreach (var filename in filenames)
            {
                File.SetAttributes(filename, FileAttributes.Normal);
            }
        }
    }
}
