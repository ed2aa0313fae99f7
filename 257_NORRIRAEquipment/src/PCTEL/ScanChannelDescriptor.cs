namespace NORRIRA.Equipment.PCTEL
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// ScanChannelDescriptor class.
    /// </summary>
    [Serializable]
    public class ScanChannelDescriptor : EquipmentChannelDescriptor
    {
        private readonly List<OptionCode> options;
        private readonly List<RFDeviceBandCode> bandCodes;
        private BaudRate baudRate;
        private PctelIdentifier pctelIdentifier;
        private int maxNumOfSlots;

        internal ScanChannelDescriptor()
           : base(ChannelCategory.Scan, ProducerIdentity.PCTEL)
        {
            this.options = new List<OptionCode>();
            this.bandCodes = new List<RFDeviceBandCode>();
            this.BaudRate = BaudRate.BaudRate115200;
            this.PctelIdentifier = PctelIdentifier.EX;
        }

        internal BaudRate BaudRate
        {
            get
            {
                return this.baudRate;
            }

            private set
            {
                this.baudRate = value;
            }
        }

        internal void AddOption(OptionCode option)
        {
            this.options.Add(new ValueOption(option.RawValue));
        }

        internal IEnumerable<OptionCode> Options
        {
            get
            {
                return this.options;
            }
        }

        internal void AddBandCode(RFDeviceBandCode bandCode)
        {
            this.bandCodes.Add(bandCode);
        }

        internal IEnumerable<RFDeviceBandCode> BandCodes
        {
            get
            {
                return this.bandCodes;
            }
        }

        internal PctelIdentifier PctelIdentifier
        {
            get
            {
                return this.pctelIdentifier;
            }

            set
            {
                this.pctelIdentifier = value;
            }
        }

        internal int MaxNumOfSlots
        {
            get
            {
                return this.maxNumOfSlots;
            }

            set
            {
                this.maxNumOfSlots = value;
            }
        }
    }
}
