namespace NORRIRA.SettingsManager
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;

    using NORRIRA.Configuration;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel.SettingsModel;
    using NORRIRA.ServiceModel.SettingsUpgrade;

    /// <summary>
    /// The class is responsible for storing the settings.
    /// </summary>
    public sealed class SettingsStorage
    {
        #region Constants and Fields

        /// <summary>
        /// Singleton instance of the settings storage
        /// </summary>
        private static readonly SettingsStorage SingeltonInstance = new SettingsStorage();

        /// <summary>
        /// The service manager.
        /// </summary>
        private IServiceManager serviceManager;

        /// <summary>
        /// A reference to settings upgrader to use.
        /// </summary>
        private ISettingsUpgrader settingsUpgrader;

        /// <summary>
        /// Cache of loaded root settings.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, List<PersistentSettingsSet>> rootCache;

        /// <summary>
        /// Give the ServiceManager a short time to load before retrying.
        /// </summary>
        private const int RootSetTimeout = 200;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsStorage"/> class. 
        /// </summary>
        private SettingsStorage()
        {
            this.rootCache = new Dictionary<ServiceIdentity, List<PersistentSettingsSet>>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets Instance.
        /// </summary>
        public static SettingsStorage Instance
        {
            get
            {
                return SingeltonInstance;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the root cache.
        /// </summary>
        internal Dictionary<ServiceIdentity, List<PersistentSettingsSet>> RootCache
        {
            get
            {
                return this.rootCache;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a service manager has been registered.
        /// </summary>
        internal bool HasServiceManager
        {
            get
            {
                return this.serviceManager != null;
            }
        }

        /// <summary>
        /// Gets the settings storage.
        /// </summary>
        public IServiceSettingsSetSerialization SettingsManager
        {
            get
            {
                return (IServiceSettingsSetSerialization)this.serviceManager.SettingsManager;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a true/false statement that tells if this set exists or not.
        /// </summary>
        /// <param name="serviceIdentity">
        /// The service Identity.
        /// </param>
        /// <returns>
        /// True if the set exists; false otherwise.
        /// </returns>
        public bool HasRootSettings(ServiceIdentity serviceIdentity)
        {
            var settingsCollection = this.GetRootSettingsSet(serviceIdentity);
            return settingsCollection != null && settingsCollection.Any();
        }

        /// <summary>
        /// Returns a true/false statement that tells if this set exists or not.
        /// </summary>
        /// <param name="setIdentity">
        /// The Identity of the set to check.
        /// </param>
        /// <param name="serviceIdentity">
        /// The service Identity.
        /// </param>
        /// <returns>
        /// True if the set exists; false otherwise.
        /// </returns>
        public bool HasSet(Guid setIdentity, ServiceIdentity serviceIdentity)
        {
            var result = false;

            if (this.serviceManager != null)
            {
                var settingsCollection = this.GetRootSettingsSet(serviceIdentity);
                if (settingsCollection == null)
                {
                    return false;
                }

                try
                {
                    result = settingsCollection.Any(r => r.HasSet(setIdentity));
                }
                catch (ConfigurationErrorsException ce)
                {
                    Tracer.Write(TraceCategory.Settings, TraceEventType.Error, "{0}", ce.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Removes a set from storage.
        /// </summary>
        /// <param name="setIdentity">
        /// The identity of the set.
        /// </param>
        /// <param name="serviceIdentity">
        /// The service identity
        /// </param>
        public void RemoveSet(Guid setIdentity, ServiceIdentity serviceIdentity)
        {
            if (this.serviceManager != null)
            {
                var settingsCollections = this.GetRootSettingsSet(serviceIdentity);
                if (settingsCollections != null)
                {
                    settingsCollections.ForEach(
                        r =>
                        {
                            r.RemoveSet(setIdentity);
                            r.Save();
                        });
                }
            }
        }

        /// <summary>
        /// Add a set to the root settings.
        /// </summary>
        /// <param name="setIdentity">
        /// The set identity to add to the root.
        /// </param>
        /// <param name="setType">
        /// The type of the child set to add.
        /// </param>
        /// <param name="serviceIdentity">
        /// Identity of service to add the set to.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// If the Root set is not opened.
        /// </exception>
        public void AddSet(Guid setIdentity, string setType, ServiceIdentity serviceIdentity)
        {
            if (this.serviceManager != null)
            {
                var rootSet = this.GetRootSettingsSet(serviceIdentity).FirstOrDefault(
                    s => s.GetType().ToString().Equals(setType, StringComparison.OrdinalIgnoreCase));
                
                if (rootSet == null)
                {
                    throw new InvalidOperationException(
                        string.Format(
                            CultureInfo.CurrentCulture, Properties.Resources.RootSetException, serviceIdentity, setType));
                }

                rootSet.ImportSet(setIdentity);
            }
        }

        /// <summary>
        /// Get the name of the service with the specified serviceIdentity.
        /// </summary>
        /// <param name="serviceIdentity">
        /// The service to get the name for.
        /// </param>
        /// <returns>
        /// Name of the service.
        /// </returns>
        public string GetServiceName(ServiceIdentity serviceIdentity)
        {
            var downloadTask = string.Empty;
            if (this.serviceManager != null)
            {
                downloadTask = this.serviceManager.GetServiceName(serviceIdentity);
            }

            return downloadTask;
        }

        /// <summary>
        /// Performs a settings upgrade on the subset of available services corresponding to the list of service identities.
        /// </summary>
        /// <param name="identities">
        /// A subset of identities of the services to upgrade settings on.
        /// </param>
        /// <returns>
        /// A task for the overall upgrade process.
        /// </returns>
        public async Task PerformUpgradeAsync(IEnumerable<ServiceIdentity> identities)
        {
            await Task.Run(() => this.settingsUpgrader.UpgradeSettings((IServiceSettingsManager)this.SettingsManager, identities, true));
        }

        /// <summary>
        /// Clears the root cache.
        /// </summary>
        public void ClearRootCache()
        {
            this.RootCache.Clear();
        }

        /// <summary>
        /// Provides a reference to the service manager, giving this object access to data related to all services.
        /// </summary>
        /// <param name="manager">
        /// A reference to the service manager.
        /// </param>
        public void RegisterServiceManager(IServiceManager manager)
        {
            this.serviceManager = manager;
        }

        /// <summary>
        /// Provides a reference to the settings upgrader, giving this object access to the corresponding implementation.
        /// </summary>
        /// <param name="upgrader">
        /// A reference to the settings upgrader.
        /// </param>
        public void RegisterUpgrader(ISettingsUpgrader upgrader)
        {
            this.settingsUpgrader = upgrader;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a settings set.
        /// </summary>
        /// <param name="serviceIdentity">
        /// The service Identity.
        /// </param>
        /// <returns>
        /// The root settings set or null if it does not exist.
        /// </returns>
        private List<PersistentSettingsSet> GetRootSettingsSet(ServiceIdentity serviceIdentity)
        {
            List<PersistentSettingsSet> settingsResult = null;

            // Get the value from cache when possible.
            if (this.rootCache != null &&
                this.rootCache.ContainsKey(serviceIdentity) && this.rootCache[serviceIdentity] != null)
            {
                settingsResult = this.rootCache[serviceIdentity];

                // Reload the cached sets.
                settingsResult.ForEach(r => r.Reload());
            }
            else if (this.rootCache != null && this.serviceManager != null)
            {
                var completed = false;
                for (var tries = 0; tries < 5 && !completed; ++tries)
                {
                    try
                    {
                        var providers = this.serviceManager.SettingsManager.GetSettings(serviceIdentity, null);

                        settingsResult = providers.OfType<PersistentSettingsSet>().ToList();

                        if (settingsResult != null)
                        {
                            if (this.rootCache.ContainsKey(serviceIdentity))
                            {
                                this.rootCache[serviceIdentity] = settingsResult;
                            }
                            else
                            {
                                this.rootCache.Add(serviceIdentity, settingsResult);
                            }
                        }

                        completed = true;
                    }
                    catch (TargetInvocationException x)
                    {
                        Tracer.Write(TraceCategory.Settings, TraceEventType.Error, x.Message);

                        // Give the service manager a short time to load before retrying.
                        Thread.Sleep(RootSetTimeout);
                    }
                }

                if (!completed)
                {
                    // Show error message.
                    MessageHelper.ShowInformation(Properties.Resources.RootSetLockedCaption, Properties.Resources.RootSetLockedMessage);
                }
            }

            return settingsResult;
        }
        #endregion
    }
}
