/*
 * Base for domain modules that set up a Unity container. InitModule stores the container and adds
 * the extensions given at construction. It then loads a named configuration section once, if a
 * section and a container name were given, and finally calls the OnInitModule hook. ConfigFileName
 * starts as the default given to the constructor and can be changed before InitModule runs.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;

namespace NORRIRA.Domain
{    
    public abstract class DomainModule : IDomainModule
    {
        private IUnityContainer moduleContainer;

        readonly List<UnityContainerExtension> extensions;
        readonly string configurationSection;
        readonly string containerName;
        bool configurationLoaded;
        string configFileName;

        #region IDomainModule Implementation
        public void InitModule(IUnityContainer container)
        {
            moduleContainer = container;

            // Extensions are added again on each call to InitModule.
            foreach (var extension in extensions)
            {
                moduleContainer.AddExtension(extension);
            }

            try
            {
                // Loads only while configurationLoaded is false, so a load that returned false is
                // tried again on the next InitModule call.
                if (!configurationLoaded && !string.IsNullOrEmpty(configurationSection) && !string.IsNullOrEmpty(containerName))
                {
                    configurationLoaded = ConfigurationLoader.LoadConfiguration(moduleContainer, ConfigFileName, configurationSection, containerName);
                }
            }
            catch(System.TypeInitializationException ex)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Error occured during init domain module to section {0} with message {1}",
                    configurationSection, ex.ToString());                
            }

            // Runs after the extensions and any configuration are in place, so overrides can
            // resolve what those registered.
            OnInitModule(moduleContainer);
        }

        #endregion

        #region Public Properties

        public IUnityContainer Container
        {
            get
            {
             
                return moduleContainer;

            }
        }

        public string ConfigFileName
        {
            get
            {
                return configFileName;
            }
            set
            {
                configFileName = value;
            }
        }

        #endregion

        protected DomainModule(string defaultConfigFileName, string configurationSection, string containerName, params UnityContainerExtension[] extensions)
        {
            this.extensions = new List<UnityContainerExtension>();
            // These empty values are replaced a few lines later by the arguments, which may be
            // null, as the parameterless constructor passes.
            this.configurationSection = string.Empty;
            this.containerName = string.Empty;
           
            ConfigFileName = defaultConfigFileName;
            // With no extensions passed, params supplies an empty array, so nothing is added.
            this.extensions.AddRange(extensions);
            this.configurationSection = configurationSection;
            this.containerName = containerName;
        }

        /// <summary>
        /// A module without a configuration file of its own: it registers its pieces in <see cref="OnInitModule"/>.
        /// </summary>
        protected DomainModule()
            : this(null, null, null)
        {
        }

        /// <summary>
        /// Override this to register the module's own types in the container.
        /// </summary>
        protected virtual void OnInitModule(IUnityContainer container)
        {
        }
    }
}
