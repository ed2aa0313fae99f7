namespace NORRIRA.AcuDevices
{
    using System.Configuration;

    /// <summary>
    /// R2 Pulse Config element
    /// </summary>
    public class AcuR2ParameterElement : ConfigurationElement
    {
        #region PrivateFields

        /// <summary>
        /// Element Name
        /// </summary>
        private const string ElementNameGainSetting = "gainSetting";

        /// <summary>
        /// Element Name
        /// </summary>
        private const string ElementNameDtmfSetting = "DtmfSetting";

        /// <summary>
        /// Property Name
        /// </summary>
        private const string PropertyNameRawDataCollection = "rawDataCollection";


        #endregion

        #region PublicProperties

        /// <summary>
        /// Gets Call Type Collection
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public AcuR2CallElementCollection CallType
        {
            get { return (AcuR2CallElementCollection)base[string.Empty]; }
        }

        /// <summary>
        /// Gets Downlink Gain Setting Collection
        /// </summary>
        [ConfigurationProperty(ElementNameGainSetting, IsDefaultCollection = false)]
        public AcuR2PhoneGainElementCollection GainSetting
        {
            get { return (AcuR2PhoneGainElementCollection)base[ElementNameGainSetting]; }
        }

        /// <summary>
        /// Gets DTMF Setting
        /// </summary>
        [ConfigurationProperty(ElementNameDtmfSetting, IsDefaultCollection = false)]
        public AcuR2DtmfElement DtmfSetting
        {
            get { return (AcuR2DtmfElement)base[ElementNameDtmfSetting]; }
        }

        /// <summary>
        /// Gets or Sets The Config RawDataCollection
        /// </summary>
        [ConfigurationProperty(PropertyNameRawDataCollection, DefaultValue = false, IsKey = false, IsRequired = true)]
        public bool RawDataCollection
        {
            get { return (bool)base[PropertyNameRawDataCollection]; }
            set { base[PropertyNameRawDataCollection] = value; }
        }

        #endregion
    }
}
