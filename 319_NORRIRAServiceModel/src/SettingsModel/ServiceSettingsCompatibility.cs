/*
 * Routes persisted settings properties to the converter registered for a settings type, matching
 * type names case-insensitively. The converter table is built once, on first use, from the
 * manager's ResolveConverters, so converters registered after that first access are not seen.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.SettingsModel
{
    internal class ServiceSettingsCompatibility
        : IServiceSettingsCompatibility
    {
        private readonly Lazy<Dictionary<string, IServiceSettingsConverter>> converters;

        public ServiceSettingsCompatibility(IServiceSettingsManagerInternal mgr)
        {
            converters = new Lazy<Dictionary<string, IServiceSettingsConverter>>(delegate
                {
                    var result = new Dictionary<string, IServiceSettingsConverter>();
                    foreach (var converter in mgr.ResolveConverters())
                    {
                        // Keys are upper-cased invariantly, so "Foo" and "FOO" match; a later
                        // converter with the same source type replaces an earlier one.
                        result[converter.SourceSettingsType.ToUpperInvariant()] = converter;
                    }
                    return result;
                });
        }

        #region IServiceSettingsCompatibility Members

        public BaseServiceSettingsParameters ToParameters(string settingsType, Dictionary<string, string> persistentSettingsProperties)
        {
            IServiceSettingsConverter converter;
            // An unknown settings type yields null rather than throwing.
            return !converters.Value.TryGetValue(settingsType.ToUpperInvariant(), out converter)
                       ? null
                       : converter.ToParameters(persistentSettingsProperties);
        }

        public bool AddParameters(string settingsType, Dictionary<string, string> persistentSettingsProperties)
        {
            IServiceSettingsConverter converter;
            // False when no converter matches the type; otherwise the converter's own result.
            return converters.Value.TryGetValue(settingsType.ToUpperInvariant(), out converter) &&
                   converter.AddParameters(persistentSettingsProperties);
        }

        #endregion
    }
}
