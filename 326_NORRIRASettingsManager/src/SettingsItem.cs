/*
 * Defines the shared shape of a settings item: an identity, name, owning service and set type
 * fixed at construction, plus abstract storage operations that each concrete item kind implements.
 * Import and export are built on those hooks: ImportAsync copies and then registers, while
 * ExportAsync only copies. Service names shown to users are looked up from SettingsStorage on
 * every read and are not stored.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Xaml;
using NORRIRA.IdentityRepository;

namespace NORRIRA.SettingsManager
{
    public abstract class SettingsItem
    {
        private string name;
        private Guid identity;
        private ServiceIdentity serviceIdentity;
        private string setType;
        
        public abstract bool Exists(string folder);
        public abstract bool IsRegistered { get; }
        public abstract Task DeleteAsync();
        protected abstract Task RegisterAsync();
        /// <summary>
        /// Returns whether the copy succeeded, and ImportAsync uses this result to decide whether
        /// registration runs.
        /// </summary>
        protected abstract Task<bool> CopyToAsync(string destination);
        public string Name
        {
            get { return name; }
            private set { name = value; }
        }
        /// <summary>
        /// Formatted with the current culture, and the service name is looked up through storage
        /// each time this is read.
        /// </summary>
        public string DisplayText
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture,
                    ".info file for {0} in {1}",
                    new object[] { Name, SettingsStorage.Instance.GetServiceName(ServiceIdentity) }
                );
            }
        }
        public string Service
        {
            get { return SettingsStorage.Instance.GetServiceName(ServiceIdentity); }
        }
        public Guid Identity
        {
            get { return identity; }
            private set
            {
                identity = value;
            }
        }
        public ServiceIdentity ServiceIdentity
        {
            get { return serviceIdentity; }
            private set
            {
                serviceIdentity = value;
            }
        }
        public string SetType
        {
            get { return setType; }
            private set {
                setType = value;
            }
        }
        /// <summary>
        /// Registration runs only after a successful copy, so a failed copy returns false without
        /// registering. An exception from RegisterAsync propagates even though the copy has already
        /// been made.
        /// </summary>
        public async Task<bool> ImportAsync(string destination)
        {
            if (await CopyToAsync(destination))
            {
                await RegisterAsync();
                return true;
            }

            return false;
        }

        public async Task<bool> ExportAsync(string destination)
        {
            return await CopyToAsync(destination);
        }
        /// <summary>
        /// The properties have private setters, so code outside this class cannot change these
        /// values after construction.
        /// </summary>
        protected SettingsItem(Guid identity, string name, ServiceIdentity serviceIdentity, string type)
        {
            Name = name;
            ServiceIdentity = serviceIdentity;
            SetType = type;
            Identity = identity;
        }

    }
}
