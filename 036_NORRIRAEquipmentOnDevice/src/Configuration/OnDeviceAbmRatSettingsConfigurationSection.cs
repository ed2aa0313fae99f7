/*
 * Loads the onDeviceAbmRatSettingsConfiguration section through an Enterprise Library
 * configuration source and exposes it as typed values. CreateConfigurationSection builds a source,
 * reads the section and disposes the source when done; callers then read the section-wide values
 * and the Elements collection, whose entries are keyed by their AbmRat name. Every section-wide
 * attribute is optional and falls back to its type's largest value, or AbmRat.None for rat, so
 * even a missing section yields readable values.
 */
namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// The OD ABM rat settings configuration section.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class OnDeviceAbmRatSettingsConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// The section name.
        /// </summary>
        private const string SectionName = "onDeviceAbmRatSettingsConfiguration";

        /// <summary>
        /// Creates configuration section.
        /// </summary>
        /// <returns>
        /// The <see cref="OnDeviceAbmRatSettingsConfigurationSection"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// If an unexpected error occurs.
        /// </exception>
        public static OnDeviceAbmRatSettingsConfigurationSection CreateConfigurationSection()
        {
            try
            {
                // The source is disposed as the using block exits, after the section has been
                // fetched.
                using (var configurationSource = ConfigurationSourceFactory.Create())
                {
                    // A missing section comes back as null; a section registered under this name
                    // with another type makes the cast throw InvalidCastException.
                    var section = (OnDeviceAbmRatSettingsConfigurationSection)configurationSource.GetSection(SectionName);
                    // With no section configured, a new instance is returned, so each property
                    // reads its declared default and Elements holds no entries.
                    return section ?? new OnDeviceAbmRatSettingsConfigurationSection();
                }
            }
            catch (Exception)
            {
                // Rethrows with the stack trace intact, so any failure from the factory, the
                // lookup or the cast reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Gets the Elements.
        /// </summary>
        [ConfigurationProperty("elements", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(AbmRatSettingsElementCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
        public AbmRatSettingsElementCollection Elements
        {
            get
            {
                // Lookups and duplicate checks in this collection use each entry's AbmRat name as
                // the key.
                return (AbmRatSettingsElementCollection)this["elements"];
            }
        }

        /// <summary>
        /// Gets MtuSize.
        /// </summary>
        [ConfigurationProperty("mtuSize", IsRequired = false, DefaultValue = (ushort)65535)]
        public ushort MtuSize
        {
            // Only values from 0 to 65535 convert to ushort; anything else fails when the section
            // is read, and 65535 is used when mtuSize is omitted.
            get
            {
                return (ushort)this["mtuSize"];
            }
        }

        /// <summary>
        /// Gets Rat.
        /// </summary>
        [ConfigurationProperty("rat", IsRequired = false, DefaultValue = AbmRat.None)]
        public AbmRat Rat
        {
            // Reads AbmRat.None when the rat attribute is omitted.
            get
            {
                return (AbmRat)this["rat"];
            }
        }

        /// <summary>
        /// Gets Qci.
        /// </summary>
        [ConfigurationProperty("qci", IsRequired = false, DefaultValue = (byte)255)]
        public byte Qci
        {
            // qci must fit a byte, 0 to 255, and reads 255 when omitted.
            get
            {
                return (byte)this["qci"];
            }
        }

        /// <summary>
        /// Gets GbrDl.
        /// </summary>
        [ConfigurationProperty("gbrDl", IsRequired = false, DefaultValue = uint.MaxValue)]
        public uint GbrDl
        {
            // gbrDl and the three rate attributes below must fit a uint, 0 to 4294967295, and each
            // reads uint.MaxValue, 4294967295, when omitted.
            get
            {
                return (uint)this["gbrDl"];
            }
        }

        /// <summary>
        /// Gets GbrUl.
        /// </summary>
        [ConfigurationProperty("gbrUl", IsRequired = false, DefaultValue = uint.MaxValue)]
        public uint GbrUl
        {
            get
            {
                return (uint)this["gbrUl"];
            }
        }

        /// <summary>
        /// Gets MbrDl.
        /// </summary>
        [ConfigurationProperty("mbrDl", IsRequired = false, DefaultValue = uint.MaxValue)]
        public uint MbrDl
        {
            get
            {
                return (uint)this["mbrDl"];
            }
        }

        /// <summary>
        /// Gets MbrUl.
        /// </summary>
        [ConfigurationProperty("mbrUl", IsRequired = false, DefaultValue = uint.MaxValue)]
        public uint MbrUl
        {
            get
            {
                return (uint)this["mbrUl"];
            }
        }
    }
}
