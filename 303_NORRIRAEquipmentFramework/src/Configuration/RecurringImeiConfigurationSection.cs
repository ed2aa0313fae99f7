/*
 * Reads the imeiValidator section from the Enterprise Library configuration source and exposes its
 * optional Imei setting.
 */
namespace NORRIRA.Equipment.Framework.Configuration
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    public sealed class RecurringImeiConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// A missing section yields a default instance whose Imei reads as the declared empty
        /// default; any exception, such as a section of another type failing the cast, is swallowed
        /// and null is returned.
        /// </summary>
        public static RecurringImeiConfigurationSection CreateQualcommImeiValidatorSettings()
        {
            RecurringImeiConfigurationSection settings = null;
            try
            {
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    settings = (RecurringImeiConfigurationSection)configurationSource.GetSection("imeiValidator");
                    if (settings == null)
                        settings = new RecurringImeiConfigurationSection();
                }
            }
            catch (Exception)
            {
                
            }
            return settings;
        }

        [ConfigurationProperty("Imei", IsRequired = false, DefaultValue = "")]
        public string Imei
        {
            // The as cast yields null instead of throwing if the stored value is not a string.
            get { return this["Imei"] as string; }
        }
    }
}
