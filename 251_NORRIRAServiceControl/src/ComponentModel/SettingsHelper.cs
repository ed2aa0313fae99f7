using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// A helper class for settings.
    /// </summary>
    internal static class SettingsHelper
    {
        private static readonly ConcurrentDictionary<Type, ServiceSettings> Cache = new ConcurrentDictionary<Type, ServiceSettings>();
        
        /// <summary>
        /// Gets an instance of <see cref="IServiceSettings"/> from an instance of <see cref="ServiceActivity"/>.
        /// </summary>
        /// <param name="provider">An instance of <see cref="System.IServiceProvider"/> implementation where the service settings will be retrieved from.</param>
        /// <param name="activity">An instance of <see cref="ServiceActivity"/>.</param>
        /// <param name="useCache">Determines if cache should be used to retrieve or store settings.</param>
        /// <returns>An instance of <see cref="IServiceSettings"/> or null.</returns>
        public static IServiceSettings GetSettings(System.IServiceProvider provider, ServiceActivity activity, Boolean useCache = false)
        {
            if (activity == null || activity.SettingsType == null)
            {
                return null;
            }

            if (useCache && typeof(ServiceSettings).IsAssignableFrom(activity.SettingsType) && Cache.TryGetValue(activity.SettingsType, out var cachedSettings))
            {
                return cachedSettings;
            }

            var manager = provider.GetService(typeof(IServiceManager)) as IServiceManager 
                          ?? activity.Site?.GetService(typeof(IServiceManager)) as IServiceManager;

            if (manager == null)
            {
                return null;
            }

            var settingsManager = manager.SettingsManager;

            var settings = settingsManager.GetSettings(activity.SettingsType).FirstOrDefault();

            if (useCache && typeof(ServiceSettings).IsAssignableFrom(activity.SettingsType))
            {
                Cache.TryAdd(activity.SettingsType, (ServiceSettings)settings);
            }

            return settings;
        }

        /// <summary>
        /// Gets a list of available settings sets from different sources.
        /// </summary>
        /// <param name="provider">An instance of <see cref="System.IServiceProvider"/> implementation where the service settings will be retrieved from.</param>
        /// <param name="activity">An instance of <see cref="ServiceActivity"/>.</param>
        /// <param name="useCache">Determines if cache should be used to retrieve or store settings.</param>
        /// <returns>A list of <see cref="IServiceSettingsSet"/> derived instances.</returns>
        public static List<IServiceSettingsSet> GetSettingsSets(System.IServiceProvider provider, ServiceActivity activity, Boolean useCache = false)
        {
            IServiceSettings settings = GetSettings(provider, activity, useCache);

            if (settings == null)
            {
                return new List<IServiceSettingsSet>();
            }

            List<IServiceSettingsSet> settingsSets = new List<IServiceSettingsSet>();

            foreach (Guid settingsSetIdentity in settings.SettingsParameterSetsIdentities.Select(t => t.Item1))
            {
                IServiceSettingsSet settingsSet;
                if (settings.TryGetSet(settingsSetIdentity, out settingsSet))
                {
                    settingsSets.Add(settingsSet);
                }
            }

            return settingsSets;
        }
    }
}
