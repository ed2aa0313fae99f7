/*
 * Static helpers for a map package stored as a zip archive. UnzipFile extracts the archive into a
 * fresh folder under the temp directory. The Get methods then read Content.xml from that folder to
 * find the map, map properties and waypoint files, and reject any named path that resolves outside
 * the folder. SaveMapProperties and ZipAndCopyFiles work in the other direction: they write edited
 * position data back and repack the working folder. Their optional copy step checks the target
 * folder's Windows access rules, built from the current user's name and groups, and copies files
 * only when no matching rule denies writing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using Ionic.Zip;

namespace NORRIRA.PinpointMap.Framework
{
    public static class DataHelper
    {
        /// <summary>
        /// Returns the path of the folder the archive was extracted to. Folder is the subfolder
        /// name under "Unziped" in the temp directory (GetTempPath already ends with a separator).
        /// Both branches end with a newly created, empty subfolder, so each call starts clean.
        /// </summary>
        public static string UnzipFile (string zipDirectory, string folder)
        {
            DirectoryInfo directoryTempPath = new DirectoryInfo(Path.GetTempPath()+"Unziped");

            DirectoryInfo directoryUnzipFolder = null;

            if (directoryTempPath.Exists)
            {
                directoryUnzipFolder = new DirectoryInfo(directoryTempPath.ToString() + Path.DirectorySeparatorChar + folder);

                // An earlier extraction under the same name is deleted recursively, so stale files
                // from another package cannot mix with the new contents.
                if (directoryUnzipFolder.Exists)
                {
                    directoryUnzipFolder.Delete(true);
                }

                directoryUnzipFolder = directoryTempPath.CreateSubdirectory(folder);
            }
            else
            {
                directoryTempPath.Create();

                directoryUnzipFolder = directoryTempPath.CreateSubdirectory(folder);
            }

            // Unzip checks every entry name against this folder and reports any failure as
            // InvalidDataException.
            Unzip(zipDirectory, directoryUnzipFolder.ToString());

            return directoryUnzipFolder.ToString();
        }

       /// <summary>
       /// Reads Content.xml in the extracted folder and copies the fields of the referenced map
       /// properties file into a new MapPositionData. Angle becomes Direction and MapWidth becomes
       /// Width. Returns null when Content.xml names no properties file.
       /// </summary>
       public static MapPositionData GetMapPositionData(string unzipDirectory)
       {
            StringBuilder sbContentFileName = new StringBuilder();

            sbContentFileName.Append(unzipDirectory);
            sbContentFileName.Append(Path.DirectorySeparatorChar + "Content.xml");

            Content content = ContentFileReader.ReadContent(sbContentFileName.ToString());

            string mapPropertiesFileName = content.MapPropertiesFileName;

            MapPositionData mapPositionData = null;

            if (!String.IsNullOrEmpty(mapPropertiesFileName))
            {
                // The name comes from the archive, so a value such as "../x.xml" must not lead
                // outside the extracted folder.
                if (!IsPathInsideDirectory(unzipDirectory, mapPropertiesFileName))
                {
                    throw new InvalidDataException();
                }

                StringBuilder sbMapPropertiesFileName = new StringBuilder(unzipDirectory);
                sbMapPropertiesFileName.Append(Path.DirectorySeparatorChar);
                sbMapPropertiesFileName.Append(content.MapPropertiesFileName);

                MapProperties mapProperties = MapPropertiesFileReader.ReadMapProperties(sbMapPropertiesFileName.ToString());

                mapPositionData = new MapPositionData();
                mapPositionData.Direction = mapProperties.Angle;
                mapPositionData.Latitude = mapProperties.Latitude;
                mapPositionData.Longitude = mapProperties.Longitude;
                mapPositionData.FriendlyLatitude = mapProperties.FriendlyLatitude;
                mapPositionData.FriendlyLongitude = mapProperties.FriendlyLongitude;
                mapPositionData.Width = mapProperties.MapWidth;
                mapPositionData.PositionDataExists = mapProperties.PositionDataExists;
            }

            return mapPositionData;
        }

        /// <summary>
        /// Despite the name, the result is the full path of the map file named in Content.xml,
        /// after the same containment check. It is String.Empty when Content.xml names no map file.
        /// </summary>
        public static string GetMapDirectory(string unzipDirectory)
        {
            StringBuilder sbMapFileName = new StringBuilder();
            sbMapFileName.Append(unzipDirectory);
            sbMapFileName.Append(Path.DirectorySeparatorChar + "Content.xml");

            Content content = ContentFileReader.ReadContent(sbMapFileName.ToString());
            string mapFileName = String.Empty;

            if (!String.IsNullOrEmpty(content.MapFileName))
            {
                if (!IsPathInsideDirectory(unzipDirectory, content.MapFileName))
                {
                    throw new InvalidDataException();
                }

                StringBuilder sbMapPropertiesFileName = new StringBuilder(unzipDirectory);
                sbMapPropertiesFileName.Append(Path.DirectorySeparatorChar);
                sbMapPropertiesFileName.Append(content.MapFileName);

                mapFileName =  sbMapPropertiesFileName.ToString();
            }

            return mapFileName;
        }

        public static string GetHash (string mapDirectory)
        {
            return MD5HashCalculator.ComputeHash(mapDirectory);
        }

        /// <summary>
        /// Reads the waypoint file named in Content.xml after checking that its path stays inside
        /// the extracted folder, and wraps the result in a read-only collection.
        /// </summary>
        public static ReadOnlyCollection<Waypoint> GetWaypoints (string unzipDirectory)
        {
            ReadOnlyCollection<Waypoint> waypoints = null;

            StringBuilder sbContentFileName = new StringBuilder();

            sbContentFileName.Append(unzipDirectory);
            sbContentFileName.Append(Path.DirectorySeparatorChar + "Content.xml");

            Content content = ContentFileReader.ReadContent(sbContentFileName.ToString());


            string waypointFileName = content.WaypointFileName;

            if (!String.IsNullOrEmpty(waypointFileName))
            {
                if (!IsPathInsideDirectory(unzipDirectory, waypointFileName))
                {
                    throw new InvalidDataException();
                }

                StringBuilder sbWaypointFIleName = new StringBuilder(unzipDirectory);
                sbWaypointFIleName.Append(Path.DirectorySeparatorChar);
                sbWaypointFIleName.Append(content.WaypointFileName);

                waypoints = WaypointFileReader.ReadWaypoints(sbWaypointFIleName.ToString());
            }

            return new ReadOnlyCollection<Waypoint>(waypoints);
        }

        /// <summary>
        /// Converts an NMEA-style ddmm.mmm value with an optional hemisphere letter to decimal
        /// degrees. S and W become a minus sign, and NumberStyles.Any accepts it even as a trailing
        /// sign. N and E are removed, which also keeps E from being read as an exponent. Example:
        /// "4807.038N" gives 4807.038, so degrees are 48 and the result is 48 + 7.038/60 ≈ 48.1173.
        /// "01131.000W" gives -1131, so degrees are -11 (the cast truncates toward zero) and the
        /// result is -11 + (-31/60) ≈ -11.5167.
        /// </summary>
        public static double ConvertNmeaToDegree(string positionValue)
        {
            double positionValueInDegree = 0;
            try
            {
                positionValue = positionValue.ToUpper(CultureInfo.InvariantCulture);
                positionValue = positionValue.Replace("S", "-");
                positionValue = positionValue.Replace("W", "-");
                positionValue = positionValue.Replace("N", "");
                positionValue = positionValue.Replace("E", "");

                CultureInfo inCx = CultureInfo.GetCultureInfo("en-US");
                double result;

                if (!double.TryParse(positionValue, System.Globalization.NumberStyles.Any, inCx, out result))
                {
                    // A string that does not parse returns 400 rather than throwing.
                    return 400;
                }

                int degrees = (int)(result / 100.0);
                positionValueInDegree = degrees + ((result - (degrees * 100)) / 60.0);
            }
            catch (Exception)
            {
                throw new FormatException();
            }

            return positionValueInDegree;
        }

        /// <summary>
        /// Returns true when at least one access rule row for the folder passes filterCriteria. The
        /// meaning depends on the filter: in ZipAndCopyFiles the filter matches deny rules, so true
        /// there means a matching deny rule exists.
        /// </summary>
        public static bool IsFolderWritable(string folderPath, Func<DataRow, bool> filterCriteria)
        {
            DataTable folderGroups = GetFolderGroups(folderPath);

            EnumerableRowCollection<DataRow> results = from access in folderGroups.AsEnumerable()
                                                       where filterCriteria(access)
                                                       select access;

            if (results.Count() > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lists the files directly in path that pass the filter, sorted by extension in descending
        /// order.
        /// </summary>
        internal static IEnumerable<FileInfo> FileInfo(string path, Func<FileInfo, bool> filterCriteria)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            return from f in di.GetFiles("*.*") where filterCriteria(f) orderby f.Extension descending select f;
        }

        /// <summary>
        /// Read, modify and write: the existing properties file is loaded first, so fields not set
        /// here keep their stored values. Width and Direction are cast to int, which truncates, for
        /// example 12.9 becomes 12. PositionDataExists is not written back.
        /// </summary>
        internal static void SaveMapProperties (MapPositionData mapPositionData, string mappropertiesfile)
        {
            MapProperties mapProperties = MapPropertiesFileReader.ReadMapProperties(mappropertiesfile);

            mapProperties.Latitude = mapPositionData.Latitude;
            mapProperties.Longitude = mapPositionData.Longitude;
            mapProperties.MapWidth = (int) mapPositionData.Width;
            mapProperties.Angle = (int) mapPositionData.Direction;
            mapProperties.FriendlyLatitude = mapPositionData.FriendlyLatitude;
            mapProperties.FriendlyLongitude = mapPositionData.FriendlyLongitude;

            MapPropertiesFileWriter.WriteMapProperties(mappropertiesfile, mapProperties);
        }

        internal static void ZipAndCopyFiles (string toDirectory, string ziparchiveName, string workingDirectory, bool copyUnzip)
        {
            // FileInfo.Replace moves each .img file over the .jpg file of the same name and keeps
            // a backup. Replace requires that the .jpg file already exists.
            foreach (FileInfo fi in FileInfo(workingDirectory, f => f.Name.EndsWith(".img", StringComparison.Ordinal)))
            {
               fi.Replace(fi.FullName.Replace(".img", ".jpg"), workingDirectory + Path.DirectorySeparatorChar + fi.Name.Replace(".jpg", ".map"));
            }

            foreach (FileInfo fi in FileInfo(workingDirectory, f => f.Name.EndsWith(".map", StringComparison.Ordinal)))
                fi.Delete();

            // File.Delete does nothing when the archive is missing. This step means the ZipFile
            // below always starts empty instead of adding to an old archive.
            System.IO.File.Delete(ziparchiveName);

            using (ZipFile zip = new ZipFile(ziparchiveName))
            {
                // The archive holds the working folder's contents after the renames and deletions
                // above.
                zip.AddDirectory(workingDirectory);

                zip.Save();
            }

            if (copyUnzip)
            {
                if (Directory.Exists(workingDirectory))
                {
                    // Matches deny rules that cover full control, modify or write. Contains is
                    // needed because FileSystemRights.ToString() can return combined flags such as
                    // "Modify, Synchronize".
                    Func<DataRow, bool> funcAccess = delegate (DataRow f)
                    {
                        if (f.Field<string>("AccessControlType") == "Deny")
                        {
                            if (f.Field<string>("FileSystemRights") == "FullControl" || f.Field<string>("FileSystemRights").Contains("Modify") || f.Field<string>("FileSystemRights").Contains("Write"))
                                return true;
                        }

                        return false;
                    };


                    // Copying goes ahead only when no rule for the current user or their groups
                    // denies writing to toDirectory. Otherwise an IOException is thrown.
                    if (!IsFolderWritable(toDirectory, funcAccess))
                    {
                        string subDirectoryName = Path.GetFileNameWithoutExtension(ziparchiveName);

                        // Keeps every file except .dat, .mtu and .map files for the plain copy.
                        Func<string, bool> funcExt = delegate (string f)
                        {
                            if (f.EndsWith(".dat", StringComparison.Ordinal) || f.EndsWith(".mtu", StringComparison.Ordinal) || f.EndsWith(".map", StringComparison.Ordinal))
                                return false;
                            else
                                return true;
                        };

                        string[] files = Directory.GetFiles(workingDirectory);

                        var filtered = files.Where(funcExt);

                        DirectoryInfo directoryInfo = new DirectoryInfo(toDirectory);
                        // The copy goes into a subfolder named after the archive without its
                        // extension. For example, "Site.zip" copies into toDirectory/Site, and
                        // files already there are overwritten.
                        directoryInfo.CreateSubdirectory(subDirectoryName);

                        foreach (string s in filtered)
                        {
                            string fileName = Path.GetFileName(s);

                            string destFile = Path.Combine(toDirectory+Path.DirectorySeparatorChar+subDirectoryName, fileName);
                                           
                            System.IO.File.Copy(s, destFile, true);
                        }
                    }
                    else
                    {
                            throw new IOException();
                    }
                }
                else
                {
                    throw new System.IO.DirectoryNotFoundException();
                }
            }
        }

        /// <summary>
        /// Collects the account names of the current Windows user's groups. A SystemException, for
        /// example when a SID cannot be translated, stops the loop silently, so the list may be
        /// partial or empty.
        /// </summary>
        private static List<string> GetGroups()
        {
            List<string> userGroups = new List<string>();

            try
                {
                // Get the current user's identity.
                System.Security.Principal.WindowsIdentity myIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();

                // Get the group identities that this user belongs to.
                foreach (IdentityReference group in myIdentity.Groups)
                    {
                    userGroups.Add(group.Translate(typeof(NTAccount)).ToString());
                    }
                }
            catch (SystemException)
                {
                }

            return userGroups;
        }

        /// <summary>
        /// Builds a table of the folder's explicit and inherited access rules that apply to the
        /// current user. Each row holds the identity without its domain prefix, plus the rule's
        /// control type and rights as strings.
        /// </summary>
        private static DataTable GetFolderGroups(string folderPath)
        {
            List<string> userGroups = GetGroups();

            // Create a DataTable object containing the rules. 
            DataTable rulesTable = new DataTable("FileSystemSecurity");
            rulesTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

            rulesTable.Columns.Add("Identity", typeof(string));
            rulesTable.Columns.Add("AccessControlType", typeof(string));
            rulesTable.Columns.Add("FileSystemRights", typeof(string));

            try
                {
                    // Get the ACL of this file.
                    System.Security.AccessControl.FileSecurity acl = System.IO.File.GetAccessControl(folderPath);

                    // Get the collection containing the authorization rules specified in your discretionary access control list (DACL).
                    AuthorizationRuleCollection rules = acl.GetAccessRules(true, true, typeof(NTAccount));

                    // Loop through the rules and normalize the identity values.
                    foreach (FileSystemAccessRule rule in rules)
                    {
                        DataRow accessRow = rulesTable.NewRow();

                        string username = rule.IdentityReference.Value;
                        int index = username.IndexOf('\\');  // We're interested just the username portion, not the domain  // (Or hostname for local user accounts)

                        if (index > 0)
                        {

                            // A rule is kept when its full identity, such as "BUILTIN\Users",
                            // equals one of the user's group names, or when its account part
                            // equals Environment.UserName. Identities without a backslash prefix
                            // are skipped.
                            if (userGroups.Exists(s => s == username) || username.Substring(index + 1, username.Length - index - 1) == Environment.UserName)
                            {
                                accessRow["Identity"] = username.Substring(index + 1, username.Length - index - 1);
                                accessRow["AccessControlType"] = rule.AccessControlType.ToString();
                                accessRow["FileSystemRights"] = rule.FileSystemRights.ToString();

                                rulesTable.Rows.Add(accessRow);
                            }
                        }
                    }
            }
            catch (PlatformNotSupportedException)
                {
                    // No Windows access rules on this platform: no rule denies writing.
                }
            catch (System.FieldAccessException)
                {
                    // When reading the rules fails this way, a synthetic Deny/Modify row for the
                    // current user is added. The deny filter in ZipAndCopyFiles then matches it
                    // and blocks the copy.
                    DataRow accessRow = rulesTable.NewRow();

                    accessRow["Identity"] = Environment.UserName;
                    accessRow["AccessControlType"] = "Deny";
                    accessRow["FileSystemRights"] = "Modify";

                    rulesTable.Rows.Add(accessRow);
               }

            return rulesTable;
        }

        /// <summary>
        /// Extracts every entry into unzipDirectory and overwrites existing files. Before
        /// extraction, each entry is checked to stay inside the target folder. Any exception,
        /// including a failed check or a corrupt archive, is rethrown as a new InvalidDataException
        /// without the original error.
        /// </summary>
        private static void Unzip(string zipDirectory, string unzipDirectory)
        {
            try
            {
                using (ZipFile zip = new ZipFile(zipDirectory))
                {
                    foreach (ZipEntry e in zip)
                    {
                        if (!IsPathInsideDirectory(unzipDirectory, e.FileName))
                        {
                            throw new InvalidDataException();
                        }

                        e.Extract(unzipDirectory, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
            }
            catch (Exception)
            {
                throw new System.IO.InvalidDataException();
            }
        }

        /// <summary>
        /// GetFullPath resolves ".." segments, and Path.Combine returns fileName itself when it is
        /// rooted, so both relative and absolute names are checked. Both paths get a trailing
        /// separator, so "/tmp/a" does not accept "/tmp/ab". Example: base "/tmp/Unziped/x" and
        /// name "../y" give "/tmp/Unziped/y/", which does not start with "/tmp/Unziped/x/", so the
        /// result is false. The comparison ignores case.
        /// </summary>
        private static bool IsPathInsideDirectory(string baseDirectory, string fileName)
        {
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string basePath = Path.GetFullPath(baseDirectory).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName)).TrimEnd(separators) + Path.DirectorySeparatorChar;

            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
