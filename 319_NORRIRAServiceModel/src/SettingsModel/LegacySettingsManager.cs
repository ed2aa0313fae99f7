namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Core.Container;
    using IdentityRepository;
    using Microsoft.Practices.Unity;

    using Settings;

    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    ///     Client-side settings manager.
    /// </summary>
    /// <remarks>
    ///     This settings manager resolves settings based on a unity container. 
    ///     For settings to be usable, they must be registered by calling <see 
    ///     cref="RegisterSettings(ServiceIdentity, Type)"/> before associated services get created.
    /// </remarks>
    internal class LegacySettingsManager : IServiceSettingsManagerInternal, IServiceSettingsSetSerialization
    {
        #region Fields
        /// <summary>
        /// A unity container in which each setting is registered by its
        /// concrete type.
        /// This is used to resolve settings by setting name.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Each setting's base type is registered by service identity. Use this to determine
        /// if a setting's base type has been registered for a service.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, Type> settingsBaseTypes;
        #endregion Fields

        #region Internals
        /// <summary>
        /// Initializes a new instance of the <see cref="LegacySettingsManager"/>
        /// class.
        /// </summary>
        /// <param name="container">The unity container that contains setting objects
        /// by setting name.</param>
        public LegacySettingsManager(IUnityContainer container)
        {
            this.settingsBaseTypes = new Dictionary<ServiceIdentity, Type>();

            // Create a child container to avoid interfering with the parent container.
            this.container = container.CreateChildContainer();
        }
        #endregion Internals

        #region IServiceSettingsManagerInternal
        /// <summary>
        /// Gets a list of settings that are of a given settings value type.
        /// </summary>
        /// <remarks>
        /// The returned list will never contain null objects.
        /// </remarks>
        /// <param name="settingsType">The base type from which settings inherit.</param>
        /// <param name="supportedValuesProvider">The supported values provider for the desired settings</param>
        /// <returns>
        /// List of settings of requested type registered in the unity container.
        /// </returns>
        public IEnumerable<IServiceSettings> GetSettings(Type settingsType, ISettingsValueProvider supportedValuesProvider = null)
        {
            var settings = new List<IServiceSettings>();
            var types = this.container.ResolveAll(settingsType);
            if (types != null)
            {
                settings = types.Cast<IServiceSettings>().ToList();
            }

            return settings;
        }

        /// <summary>
        /// Gets a list of settings that are instances of the provided type argument.
        /// </summary>
        /// <typeparam name="TSettings">The <see cref="ServiceSettings"/>
        /// implementation of settings to get.</typeparam>
        /// <remarks>
        /// The returned list will never contain null objects.
        /// </remarks>
        /// <param name="supportedValuesProvider">The supported values provider for the desired settings</param>
        /// <returns>
        /// List of settings of requested type registered in the unity container.
        /// </returns>
        public IEnumerable<IServiceSettings> GetSettings<TSettings>(ISettingsValueProvider supportedValuesProvider = null) where TSettings : IServiceSettings
        {
            return this.container.ResolveAllSafe<TSettings>().Cast<IServiceSettings>();
        }

        /// <summary>
        /// Gets a list of settings that can be applied to the service with the
        /// provided service identity.
        /// </summary>
        /// <param name="serviceIdentity">Service Identity to use for registered
        /// settings lookup.</param>
        /// <param name="supportedValuesProvider">The supported values provider for the desired settings</param>
        /// <returns>List of settings that can be applied to the service with
        /// the provided identity.</returns>
        public IEnumerable<IServiceSettings> GetSettings(ServiceIdentity serviceIdentity, ISettingsValueProvider supportedValuesProvider = null)
        {
            var settings = new List<IServiceSettings>();

            Type type;
            if (!this.settingsBaseTypes.TryGetValue(serviceIdentity, out type))
            {
                return settings;
            }

            var types = this.container.ResolveAll(type);

            if (types != null)
            {
                settings = types.Cast<IServiceSettings>().ToList();
            }

            return settings;
        }

        /// <summary>
        /// Gets all registered global settings.
        /// </summary>
        public IEnumerable<IServiceSettings> AllSettings
        {
            get
            {
                return this.container.ResolveAllSafe<IServiceSettings>();
            }
        }

        /// <summary>
        /// Registers settings with the provided service identity.
        /// </summary>
        /// <param name="serviceIdentity">Service identity to associate with the given settings.</param>
        /// <param name="type">type of type implementing ServiceSettings to register</param>
        public void RegisterSettings(ServiceIdentity serviceIdentity, Type type)
        {
            if (!this.SettingsBaseType.IsAssignableFrom(type))
            {
                return;
            }

            if (type.IsAbstract)
            {
                return;
            }

            this.settingsBaseTypes[serviceIdentity] = type;

            this.container.RegisterType(type, type, type.Name, new InjectionConstructor());
            this.container.RegisterType(typeof(IServiceSettings), type, type.Name, new InjectionConstructor());
        }

        /// <summary>
        /// Registers the the service settings type referenced in the ServiceAttribute.
        /// </summary>
        /// <param name="attribute"></param>
        public void RegisterSettings(ServiceAttribute attribute)
        {
            this.RegisterSettings(attribute.ServiceIdentity, attribute.SettingsType);
        }

        /// <summary>
        /// Registers settings with the provided service identity.
        /// </summary>
        /// <typeparam name="TSettings">The <see cref="ServiceSettings"/>
        /// implementation of settings to get.</typeparam>
        /// <param name="serviceIdentity">Service identity to associate with the given settings.</param>
        public void RegisterSettings<TSettings>(ServiceIdentity serviceIdentity)
            where TSettings : IServiceSettings
        {
            this.RegisterSettings(serviceIdentity, typeof(TSettings));
        }

        /// <summary>
        /// Gets the service settings base type.
        /// </summary>
        public Type SettingsBaseType
        {
            get
            {
                return typeof(ServiceSettings);
            }
        }

        /// <summary>
        /// Returns true if a setting base type has been registered for a service.
        /// </summary>
        /// <param name="serviceIdentity">Service identity to look up.</param>
        /// <returns>True if a settings base type has been associated with the service; otherwise false.</returns>
        public bool HasSettingsForService(ServiceIdentity serviceIdentity)
        {
            return this.settingsBaseTypes.ContainsKey(serviceIdentity);
        }

        public IEnumerable<IServiceSettingsConverter> ResolveConverters()
        {
            return Enumerable.Empty<IServiceSettingsConverter>();
        }

        public void TriggerReload(Type settingsBaseType)
        {
        }

        public bool TrySerialize(IServiceSettingsSet set, out string result)
        {
            result = string.Empty;
            return false;
        }

        public bool TryDeserialize(string set, out IServiceSettingsSet result)
        {
            result = null;
            return false;
        }
        #endregion IServiceSettingsManagerInternal
    }
}
