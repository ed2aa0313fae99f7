namespace NORRIRA.SettingsManager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a settings item of the settings model: one set in a file of its own
    /// (<see cref="Constants.AsConf"/>), its text serialized by the service settings manager.
    /// </summary>
    /// <remarks>
    /// The file is &lt;SettingsSet Identity Name ServiceIdentity TypeIdentity&gt; with the serialized set as its text.
    /// </remarks>
    public class SettingsModelSettingsItem : SettingsItem
    {
        private const string SetElement = "SettingsSet";

        /// <summary>
        /// The full path of the set file.
        /// </summary>
        private readonly string file;

        private SettingsModelSettingsItem(Guid identity, string name, ServiceIdentity serviceIdentity, string type, string file)
            : base(identity, name, serviceIdentity, type)
        {
            this.file = file;
        }

        /// <summary>
        /// Verify if item is registered with its service's settings.
        /// </summary>
        public override bool IsRegistered
        {
            get
            {
                IServiceSettingsSet set;
                return SettingsStorage.Instance.HasServiceManager
                    && SettingsStorage.Instance.SettingsManager.GetSettings(this.ServiceIdentity).Any(s => s.TryGetSet(this.Identity, out set));
            }
        }

        /// <summary>
        /// Creates the <see cref="SettingsModelSettingsItem"/> items from the set files in a folder.
        /// </summary>
        /// <param name="sourceFolder">The source folder.</param>
        /// <returns>An enumerable collection of <see cref="SettingsItem"/></returns>
        internal static Task<IEnumerable<SettingsItem>> CreateItemsAsync(string sourceFolder)
        {
            return Task.Run<IEnumerable<SettingsItem>>(() =>
            {
                var items = new List<SettingsItem>();

                foreach (string path in Directory.GetFiles(sourceFolder, "*" + Constants.AsConf))
                {
                    try
                    {
                        XElement root = XDocument.Load(path).Root;
                        ServiceIdentity serviceIdentity;

                        if (root == null || root.Name != SetElement
                            || !Enum.TryParse((string)root.Attribute("ServiceIdentity"), out serviceIdentity))
                        {
                            continue;
                        }

                        var identity = (Guid)root.Attribute("Identity");

                        if (items.All(i => i.Identity != identity))
                        {
                            items.Add(new SettingsModelSettingsItem(identity, (string)root.Attribute("Name"), serviceIdentity, (string)root.Attribute("TypeIdentity"), path));
                        }
                    }
                    catch (XmlException ex)
                    {
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Error, ex.Message);
                    }
                    catch (FormatException ex)
                    {
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Error, ex.Message);
                    }
                    catch (IOException ex)
                    {
                        Tracer.Write(TraceCategory.Catch, TraceEventType.Error, ex.Message);
                    }
                }

                return items;
            });
        }

        public override bool Exists(string folder)
        {
            return File.Exists(Path.Combine(folder, Path.GetFileName(this.file)));
        }

        /// <summary>
        /// Deletes the set file.
        /// </summary>
        public override Task DeleteAsync()
        {
            return Task.Run(() =>
            {
                try
                {
                    File.Delete(this.file);
                }
                catch (IOException ex)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                }
                catch (UnauthorizedAccessException ex)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                }
            });
        }

        /// <summary>
        /// Adds the set in the file to its service's settings, replacing a set of the same identity.
        /// </summary>
        protected override Task RegisterAsync()
        {
            return Task.Run(() =>
            {
                if (!SettingsStorage.Instance.HasServiceManager)
                {
                    return;
                }

                var manager = SettingsStorage.Instance.SettingsManager;
                IServiceSettingsSet set;

                if (manager.TryDeserialize(XDocument.Load(this.file).Root.Value, out set))
                {
                    var settings = manager.GetSettings(this.ServiceIdentity).FirstOrDefault();

                    if (settings == null || !settings.TryAddSet(set, true))
                    {
                        throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.RootSetException, this.ServiceIdentity, this.SetType));
                    }
                }
            });
        }

        /// <summary>
        /// Copy the set file to the destination.
        /// </summary>
        protected override Task<bool> CopyToAsync(string destination)
        {
            return Task.Run(() =>
            {
                if (!Directory.Exists(destination))
                {
                    return false;
                }

                try
                {
                    File.Copy(this.file, Path.Combine(destination, Path.GetFileName(this.file)), true);
                    return true;
                }
                catch (IOException ex)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                }
                catch (UnauthorizedAccessException ex)
                {
                    Tracer.Write(TraceCategory.Catch, TraceEventType.Critical, ex.Message);
                }

                return false;
            });
        }
    }
}
