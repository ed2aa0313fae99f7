namespace NORRIRA.Configuration
{
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using System;
    using System.Configuration;
    using System.Security.Principal;
    
    /// <summary>
    /// This provider uses isolated storage under %appdata% per runtime assembly or user
    /// </summary>
    public sealed class PersistentSettingsProvider : PersistentSettingsProviderBase
    {
        #region methods
        /// <summary>
        /// A user scope, roaming, and local settings in Isolated Storage of the operating system, 
        /// to load the settings each time an application starts and to store the settings when the application exits.
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="properties">settings propertiy collection</param>
        /// <param name="baseValues">base setting values</param>
        /// <param name="propertyReader">property reader</param>
        /// <returns>setting values</returns>
        protected override SettingsPropertyValueCollection OnReadProperties(
            SettingsContext context, 
            SettingsPropertyCollection properties, 
            SettingsPropertyValueCollection baseValues, 
            Func<SettingsContext, SettingsPropertyCollection, SettingsPropertyValueCollection> propertyReader)
        {
            context.Add(SettingsManager.UserSettingsKey, ConfigurationUserLevel.PerUserRoamingAndLocal);

            var values = propertyReader(context, properties);

            foreach (SettingsPropertyValue value in values)
            {
                if (value.DeserializeValue())
                {
                    if (baseValues[value.Name] == null)
                    {
                        // Match name and type
                        baseValues.Add(value);
                    }
                    else if (baseValues[value.Name].PropertyValue != value.PropertyValue)
                    {
                        // Replace same name with different value
                        baseValues.Remove(value.Name);
                        baseValues.Add(value);
                    }
                }
            }

            return baseValues;
        }
        #endregion
    }
}
