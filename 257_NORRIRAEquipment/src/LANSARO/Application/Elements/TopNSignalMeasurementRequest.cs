namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;
    using Services.Scan.Enums;

    /// <summary>
    /// Class represents TopNSignalMeasurementRequest element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalMeasurementRequest : Element
    {
        /// <summary>
        /// Actual value of the TopNSignalMeasurementRequest element
        /// </summary>
        public const ushort TopNSignalMeasurementRequestId = 0x001A;

        #region Data fields

        /// <summary>
        /// Carrier Rssi threshold value
        /// </summary>
        private ShortField m_carrierRssiThreshold;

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

        /// <summary>
        /// Number of Rx antenna ports value
        /// </summary>
        private ByteField numberOfRXAntennaPorts;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Carrier Rssi threshold value
        /// </summary>
        public short CarrierRssiThreshold
        {
            get
            {
                return this.m_carrierRssiThreshold.Value;
            }

            set
            {
                this.m_carrierRssiThreshold.Value = value;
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
        /// Gets or sets the number of Rx antenna ports value
        /// </summary>
        public NumberOfAntennaPort NumberOfRXAntennaPorts
        {
            get
            {
                return (NumberOfAntennaPort)this.numberOfRXAntennaPorts.Value;
            }

            set
            {
                this.numberOfRXAntennaPorts.Value = (byte)value;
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
                size += 5 * ByteField.SizeOf;

                //// RESERVED:
                size += 7 * ByteField.SizeOf;

                return size;
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Creates fields of the class
        /// </summary>
        /// <param name="parent">Reference of tested set message instance</param>
        // Written (it stood nowhere): the element read from, or built into, its message after its identifier.
        internal TopNSignalMeasurementRequest(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        private void SetupFields(EnhancedMessage parent)
        {
            this.m_carrierRssiThreshold = new ShortField(parent);
            this.m_numberOfSignals = new ByteField(parent);
            this.m_numberOfAntennaPorts = new ByteField(parent);
            this.m_cyclicPrefix = new ByteField(parent);
            new ByteArrayField(1, parent);
            this.numberOfRXAntennaPorts = new ByteField(parent);
            new ByteArrayField(7, parent);
        }

        #endregion
    }
}
