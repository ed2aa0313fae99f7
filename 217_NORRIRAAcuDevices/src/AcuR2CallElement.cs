/*
 * Describes one call configuration entry: a required call type attribute that also serves as the
 * element's key, plus the sample elements nested directly inside it.
 */
using System;
using System.Configuration;
using NORRIRA.Services;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Represents call configuation setting element.
    /// </summary>
    public class AcuR2CallElement : ConfigurationElement
    {
        #region Constants

        private const string PropertyNameCallType = "type";

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets type of the call.
        /// </summary>
        [ConfigurationProperty(PropertyNameCallType, IsRequired = true, IsKey = true, DefaultValue = VoiceQualityCallType.Mo)]
        public VoiceQualityCallType CallType
        {
            get
            {
                // The stored attribute value is cast back to the call type enum.
                return (VoiceQualityCallType)this[PropertyNameCallType];
            }
            set
            {
                this[PropertyNameCallType] = value;
            }
        }

        /// <summary>
        /// An empty property name with IsDefaultCollection lets sample child elements sit directly
        /// under the call element without a wrapping element, and the getter reads the collection
        /// back through the same empty key.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public AcuR2SamplesElementCollection SamplesList
        {
            get
            {
                return (AcuR2SamplesElementCollection)base[String.Empty];
            }
        }
        #endregion
    }
}
