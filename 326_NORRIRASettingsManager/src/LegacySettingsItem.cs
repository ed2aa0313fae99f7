/*
 * Turns legacy per-set XML configuration files into settings items that can be registered, copied,
 * checked and deleted. CreateItemsAsync scans a folder for files named by a GUID. For each one,
 * CreateSettingsItem reads the set's Id, Name and service type through LoadXmlDocument, and a file
 * that cannot yield both an identity and a service is skipped. Each item keeps the full path of
 * its file; Exists, CopyToAsync and DeleteAsync act on that path. RegisterAsync, IsRegistered and
 * RemoveDuplicateVoiceSettings tie the item to the shared SettingsStorage instance and to the
 * service's ".Default" file in the same folder.
 */
namespace NORRIRA.SettingsManager
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Xml;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.SettingsManager.Properties;

    /// <summary>
    /// Represents a settings item loaded from V3 or V4 settings
    /// </summary>
    public class LegacySettingsItem : SettingsItem
    {
        #region Fields

        /// <summary>
        /// The config file filter
        /// </summary>
        private const string ConfigFilter = "*.config";

        /// <summary>
        /// Represents a Guid within a string.
        /// </summary>
        /// <remarks>
        /// (8 hex digits, a dash, 4 hex digits, a dash, 4 hex digits, a dash, 4 hex digits, a dash, 12 more hex digits)
        /// </remarks>
        private const string GuidPattern = @"[a-zA-Z0-9]{8}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{12}";

        /// <summary>
        /// The default suffix.
        /// </summary>
        private const string DefaultSuffix = ".Default";

        /// <summary>
        /// The config suffix.
        /// </summary>
        private const string ConfigSuffix = ".config";

        /// <summary>
        /// Regex for service pattern.
        /// </summary>
        private const string ServicePattern = @"(?<Type>NORRIRA\.((Services|Equipment\..*)|ServiceModel)\.Settings\.(?<ServiceName>[a-zA-Z0-9]+)Settings).*";
        
        /// <summary>
        /// The constant string for name of default collection.
        /// </summary>
        private const string NoNameSettingsSet = "No Name";

        /// <summary>
        /// The full path of settings file
        /// </summary>
        private readonly string file;
        #endregion Fields

        /// <summary>
        /// Creates the <see cref="LegacySettingsItem"/> items
        /// from configuration files in V3/V4 settings folder
        /// </summary>
        /// <param name="sourceFolder">The source folder.</param>
        /// <returns>An enumerable collection of <see cref="SettingsItem"/></returns>
        internal static async Task<IEnumerable<SettingsItem>> CreateItemsAsync(string sourceFolder)
        {
            // Runs the folder scan and parsing on a worker thread, so every file read and retry
            // sleep in LoadXmlDocument stays off the caller's thread.
            return await Task<IEnumerable<SettingsItem>>.Run(() =>
            {
                List<SettingsItem> items = new List<SettingsItem>
                    ();

                DirectoryInfo directory = new DirectoryInfo(sourceFolder);
                // GetFiles without a search option looks only at the top level of the folder, not
                // at subfolders.
                FileInfo[] files = directory.GetFiles(ConfigFilter);

                foreach (FileInfo file in files)
                {
                    // Takes the first GUID-shaped run in the file name; a name with no such run is
                    // not treated as a settings set.
                    Match match = Regex.Match(file.Name, GuidPattern, RegexOptions.IgnoreCase);
                    if (!match.Success)
                    {
                        continue;
                    }

                    Guid id = Guid.Parse(match.Value);

                    // Compares the file-name GUID with items already built, whose Identity came
                    // from each file's own Id node; a later file with a GUID already present is
                    // skipped, so the first file in enumeration order wins.
                    if (items.Any(i => i.Identity == id))
                    {
                        continue;
                    }

                    // The GUID must sit directly before the extension, e.g. "Alpha.<guid>.config"
                    // passes, while "<guid>.backup.config" is skipped.
                    if (!file.FullName.EndsWith(match.Value + ConfigSuffix, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // Only InvalidOperationException is caught, which is what CreateSettingsItem
                    // throws when a file lacks a usable Id or service; such a file is traced and
                    // left out of the result.
                    try
                    {
                        items.Add(LegacySettingsItem.CreateSettingsItem(file.FullName));
                    }
                    catch (InvalidOperationException ex)
                    {
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Error, ex.Message);
                    }
                }

                // An empty list is returned when the folder has no matching files or none of them
                // parse.
                return items;
            });
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacySettingsItem"/> class.
        /// </summary>
        /// <param name="identity">The unique identity</param>
        /// <param name="name">The name.</param>
        /// <param name="serviceIdentity">The service identity.</param>
        /// <param name="type">The set type.</param>
        /// <param name="file">The file.</param>
        private LegacySettingsItem(Guid identity, string name, ServiceIdentity serviceIdentity, string type, string file)
            : base(identity, name, serviceIdentity, type)
        {
            // The path is the only state this class adds; Exists, CopyToAsync, DeleteAsync and
            // IsRegistered all derive their work from it.
            this.file = file;
        }

        #region Methods
        /// <summary>
        /// Verify if the settings item is exportable to
        /// a destination folder
        /// </summary>
        /// <param name="folder">The destination folder</param>
        /// <returns>
        /// True if the file already exists in destination folder,
        /// otherwise false
        /// </returns>
        public override bool Exists(string folder)
        {
            // Only the file name is kept, so the check asks whether a copy with the same name
            // already sits in the target folder, which is where CopyToAsync would write it.
            string fileName = Path.GetFileName(this.file);
            string destination = Path.Combine(folder, fileName);
            return File.Exists(destination);
        }

        /// <summary>
        /// Deletes the legacy settings file.
        /// </summary>
        public override Task DeleteAsync()
        {
            return Task.Run(() =>
            {
                // A missing file makes the whole call a no-op, including the storage update below.
                if (File.Exists(this.file))
                {
                    // Only sets whose file lies under the user configuration path are also removed
                    // from SettingsStorage; files elsewhere are just deleted from disk.
                    if (this.file.StartsWith(FileLocator.Instance.UserConfigPath))
                    {
                        // The storage entry is removed before the delete is tried, so a failed
                        // delete below still leaves the set removed from storage.
                        SettingsStorage.Instance.RemoveSet(this.Identity, this.ServiceIdentity);
                    }

                    try
                    {
                        File.Delete(this.file);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        // Every failure is shown to the user and traced, then swallowed; the
                        // returned task completes normally whether or not the file was deleted.
                        MessageHelper.ShowError(Resources.ErrorCaption, Resources.UnauthorizedAccessErrorMessage);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (ArgumentException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (PathTooLongException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (DirectoryNotFoundException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (FileNotFoundException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (NotSupportedException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                }
            });
        }

        /// <summary>
        /// Registers the default set in this item
        /// as a root set for the corresponding service.
        /// </summary>
        protected override Task RegisterAsync()
        {
            return Task.Run(() =>
            {
                // Registers only when the service already has root settings and this set's
                // identity is not yet among them, so repeated calls do not add the set twice.
                if (SettingsStorage.Instance.HasRootSettings(this.ServiceIdentity)
                    && !SettingsStorage.Instance.HasSet(this.Identity, this.ServiceIdentity))
                {
                    SettingsStorage.Instance.AddSet(this.Identity, this.SetType, this.ServiceIdentity);
                    // Runs after AddSet so the just-added set is present and, being this item's
                    // identity, is the one kept when duplicates are pruned.
                    this.RemoveDuplicateVoiceSettings();
                }
            });
        }
        
        /// <summary>
        /// Copy the  file to the destination.
        /// </summary>
        /// <param name="destination">The destination.</param>
        /// <returns>true if success, otherwise false.</returns>
        protected override Task<bool> CopyToAsync(string destination)
        {
            return Task.Run(() =>
            {
                // Stays false when the destination folder is missing or any copy error is caught,
                // so callers can tell a failed copy from a successful one.
                bool success = false;

                // The destination folder is not created here; a missing folder simply yields
                // false.
                if (Directory.Exists(destination))
                {
                    try
                    {
                        string fileName = Path.GetFileName(this.file);
                        string newFile = Path.Combine(destination, fileName);

                        // Overwrite is true, so an existing file of the same name in the
                        // destination is replaced; Exists lets callers check for that first.
                        File.Copy(this.file, newFile, true);
                        success = true;
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        // Errors are shown to the user and traced rather than rethrown; the task
                        // still returns false.
                        MessageHelper.ShowError(Resources.ErrorCaption, Resources.UnauthorizedAccessErrorMessage);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (ArgumentException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (PathTooLongException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (DirectoryNotFoundException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (FileNotFoundException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (IOException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                    catch (NotSupportedException ex)
                    {
                        MessageHelper.ShowError(Resources.ErrorCaption, ex.Message);
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                    }
                }

                return success;
            });
        }

        /// <summary>
        /// Creates a <see cref="SettingsItem"/> from an XML document
        /// </summary>
        /// <param name="file">The full path to file</param>
        /// <returns>A <see cref="SettingsItem"/> instance</returns>
        private static SettingsItem CreateSettingsItem(string file)
        {
            // Default display name used when the file has no "Name" entry; it has the same text as
            // NoNameSettingsSet.
            string defaultName = "No Name";
            Guid guid = Guid.Empty;
            ServiceIdentity serviceId = ServiceIdentity.None;
            string setType = string.Empty;
            
            // A null document, from a missing file or five failed loads, leaves guid empty, so the
            // check at the end throws.
            XmlDocument defaultDoc = LoadXmlDocument(file);

            if (defaultDoc != null)
            {
                // Settings entries are expected as children of the first element under
                // /configuration, whose element name carries the settings type.
                XmlNode rootNode = defaultDoc.SelectSingleNode("/configuration").FirstChild;

                foreach (XmlNode childNode in rootNode.ChildNodes)
                {
                    // Each child is read as a name/value pair: its "name" attribute picks the
                    // setting and its "value" child element holds the text.
                    if (childNode.Attributes["name"].Value == "Name")
                    {
                        defaultName = childNode["value"].InnerText;
                    }

                    // Matches the section element's name, not the child, so the result is the same
                    // on every pass; e.g. "NORRIRA.Services.Settings.AlphaSettings" gives Type
                    // equal to the whole name and ServiceName "Alpha".
                    Match match = Regex.Match(rootNode.Name, ServicePattern, RegexOptions.IgnoreCase);
                    if (match.Success)
                    {
                        string setName = match.Groups["ServiceName"].Value;
                        setType = match.Groups["Type"].Value;
                        // First tries the service name as an exact enum member name; the fallbacks
                        // below run only when that fails.
                        if (!Enum.TryParse(setName, out serviceId))
                        {
                            try
                            {
                                serviceId = ServiceIdentity.None;

                                // Not only for backwards compatibility
                                // but also because the designers of the configuration
                                // system did not get the whole regex part of the file path.
                                if (setName.Contains("IS"))
                                {
                                    string[] names = Enum.GetNames(typeof(ServiceIdentity));
                                    for (int j = 0; j < names.Length; j++)
                                    {
                                        string name = names[j];
                                        if (setName.StartsWith(name, StringComparison.OrdinalIgnoreCase) || setName.Replace("IS", string.Empty).StartsWith(name, StringComparison.OrdinalIgnoreCase))
                                        {
                                            serviceId = (ServiceIdentity)Enum.Parse(typeof(ServiceIdentity), name);
                                            break;
                                        }
                                    }
                                }

                                // Last fallback: looks up a type in the IS1500Settings assembly
                                // built from the service name and reads its
                                // ServiceIdentityAttribute.
                                if (serviceId == ServiceIdentity.None)
                                {
                                    // For a service name "Abc" this yields
                                    // "NORRIRA.Equipment.ISAbcSettings.ISAbcSettings".
                                    string typeInfo = string.Format(CultureInfo.InvariantCulture, @"NORRIRA.Equipment.IS{0}Settings.IS{0}Settings", setName);
                                    // CreateQualifiedName puts the type name before the assembly
                                    // name, giving "typeName, IS1500Settings" for Type.GetType.
                                    string typeName = Assembly.CreateQualifiedName("IS1500Settings", typeInfo);
                                    Type type = Type.GetType(typeName);
                                    // A type that cannot be found gives null here and leaves
                                    // serviceId as None, which later makes the file fail to parse.
                                    if (type != null)
                                    {
                                        foreach (object customAttribute in type.GetCustomAttributes(false))
                                        {
                                            ServiceIdentityAttribute attribute = customAttribute as ServiceIdentityAttribute;
                                            if (attribute != null)
                                            {
                                                // If the type carries several such attributes, the
                                                // last one returned wins.
                                                serviceId = attribute.Identity;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (TargetInvocationException)
                            {
                                // Skip this item
                            }
                            catch (TypeLoadException e)
                            {
                                // Type-loading errors are traced and swallowed; serviceId keeps
                                // whatever value it held, and the final check rejects the file if
                                // that is None.
                                Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                            }
                            catch (FileLoadException e)
                            {
                                Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                            }
                            catch (ArgumentException e)
                            {
                                Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                            }
                            catch (BadImageFormatException e)
                            {
                                Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                            }
                            catch (OverflowException e)
                            {
                                Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                            }
                        }
                    }

                    // The Id text must parse as a Guid; that parse is not inside any try block
                    // here.
                    if (childNode.Attributes["name"].Value == "Id")
                    {
                        guid = new Guid(childNode["value"].InnerText);
                    }
                }
            }

            // Both an identity and a service are required; the exception carries the file path and
            // is caught by CreateItemsAsync. Any item that passes has a non-empty set type,
            // because a service can only be resolved after ServicePattern has matched.
            if (guid.Equals(Guid.Empty) || serviceId == ServiceIdentity.None)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Resources.SettingsParseException, file));
            }

            return new LegacySettingsItem(guid, defaultName, serviceId, setType, file);
        }

        /// <summary>
        /// Gets unique identities from the default settings file.
        /// </summary>
        /// <returns>Unique identities of settings in the default settings file.</returns>
        private Collection<Guid> GetIdentitiesFromSettingsDefault()
        {
            // Returned empty when the path does not match ServicePattern, the default file is
            // missing or unreadable, or it has no SetList entry.
            Collection<Guid> ids = new Collection<Guid>();

            // The pattern is run against the full file path, so the service type comes from the
            // file name rather than the XML content.
            Match match = Regex.Match(this.file, ServicePattern, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                string fileName = match.Groups["Type"].Value;
                string directory = Path.GetDirectoryName(this.file);

                // E.g. "...\NORRIRA.Services.Settings.AlphaSettings.<guid>.config" leads to
                // "...\NORRIRA.Services.Settings.AlphaSettings.Default" in the same folder.
                string settingsFile = Path.Combine(directory, fileName + DefaultSuffix);
                XmlDocument doc = LoadXmlDocument(settingsFile);

                if (doc != null)
                {
                    XmlNode rootNode = doc.SelectSingleNode("/configuration").FirstChild;

                    foreach (XmlNode childNode in rootNode.ChildNodes)
                    {
                        if (childNode.Attributes["name"].Value == "SetList")
                        {
                            // SetList's value holds one node per set, and each of that node's
                            // children holds a GUID as its text.
                            foreach (XmlNode settingsNode in childNode["value"].ChildNodes)
                            {
                                foreach (XmlNode valueNode in settingsNode.ChildNodes)
                                {
                                    ids.Add(new Guid(valueNode.InnerText));
                                }
                            }

                            // Only the first SetList entry is read; any later one is ignored.
                            break;
                        }
                    }
                }
            }

            return ids;
        }
        #endregion

        /// <summary>
        /// Verify if item is registered in default settings file.
        /// </summary>
        /// <value>Returns true if item is registered, otherwise false.</value>
        public override bool IsRegistered
        {
            get
            {
                // Reads and parses the default file from disk on every access, so the result
                // reflects the file's current state and carries the cost of a file load each time.
                var guids = this.GetIdentitiesFromSettingsDefault();
                return guids.Contains(this.Identity);
            }
        }

        /// <summary>
        /// Removes the duplicate voice settings.
        /// </summary>
        private void RemoveDuplicateVoiceSettings()
        {
            // Pruning applies only to these two services; for any other service this method does
            // nothing.
            if (ServiceIdentity == ServiceIdentity.GenericWireless || ServiceIdentity == ServiceIdentity.TestalvoZo)
            {
                List<PersistentSettingsSet> rootList;
                // A service with no root list in the cache leaves rootList null and skips the
                // pruning.
                SettingsStorage.Instance.RootCache.TryGetValue(ServiceIdentity, out rootList);
                if (rootList != null)
                {
                    List<PersistentSettingsSet> newSetList = new List<PersistentSettingsSet>();
                    PersistentSettingsSet defaultSettingsSet = null;
                    foreach (PersistentSettingsSet rootSet in rootList)
                    {
                        if (rootSet.IsDefaultSet)
                        {
                            defaultSettingsSet = rootSet;
                            // Only the first root set flagged as default is used. From it, this
                            // collects the non-default children whose Description equals the
                            // predefined default set text, compared case-insensitively in the
                            // current culture.
                            newSetList = rootSet.SettingsSets.Where(set => !set.IsDefaultSet && string.Compare(set.Description, Resources.PredefinedDefaultSet, true, CultureInfo.CurrentCulture) == 0).ToList();
                            break;
                        }
                    }

                    // With zero or one such child nothing is removed, so a single predefined
                    // default set is always left in place.
                    if (newSetList.Count() > 1)
                    {
                        foreach (PersistentSettingsSet childSet in newSetList)
                        {
                            // Every matching child except this item's set is removed, e.g.
                            // children A, B and this set leave only this set; if this set is not
                            // among them, all of them are removed.
                            if (childSet.Identity != this.Identity && defaultSettingsSet != null)
                            {
                                defaultSettingsSet.RemoveSet(childSet.Identity);
                            }
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Loads the XML document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>XML document.</returns>
        private static XmlDocument LoadXmlDocument(string fileName)
        {
            var loaded = false;
            var retryCount = 0;
            XmlDocument doc = null;
            // One XmlDocument instance is reused across retries; each successful Load replaces any
            // earlier content.
            XmlDocument document = new XmlDocument();
            // A null resolver stops the loader from fetching external resources such as DTDs or
            // entities referenced by the file.
            document.XmlResolver = null;

            // At most five attempts are made; each caught failure counts as one attempt.
            while (!loaded && retryCount < 5)
            {
                try
                {
                    // A missing file ends the loop at once, with no retry and no sleep, and the
                    // method returns null.
                    if (File.Exists(fileName))
                    {
                        document.Load(fileName);
                        loaded = true;
                    }
                    else
                    {
                        loaded = false;
                        break;
                    }
                }
                catch (System.Xml.XmlException e)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                    retryCount++;
                }
                catch (FileNotFoundException e)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                    retryCount++;
                }
                catch (IOException e)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                    retryCount++;
                }
                catch (UnauthorizedAccessException e)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, e.ToString());
                    retryCount++;
                }

                if (!loaded)
                {
                    // Waits 500 ms between failed attempts, so five failures take about 2.5
                    // seconds before null is returned.
                    System.Threading.Thread.Sleep(500);
                }
            }

            // Only a successful load returns the document; otherwise callers receive null and must
            // handle it.
            if (loaded)
            {
                doc = document;
            }

            return doc;
        }
    }
}
