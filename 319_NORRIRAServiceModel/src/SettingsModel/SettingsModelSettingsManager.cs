/*
 * Keeps the settings type of each service in a child Unity container, resolves settings singletons
 * with a shared settings store injected, and hands callers the facades those singletons create.
 * RegisterSettings must run before GetSettings, AllSettings, ResolveConverters or TryDeserialize
 * can find anything, since it registers each settings instance under its TypeIdentity, along with
 * the converter type of each factory. Serialization goes through
 * SettingsParametersContainerSerializer.Current: TryDeserialize first reads the container's type
 * identity and uses it to pick the ISettings that parses the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Core.IO;
using NORRIRA.Core.Reflection;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceModel.SettingsModel
{
    internal class SettingsModelSettingsManager
        : IServiceSettingsManagerInternal, IServiceSettingsSetSerialization, IServiceSettingsManager
    {
        /// <summary>
        /// Maps each service to the last settings type registered for it; only concrete subclasses
        /// of the generic settings base are added.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, Type> settingsBaseTypes;

        private readonly IUnityContainer container;
        private readonly ISettingsStore store;

        public SettingsModelSettingsManager(IUnityContainer container)
        {
            settingsBaseTypes = new Dictionary<ServiceIdentity, Type>();
            // Registrations go into a child container, so they do not land in the container passed
            // in.
            this.container = container.CreateChildContainer();
            // A store registered under this name wins; otherwise a default ServiceSettingsStore is
            // used, and this one store is passed as a dependency override whenever
            // RegisterSettings and GetSettings resolve settings.
            store = this.container.ResolveSafe<ISettingsStore>("SETTINGS_STORE_NAME") ?? new ServiceSettingsStore();
        }

        public Type SettingsBaseType { get { return typeof(BaseServiceSettings<>); } }

        public void RegisterSettings(ServiceIdentity serviceIdentity, Type type)
        {
            // Abstract types and types not derived from BaseServiceSettings<> are ignored without
            // error.
            if (type.IsSubclassOfRawGeneric(SettingsBaseType) && !type.IsAbstract)
            {
                settingsBaseTypes[serviceIdentity] = type;
                var settings = container.ResolveSafe(type, new DependencyOverride(typeof(ISettingsStore), store));
                var settingsModelSettings = settings as ISettings;
                var settingsFactory = settings as IServiceSettingsFactory;

                // Only instances implementing ISettings are registered, under their TypeIdentity
                // as name, as the concrete type, ISettings and IServiceSettings, so each later
                // lookup by that name returns this same object.
                if (settings != null && settingsModelSettings != null)
                {
                    container.RegisterInstance(type, settingsModelSettings.TypeIdentity, settings);
                    container.RegisterInstance(typeof (ISettings), settingsModelSettings.TypeIdentity, settings);
                    container.RegisterInstance(typeof (IServiceSettings), settingsModelSettings.TypeIdentity, settings);
                }

                if (settingsFactory != null)
                {
                    var converterType = settingsFactory.ConverterType;

                    if (converterType != null)
                    {
                        // Converters are registered under their type name, so ResolveConverters
                        // yields one per distinct name, and two converter types with the same Name
                        // replace each other.
                        container.RegisterType(typeof (IServiceSettingsConverter), converterType, converterType.Name);
                    }
                }
            }
        }

        public void RegisterSettings(ServiceAttribute attribute)
        {
            RegisterSettings(attribute.ServiceIdentity, attribute.SettingsType);
        }

        public void RegisterSettings<TSettings>(ServiceIdentity serviceIdentity)
            where TSettings : IServiceSettings
        {
            RegisterSettings(serviceIdentity, typeof(TSettings));
        }

        public bool HasSettingsForService(ServiceIdentity serviceIdentity)
        {
            // True only after a RegisterSettings call for this service that passed the type
            // checks.
            return settingsBaseTypes.ContainsKey(serviceIdentity);
        }

        public IEnumerable<IServiceSettingsConverter> ResolveConverters()
        {
            return container.ResolveAllSafe<IServiceSettingsConverter>();
        }

        public IEnumerable<IServiceSettings> GetSettings(Type settingsType, ISettingsValueProvider supportedValuesProvider = null)
        {
            var result = new List<IServiceSettings>();

            IEnumerable<object> instances;
            // ResolveAll returns the named registrations, which here are the instances
            // RegisterSettings stored under their TypeIdentity.
            if ((instances = container.ResolveAll(settingsType, new DependencyOverride(typeof(ISettingsStore), store))) != null)
            {
                // The cast throws if any resolved instance is not an IServiceSettings.
                result = WrapSettings<IServiceSettings>(instances.Cast<IServiceSettings>(), supportedValuesProvider).ToList();
            }

            return result;
        }

        public IEnumerable<IServiceSettings> GetSettings<TSettings>(ISettingsValueProvider supportedValuesProvider = null)
            where TSettings : IServiceSettings
        {
            return WrapSettings(
                container.ResolveAllSafe<TSettings>(
                    new DependencyOverride(typeof(ISettingsStore), store)),
                    supportedValuesProvider).ToList();
        }

        public IEnumerable<IServiceSettings> GetSettings(ServiceIdentity serviceIdentity, ISettingsValueProvider supportedValuesProvider = null)
        {
            var result = new List<IServiceSettings>();

            Type settingsType;
            // An unregistered service yields an empty list, not null.
            if (settingsBaseTypes.TryGetValue(serviceIdentity, out settingsType))
            {
                IEnumerable<object> instances;
                if ((instances = container.ResolveAll(settingsType, new DependencyOverride(typeof(ISettingsStore), store))) != null)
                {
                    result = WrapSettings<IServiceSettings>(instances.Cast<IServiceSettings>(), supportedValuesProvider).ToList();
                }
            }
            return result;
        }

        public IEnumerable<IServiceSettings> AllSettings
        {
            get
            {
                // No values provider is attached, and the sequence is lazy, so facades are created
                // anew on each enumeration.
                return WrapSettings(container.ResolveAllSafe<IServiceSettings>(), null);
            }
        }

        public void TriggerReload(Type settingsBaseType)
        {
            // Reloads each BaseServiceSettingsFacade among the facades of all registered settings.
            foreach (var facade in AllSettings.OfType<BaseServiceSettingsFacade>())
            {
                facade.Load();
            }
        }

        public bool TrySerialize(IServiceSettingsSet set, out string result)
        {
            // The result stays empty on every failure path.
            result = string.Empty;

            // Only sets derived from BaseServiceSettingsParameters can be serialized; any other
            // set returns false without reaching the serializer.
            var parametersSet = set as BaseServiceSettingsParameters;
            if (parametersSet == null)
            {
                return false;
            }

            try
            {
                result = parametersSet.Serialize(SettingsParametersContainerSerializer.Current);
                return true;
            }
            catch (SerializationException)
            {
                return false;
            }
        }

        public bool TryDeserialize(string set, out IServiceSettingsSet result)
        {
            result = null;

            var settingsTypeIdentity = string.Empty;

            try
            {
                using (var reader = new StringReader(set))
                {
                    // Reads only the type identity from the container, which decides which
                    // settings instance parses the full string.
                    settingsTypeIdentity = SettingsParametersContainerSerializer.Current.GetContainerTypeIdentity(reader);
                }
            }
            catch (SerializationException)
            {
                // empty set? just continue
            }
            catch (ArgumentException)
            {
                // empty set? just continue
            }

            // Input that could not be read, or that names no type, returns false here.
            if (string.IsNullOrEmpty(settingsTypeIdentity))
            {
                return false;
            }

            // The identity is the registration name used in RegisterSettings, so only settings
            // registered through this manager can deserialize the set.
            var settings = container.ResolveSafe<ISettings>(settingsTypeIdentity);

            SettingsParameters parameters;
            if (settings != null && settings.TryDeserializeParameterSet(set, SettingsParametersContainerSerializer.Current, out parameters))
            {
                // The cast throws if the parsed parameters do not implement IServiceSettingsSet.
                result = (IServiceSettingsSet)parameters;
                return true;
            }

            return false;
        }

        private static IEnumerable<IServiceSettings> WrapSettings<TSettings>(IEnumerable<TSettings> singletonInstances, ISettingsValueProvider supportedValuesProvider)
            where TSettings : IServiceSettings
        {
            // Instances not implementing IServiceSettingsFactory are dropped; each remaining one
            // contributes the facade it creates, with the given values provider, possibly null,
            // attached.
            return singletonInstances
                .Select(s => new
                {
                    settings = s,
                    factory = s as IServiceSettingsFactory
                })
                .Where(a => a.factory != null)
                .Select(a => a.factory.CreateFacade().WithSupportedValuesProvider(supportedValuesProvider));
        }
    }
}
