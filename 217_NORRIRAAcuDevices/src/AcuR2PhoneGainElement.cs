/*
 * Maps per-phone-model gain settings from configuration. Each deviceGain entry carries a model
 * identity string plus uplink and downlink gains, and the collection keys entries by the Identity
 * parsed from that string. The raw attribute stays private, and the public ModelIdentity property
 * converts between it and Identity, caching the parsed value in a field.
 */
using System.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.AcuDevices
{
    public class AcuR2PhoneGainElement : ConfigurationElement
    {
        private const string PropertyNameModelIdentity = "model_identity";
        private const string PropertyNameUplinkGain = "uplink_gain";
        private const string PropertyNameDownlinkGain = "downlink_gain";

        /// <summary>
        /// Cache of the parsed identity; Identity.Empty means nothing has been parsed yet.
        /// </summary>
        private Identity modelIdentity;
        
        public Identity ModelIdentity
        {
            get
            {
                // Parses lazily on a later read, since the element is constructed before its
                // attributes are filled in; an empty attribute leaves Empty in place.
                if (!string.IsNullOrEmpty(ModelIdentityString) && modelIdentity == Identity.Empty)
                    modelIdentity = new Identity(ModelIdentityString);

                return modelIdentity;
            }
            set
            {
                modelIdentity = value;

                // Writes back to the attribute so the value is persisted; Empty maps to an empty
                // string, not to Empty's text.
                if (value == Identity.Empty)
                    ModelIdentityString = string.Empty;
                else
                    ModelIdentityString = value.ToString();
            }
        }

        /// <summary>
        /// A new element reports short.MinValue (-32768) until set; when loading, IsRequired makes
        /// a missing attribute an error.
        /// </summary>
        [ConfigurationProperty(PropertyNameUplinkGain, DefaultValue = short.MinValue, IsKey = false, IsRequired = true)]
        public short UplinkGain
        {
            get { return (short)base[PropertyNameUplinkGain]; }
            set { base[PropertyNameUplinkGain] = value; }
        }

        [ConfigurationProperty(PropertyNameDownlinkGain, DefaultValue = short.MinValue, IsKey = false, IsRequired = true)]
        public short DownlinkGain
        {
            get { return (short)base[PropertyNameDownlinkGain]; }
            set { base[PropertyNameDownlinkGain] = value; }
        }

        [ConfigurationProperty(PropertyNameModelIdentity, DefaultValue = "", IsKey = true, IsRequired = true)]
        private string ModelIdentityString
        {
            get { return (string) base[PropertyNameModelIdentity]; }
            set { base[PropertyNameModelIdentity] = value; }
        }

        public AcuR2PhoneGainElement()
        {
            modelIdentity = Identity.Empty;
        }

    }

    [ConfigurationCollection(typeof(AcuR2PhoneGainElement))]
    public class AcuR2PhoneGainElementCollection : ConfigurationElementCollection
    {
        private const string ElementNameDeviceGain = "deviceGain";

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return ElementNameDeviceGain; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new AcuR2PhoneGainElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Keys on the parsed Identity, so duplicate detection relies on Identity's equality
            // rather than on the raw string.
            return ((AcuR2PhoneGainElement)element).ModelIdentity;
        }
    }
}
