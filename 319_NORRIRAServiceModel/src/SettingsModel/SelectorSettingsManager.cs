/*
 * Routes each settings call to one of several inner settings managers, chosen either by the
 * settings type's base class or by which manager knows a service identity. Registration, lookup by
 * type and reload go to a single manager, which GetManager chooses from the settings type.
 * Converters, all settings and the identity check are combined or tested across every manager.
 * Serialization tries each manager in turn until one succeeds. The order of managers given to the
 * constructor sets the precedence whenever more than one matches.
 */
namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Core.Reflection;
    using Domain.ServiceModel;
    using IdentityRepository;

    using NORRIRA.Configuration.SettingsModel;

    internal class SelectorSettingsManager : IServiceSettingsManagerInternal, IServiceSettingsSetSerialization
    {
        private readonly List<IServiceSettingsManagerInternal> managers;

        internal SelectorSettingsManager(params IServiceSettingsManagerInternal[] managers)
        {
            // The array order is kept, and it decides which manager wins in every first-match
            // lookup below.
            this.managers = managers.Where(m => m != this).ToList();
        }

        public Type SettingsBaseType
        {
            get
            {
                return typeof(IServiceSettings);
            }
        }

        public void RegisterSettings(ServiceIdentity serviceIdentity, Type type)
        {
            // Throws ArgumentException if no manager's base type is an ancestor of the type.
            this.GetManager(type).RegisterSettings(serviceIdentity, type);
        }

        public void RegisterSettings<TSettings>(ServiceIdentity serviceIdentity)
            where TSettings : IServiceSettings
        {
            this.GetManager(typeof(TSettings)).RegisterSettings<TSettings>(serviceIdentity);
        }

        public void RegisterSettings(ServiceAttribute attribute)
        {
            this.GetManager(attribute.SettingsType).RegisterSettings(attribute);
        }

        public IEnumerable<IServiceSettingsConverter> ResolveConverters()
        {
            // Converters come back concatenated in manager order, with duplicates kept.
            return this.managers.SelectMany(mgr => mgr.ResolveConverters(), (mgr, conv) => conv);
        }

        public IEnumerable<IServiceSettings> GetSettings(Type settingsType, ISettingsValueProvider supportedValuesProvider = null)
        {
            return this.GetManager(settingsType).GetSettings(settingsType, supportedValuesProvider);
        }

        public IEnumerable<IServiceSettings> GetSettings<TSettings>(ISettingsValueProvider supportedValuesProvider = null) where TSettings : IServiceSettings
        {
            return this.GetManager(typeof(TSettings)).GetSettings<TSettings>(supportedValuesProvider);
        }

        public IEnumerable<IServiceSettings> GetSettings(ServiceIdentity serviceIdentity, ISettingsValueProvider supportedValuesProvider = null)
        {
            // The first manager that reports the identity answers. If none does, this throws
            // rather than returning an empty list.
            return this.GetManagerById(serviceIdentity).GetSettings(serviceIdentity, supportedValuesProvider);
        }

        public bool HasSettingsForService(ServiceIdentity serviceIdentity)
        {
            return this.managers.Any(m => m.HasSettingsForService(serviceIdentity));
        }

        public IEnumerable<IServiceSettings> AllSettings
        {
            get
            {
                return
                    this.managers.SelectMany(m => m.AllSettings, (m, s) => s);
            }
        }

        public void TriggerReload(Type settingsBaseType)
        {
            this.GetManager(settingsBaseType).TriggerReload(settingsBaseType);
        }

        public bool TrySerialize(IServiceSettingsSet set, out string result)
        {
            result = string.Empty;
            // Each manager is cast to IServiceSettingsSetSerialization, so a manager that lacks
            // that interface throws InvalidCastException. When every attempt fails, result holds
            // whatever the last manager wrote.
            foreach (var mgr in this.managers)
            {
                if (((IServiceSettingsSetSerialization)mgr).TrySerialize(set, out result))
                {
                    return true;
                }
            }

            return false;
        }

        public bool TryDeserialize(string set, out IServiceSettingsSet result)
        {
            result = null;
            foreach (var mgr in this.managers)
            {
                if (((IServiceSettingsSetSerialization)mgr).TryDeserialize(set, out result))
                {
                    return true;
                }
            }

            return false;
        }

        private IServiceSettingsManagerInternal GetManager(Type type)
        {
            // IsSubclassOf is strict, so a type equal to a manager's base type does not select it.
            // For example, a class derived from ServiceSettings matches a manager whose base is
            // ServiceSettings, but ServiceSettings itself does not.
            var manager = this.managers.Where(m => type.IsSubclassOf(m.SettingsBaseType)
                || type.IsSubclassOfRawGeneric(m.SettingsBaseType))
                .FirstOrDefault();

            if (manager == null)
            {
                throw new ArgumentException("Type has no corresponding settings manager.", "type");
            }

            return manager;
        }

        private IServiceSettingsManagerInternal GetManagerById(ServiceIdentity serviceIdentity)
        {
            // Uses the same first-match rule as HasSettingsForService.
            var manager = this.managers.Where(m => m.HasSettingsForService(serviceIdentity)).FirstOrDefault();

            if (manager == null)
            {
                throw new ArgumentException("Service identity has no corresponding settings manager.", "serviceIdentity");
            }

            return manager;
        }
    }
}
