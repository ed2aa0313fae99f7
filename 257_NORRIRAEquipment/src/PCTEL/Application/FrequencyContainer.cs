/*
 * Holds one protocol code, one RF device band code and one frequency range, set once through the
 * constructor. The private setters keep the three values fixed for the life of the object, so the
 * container can be passed around without any caller changing it.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using NORRIRA.Business;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    public class FrequencyContainer
    {
        private ProtocolCode protocolCode;

        private RFDeviceBandCode rfDeviceBandCode;

        private FrequencyRange frequencyRange;

        /// <summary>
        /// Each argument is stored exactly as given, with no checks, so the container holds
        /// whatever combination the caller supplies.
        /// </summary>
        public FrequencyContainer(ProtocolCode protocolCode, RFDeviceBandCode rfDeviceBandCode, FrequencyRange frequencyRange)
        {
            this.ProtocolCode = protocolCode;
            this.RfDeviceBandCode = rfDeviceBandCode;
            this.FrequencyRange = frequencyRange;
        }

        public ProtocolCode ProtocolCode
        {
            get
            {
                return this.protocolCode;
            }

            private set
            {
                this.protocolCode = value;
            }
        }

        public RFDeviceBandCode RfDeviceBandCode
        {
            get
            {
                return this.rfDeviceBandCode;
            }

            private set
            {
                this.rfDeviceBandCode = value;
            }
        }

        public FrequencyRange FrequencyRange
        {
            get
            {
                return this.frequencyRange;
            }

            private set
            {
                this.frequencyRange = value;
            }
        }
    }
}
