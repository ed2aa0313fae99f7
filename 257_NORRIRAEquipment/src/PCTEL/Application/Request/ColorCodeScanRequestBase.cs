namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Properties;

    [Serializable]
    public abstract class ColorCodeScanRequestBase : ColorCodeScanMessage, IScanMessage
    {
        private readonly ByteField numberOfChannelsToReturn;
        private readonly ByteField outputMode;
        private readonly ShortField scanNumber;
        private readonly ShortField bandToUse;
        private readonly ShortField protocolToScan;
        private readonly ShortField dataMode;
        private readonly UShortField rssiThresHold;
        private readonly ShortField controlChannelMessages;
        private readonly ByteField multipleColorCode;
        private readonly ByteField collectionMode;
        private readonly IntField dwellingTime;
        private readonly ShortField numberOfChannels;
        private readonly List<ChannelData> channels;

        // Written (it stood nowhere; the colour code requests call it): the request's fields in the order declared,
        // the four reserved bytes SizeOf counts, then one channel field per channel (the layout is a guess). The
        // scanner model the callers pass changes nothing in the layout here.
        protected ColorCodeScanRequestBase(short scanNumber, IEnumerable<ChannelData> channels, PctelIdentifier identifier)
            : base(SizeOf(channels))
        {
            this.numberOfChannelsToReturn = new ByteField(this);
            this.outputMode = new ByteField(this);
            this.scanNumber = new ShortField(this);
            this.bandToUse = new ShortField(this);
            this.protocolToScan = new ShortField(this);
            this.dataMode = new ShortField(this);
            this.rssiThresHold = new UShortField(this);
            this.controlChannelMessages = new ShortField(this);
            this.multipleColorCode = new ByteField(this);
            this.collectionMode = new ByteField(this);
            this.dwellingTime = new IntField(this);
            this.numberOfChannels = new ShortField(this);
            for (int i = 0; i < 4; i++)
            {
                new ByteField(this);
            }

            this.channels = new List<ChannelData>();
            foreach (ChannelData channel in channels)
            {
                this.channels.Add(new ChannelDataField(this, channel.Channel));
            }

            ScanNumber = scanNumber;
            NumberOfChannels = (short)this.channels.Count;
        }

        /// <summary>
        /// Gets or sets a number of channels to be returned
        /// </summary>
        public byte NumberOfChannelsToReturn
        {
            get
            {
                return numberOfChannelsToReturn.Value;
            }

            set
            {
                numberOfChannelsToReturn.Value = value;
            }
        }

        /// <summary>
        /// Gets the unique index number that is assigned to this scan
        /// number must be between 0 and 254
        /// </summary>
        public short ScanNumber
        {
            get
            {
                return scanNumber.Value;
            }

            private set
            {
                if (value < 0 || value > 254)
                {
                    throw new ArgumentOutOfRangeException(
                        "value", Resources.ColorCodeScanNumberNotInRange);
                }

                scanNumber.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets defines the channel set that this scan will use
        /// </summary>
        public RFDeviceBandCode BandToUse
        {
            get
            {
                return (RFDeviceBandCode)bandToUse.Value;
            }

            set
            {
                bandToUse.Value = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets the technology to scan
        /// </summary>
        public ProtocolCode ProtocolToScan
        {
            get
            {
                return (ProtocolCode)protocolToScan.Value;
            }

            set
            {
                protocolToScan.Value = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets the additional data requested during the scan
        /// </summary>
        public DataModes DataMode
        {
            get { return (DataModes)dataMode.Value; }
            set { dataMode.Value = (short)value; }
        }

        /// <summary>
        /// Gets or sets the RSSI threshold of the scan
        /// </summary>
        [CLSCompliant(false)]
        public ushort RssiThreshold
        {
            get
            {
                return rssiThresHold.Value;
            }

            set
            {
                rssiThresHold.Value = value;
            }
        }

        /// <summary>
        /// Gets the number of channels that will be provided in the scan
        /// </summary>
        public short NumberOfChannels
        {
            get
            {
                return numberOfChannels.Value;
            }

            private set
            {
                numberOfChannels.Value = value;
            }
        }

        protected OutputMode ReservedOutputMode
        {
            get
            {
                return (OutputMode)outputMode.Value;
            }

            set
            {
                outputMode.Value = (byte)value;
            }
        }

        protected short ReservedControlChannelMessages
        {
            get
            {
                return controlChannelMessages.Value;
            }

            set
            {
                controlChannelMessages.Value = value;
            }
        }

        protected byte ReservedMultipleColorCode
        {
            get
            {
                return multipleColorCode.Value;
            }

            set
            {
                multipleColorCode.Value = value;
            }
        }

        protected byte ReservedCollectionMode
        {
            get
            {
                return collectionMode.Value;
            }

            set
            {
                collectionMode.Value = value;
            }
        }

        protected int ReservedDwellingTime
        {
            get
            {
                return dwellingTime.Value;
            }

            set
            {
                dwellingTime.Value = value;
            }
        }

        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            return ProtocolToScan;
        }

        private static int SizeOf(IEnumerable<ChannelData> channels)
        {
            var result = 0;
            result += 4 * ByteField.SizeOf;

            result += channels.Count() * ChannelDataField.SizeOfColorCode;
            result += IntField.SizeOf;
            result += 4 * ByteField.SizeOf;
            result += 6 * ShortField.SizeOf;
            result += UShortField.SizeOf;

            return result;
        }
    }
}
