namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;
    using Services.Scan.Enums;

    /// <summary>
    /// Class represents TopNSignalMeasurementResponse element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalMeasurementResponse : Element
    {
        /// <summary>
        /// Actual value of the TopNSignalMeasurementResponse element
        /// </summary>
        public const ushort TopNSignalMeasurementResponseId = 0x001B;

        #region Data fields

        /// <summary>
        /// Carrier Rssi value
        /// </summary>
        private ShortField m_carrierRssi;

        /// <summary>
        /// Number of signals value
        /// </summary>
        private ByteField m_numberOfSignals;

        /// <summary>
        /// Number of Tx antenna ports value
        /// </summary>
        private ByteField m_numberOfAntennaPorts;

        /// <summary>
        /// Cyclic prefix value
        /// </summary>
        private ByteField m_cyclicPrefix;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Carrier Rssi value
        /// </summary>
        public short CarrierRssi
        {
            get 
            { 
                return this.m_carrierRssi.Value; 
            }

            set 
            { 
                this.m_carrierRssi.Value = value; 
            }
        }

        /// <summary>
        /// Gets or sets the number of signals value
        /// </summary>
        public byte NumberOfSignals
        {
            get
            {
                return this.m_numberOfSignals.Value;
            }

            set
            {
                if (value < 0 || value > 16)
                {
                    throw new ArgumentOutOfRangeException("value", "Incorrect number of signals value");
                }

                this.m_numberOfSignals.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of Tx antenna ports value
        /// </summary>
        public NumberOfAntennaPort NumberOfAntennaPorts
        {
            get
            {
                return (NumberOfAntennaPort)this.m_numberOfAntennaPorts.Value;
            }

            set
            {
                this.m_numberOfAntennaPorts.Value = (byte)value;
            }
        }

        /// <summary>
        /// Gets or sets the cyclic prefix value
        /// </summary>
        public CyclicPrefix CyclicPrefix
        {
            get
            {
                return (CyclicPrefix)this.m_cyclicPrefix.Value;
            }

            set
            {
                this.m_cyclicPrefix.Value = (byte)value;
            }
        }

        /// <summary>
        /// Gets and returning the size of this class fields
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                //// ELEMENTS:
                size += Element.SizeOfFields + ShortField.SizeOf;

                //// FIELDS:
                size += 3 * ByteField.SizeOf;

                //// RESERVED:
                size += 9 * ByteField.SizeOf;

                return size;
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the TopNSignalMeasurementResponse class
        /// </summary>
        /// <param name="identifier">Reference of DataModel UShortField type identifier</param>
        /// <param name="parent">Reference of tested set message instance</param>
        internal TopNSignalMeasurementResponse(UShortField identifier, EnhancedMessage parent) 
            : base(identifier, parent)
        {
            this.SetupFields(parent);
        }

        /// <summary>
        /// Creates fields of the class
        /// </summary>
        /// <param name="parent">Reference of tested set message instance</param>
        private void SetupFields(EnhancedMessage parent)
        {
            this.m_carrierRssi = new ShortField(parent);
            this.m_numberOfSignals = new ByteField(parent);
            this.m_numberOfAntennaPorts = new ByteField(parent);
            this.m_cyclicPrefix = new ByteField(parent);
            new ByteArrayField(9, parent);
        }

        #endregion
    }
}
