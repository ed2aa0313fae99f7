/*
 * Describes one named detection type, in which each attribute holds the text that identifies one
 * port interface. Every attribute except interfaceType and family has a default, so it may be left
 * out of the configuration. GetInterfaceString maps a PortInterface value to its configured text,
 * and FindInterface reverses that mapping by calling GetInterfaceString for every enum value.
 * ToString returns the element name, so lists show the name.
 */
using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Globalization;

namespace ManualUEConfig.Configuration
{
    public class DetectionType : NamedConfigurationElement
    {
        /// <summary>
        /// Each constant names the configuration attribute that the property below it reads. The
        /// properties have no setters, so their values come only from the loaded configuration or
        /// from the defaults.
        /// </summary>
        private const string DetectionInterfaceProperty = "interfaceType";

        [ConfigurationProperty(DetectionInterfaceProperty)]
        public string AirInterface
        {
            get { return (string)base[DetectionInterfaceProperty]; }
        }

        private const string DetectionDataProperty = "dataType";

        [ConfigurationProperty(DetectionDataProperty, DefaultValue = "Data Modem")]
        public string DataInterface
        {
            get { return (string)base[DetectionDataProperty]; }
        }

        private const string DetectionFamilyProperty = "family";

        [ConfigurationProperty(DetectionFamilyProperty)]
        public string Family
        {
            get { return (string)base[DetectionFamilyProperty]; }
        }

        private const string DetectionAtProperty = "atType";

        [ConfigurationProperty(DetectionAtProperty, DefaultValue = "AT")]
        public string AtInterface
        {
            get { return (string)base[DetectionAtProperty]; }
        }

        private const string DetectionControlProperty = "controlType";

        [ConfigurationProperty(DetectionControlProperty, DefaultValue = "Control")]
        public string ControlInterface
        {
            get { return (string)base[DetectionControlProperty]; }
        }

        private const string DetectionUeIdProperty = "ueIdType";

        [ConfigurationProperty(DetectionUeIdProperty, DefaultValue = "Unknown")]
        public string UeIdInterface
        {
            get { return (string)base[DetectionUeIdProperty]; }
        }

        private const string DetectionEthernetProperty = "ethernetType";

        [ConfigurationProperty(DetectionEthernetProperty, DefaultValue = "Ndis")]
        public string EthernetInterface
        {
            get { return (string)base[DetectionEthernetProperty]; }
        }

        /// <summary>
        /// Only Air, Data, At and Ethernet map to configured text. Undefined gives an empty string,
        /// and any other PortInterface value reaches the default branch and throws
        /// NotImplementedException, so family, controlType and ueIdType are never returned here.
        /// </summary>
        public string GetInterfaceString(PortInterface port)
        {
            string detectionString = string.Empty;

            switch (port)
            {
                case PortInterface.Undefined:
                    break;
                case PortInterface.Air:
                    detectionString = AirInterface;
                    break;
                case PortInterface.Data:
                    detectionString = DataInterface;
                    break;
                case PortInterface.At:
                    detectionString = AtInterface;
                    break;
                case PortInterface.Ethernet:
                    detectionString = EthernetInterface;
                    break;
                default:
                    string message = string.Format(CultureInfo.InvariantCulture, "Not implmented for enum value {0} in PortInterface", port);
                    throw new NotImplementedException(message);
            }

            return detectionString;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, and a null argument throws on the Equals
        /// call. With the defaults, "AT" gives At and "Ndis" gives Ethernet, while "ndis" or an
        /// unknown string gives Undefined.
        /// </summary>
        public PortInterface FindInterface(string portInterface)
        {
            PortInterface returnType = PortInterface.Undefined;
            // The loop has no break, so if two values map to the same text, the one later in enum
            // order wins. Any enum member without a case in GetInterfaceString makes this loop
            // throw.
            foreach (PortInterface enumValue in Enum.GetValues(typeof(PortInterface)))
            {
                if (portInterface.Equals(GetInterfaceString(enumValue)))
                {
                    returnType = enumValue;
                }
            }
            return returnType;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
