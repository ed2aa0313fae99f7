#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRrcServingCellInformationContentsCa
    {
        #region Public methods
        /// <summary>
        /// Decode data frame
        /// </summary>
        /// <param name="frame">Data frame containing data</param>
        /// <param name="cursor">Cursor containing place to start decoding</param>
        /// <param name="context">Decoder context</param>
        /// <exception cref="ArgumentNullException"><paramref name="frame"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="cursor"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="context"/> is null.</exception>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var rawCellType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
            this.CellType = (CellType)rawCellType;
            CellGlobalIdentity = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PhysicalCellIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UplinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DownlinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var rawUlBandwidth = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            UplinkBandwidth = (Bandwidth)rawUlBandwidth;
            var rawDlBandwidth = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            DownlinkBandwidth = (Bandwidth)rawDlBandwidth;
            AdditionalSpectrumEmission = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (AdditionalSpectrumEmission > 32 && AdditionalSpectrumEmission < 255)
            {
                context.AddRangeFaultWarning("AdditionalSpectrumEmission", AdditionalSpectrumEmission, @"Must be in the range [0; 32]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ServingCellBandIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ServingCellBandIndex > 64 && ServingCellBandIndex < 255)
            {
                context.AddRangeFaultWarning("ServingCellBandIndex", ServingCellBandIndex, @"Must be in the range [0; 64]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RawRsrp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RawRsrq = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RawRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            var plmnList = new IePlmnList();
            plmnList.Decode(frame, cursor, context);
            PlmnList = plmnList;
            TrackingAreaCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.Move(16);
            var antennaInformation = new IeAntennaInformation();
            antennaInformation.Decode(frame, cursor, context);
            AntennaInformation = antennaInformation;
            cursor.Move(16);
            RawUplinkEarfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RawDownlinkEarfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            var rawAccessMode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.AccessMode = (RrcServingCellAccessMode)rawAccessMode;
            var rawPhichDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PhichDuration = (RrcServingCellPhichDuration)rawPhichDuration;
            var phichResource = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.PhichResource = (PhichResource)phichResource;
            var tddSubframeConfiguration = new IeTddSubframeConfiguration();
            tddSubframeConfiguration.Decode(frame, cursor, context);
            TddSubframeConfiguration = tddSubframeConfiguration;
            if (CellCount > 1)
            {
                var max = CellCount - 1;
                var arrayLength = max <= ushort.MaxValue ? (int)max : ushort.MaxValue;
                var optionalScellData = new List<ScellDataElement>(arrayLength);
                for (var i = 0; i < ushort.MaxValue && i < CellCount - 1; i++)
                {
                    var item = new ScellDataElement();
                    item.Decode(frame, cursor, context);
                    optionalScellData.Add(item);
                }

                OptionalScellData = new ReadOnlyCollection<ScellDataElement>(optionalScellData);
            }
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Gets the number of cells measured. Max 8 (i.e 1 + 7).
        /// </summary>
        public ushort CellCount
        {
            get { return cellCount; }
            internal set { cellCount = value; }
        }

        /// <summary>
        /// Gets the Serving cell type (PCell / SCell)
        /// </summary>
        public CellType CellType
        {
            get { return cellType; }
            internal set { cellType = value; }
        }

        /// <summary>
        /// Gets the Global identity of Serving Cell
        /// </summary>
        public uint CellGlobalIdentity
        {
            get { return cellGlobalIdentity; }
            internal set { cellGlobalIdentity = value; }
        }

        /// <summary>
        /// Gets the Serving Cell Phisical cell identity
        /// </summary>
        public ushort PhysicalCellIdentity
        {
            get { return physicalCellIdentity; }
            internal set { physicalCellIdentity = value; }
        }

        /// <summary>
        /// Gets the Uplink frequency
        /// </summary>
        public ushort UplinkFrequency
        {
            get { return uplinkFrequency; }
            internal set { uplinkFrequency = value; }
        }

        /// <summary>
        /// Gets the Downlink frequency
        /// </summary>
        public ushort DownlinkFrequency
        {
            get { return downlinkFrequency; }
            internal set { downlinkFrequency = value; }
        }

        /// <summary>
        /// Gets the Uplink bandwidth
        /// </summary>
        public Bandwidth UplinkBandwidth
        {
            get { return uplinkBandwidth; }
            internal set { uplinkBandwidth = value; }
        }

        /// <summary>
        /// Gets Downlink bandwith
        /// </summary>
        public Bandwidth DownlinkBandwidth
        {
            get { return downlinkBandwidth; }
            internal set { downlinkBandwidth = value; }
        }

        /// <summary>
        /// Gets Additional Spectrum information in the range [0, 32]
        /// </summary>
        public byte AdditionalSpectrumEmission
        {
            get { return additionalSpectrumEmission; }
            internal set { additionalSpectrumEmission = value; }
        }

        /// <summary>
        /// Gets the Serving cell band index
        /// </summary>
        public byte ServingCellBandIndex
        {
            get { return servingCellBandIndex; }
            internal set { servingCellBandIndex = value; }
        }

        /// <summary>
        /// Gets the RSRP value
        /// </summary>
        public EpsRsrp Rsrp
        {
            get { return rsrp ?? (rsrp = new EpsRsrp(RawRsrp)); }
        }

        /// <summary>
        /// Gets the RSRP raw value
        /// </summary>
        public short RawRsrp
        {
            get { return rawRsrp; }
            internal set { rawRsrp = value; }
        }

        /// <summary>
        /// Gets the RSRQ value
        /// </summary>
        public EpsRsrq Rsrq
        {
            get { return rsrq ?? (rsrq = new EpsRsrq(RawRsrq)); }
        }

        /// <summary>
        /// Gets the RSRQ raw value
        /// </summary>
        public short RawRsrq
        {
            get { return rawRsrq; }
            internal set { rawRsrq = value; }
        }

        /// <summary>
        /// Gets the RSSI value
        /// </summary>
        public ReceivedSignalStrength Rssi
        {
            get { return rssi ?? (rssi = new ReceivedSignalStrength(RawRssi, Unit.Dbm)); }
        }

        /// <summary>
        /// Gets the RSSI raw value
        /// </summary>
        public short RawRssi
        {
            get { return rawRssi; }
            internal set { rawRssi = value; }
        }

        /// <summary>
        /// Gets the Downlink EARFCN value
        /// </summary>
        public Earfcn DownlinkEarfcn
        {
            get
            {
                InitializeDownlinkEarfcnIfNeeded();
                return downlinkEarfcn;
            }
        }

        /// <summary>
        /// Gets the Uplink EARFCN value
        /// </summary>
        public Earfcn UplinkEarfcn
        {
            get
            {
                InitializeUplinkEarfcnIfNeeded();
                return uplinkEarfcn;
            }
        }

        /// <summary>
        /// Gets the uplink raw EARFCN value
        /// </summary>
        public uint RawUplinkEarfcn
        {
            get { return rawUplinkEarfcn; }
            internal set { rawUplinkEarfcn = value; }
        }

        /// <summary>
        /// Gets the downlink raw EARFCN value
        /// </summary>
        public uint RawDownlinkEarfcn
        {
            get { return rawDownlinkEarfcn; }
            internal set { rawDownlinkEarfcn = value; }
        }

        /// <summary>
        /// Gets the Serving cell access mode
        /// </summary>
        public RrcServingCellAccessMode AccessMode
        {
            get { return accessMode; }
            internal set { accessMode = value; }
        }

        /// <summary>
        /// Gets Serving Cell Broadcast PLMN
        /// </summary>
        public IePlmnList PlmnList
        {
            get { return plmnList; }
            internal set { plmnList = value; }
        }

        /// <summary>
        /// Gets the Serving cell TAC
        /// </summary>
        public ushort TrackingAreaCode
        {
            get { return trackingAreaCode; }
            internal set { trackingAreaCode = value; }
        }

        /// <summary>
        /// Gets the Serving cell Antenna Information
        /// </summary>
        public IeAntennaInformation AntennaInformation
        {
            get { return antennaInformation; }
            internal set { antennaInformation = value; }
        }

        /// <summary>
        /// Gets Serving cell PHICH 
        /// </summary>
        public RrcServingCellPhichDuration PhichDuration
        {
             get { return phichDuration; }
             internal set { phichDuration = value; }
        }

        /// <summary>
        /// Gets Synchronization Signal PHICH resources parameters
        /// </summary>
        public PhichResource PhichResource
        {
            get { return phichResouce; }
            internal set { phichResouce = value; }
        }

        /// <summary>
        /// Gets the collection TDD Subframe configuration
        /// </summary>
        public IeTddSubframeConfiguration TddSubframeConfiguration 
        {
            get { return tddSubframeConfiguration; }
            internal set { tddSubframeConfiguration = value; }
        }

        /// <summary>
        /// Gets the optional scell carrier measurement data
        /// </summary>
        public ReadOnlyCollection<ScellDataElement> OptionalScellData
        {
            get { return optionalScellData; }
            internal set { optionalScellData = value; }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initializes the Downlink EARFCN if not initialized
        /// </summary>
        private void InitializeDownlinkEarfcnIfNeeded()
        {
            if (downlinkEarfcn != null)
            {
                return;
            }

            if (RawDownlinkEarfcn != 0)
            {
                downlinkEarfcn = new Earfcn((int)RawDownlinkEarfcn);
                return;
            }

            var xBand = Lte.GetBandFromNumber(ServingCellBandIndex);
            var frequency = new Frequency(DownlinkFrequency / 10.0, Unit.Mhz);
            if (!Lte.TryGetEarfcn(xBand, frequency, out downlinkEarfcn))
            {
                downlinkEarfcn = Earfcn.InvalidValue;
            }
        }

        /// <summary>
        /// Initializes the uplink Earfcn if not initialized
        /// </summary>
        private void InitializeUplinkEarfcnIfNeeded()
        {
            if (uplinkEarfcn != null)
            {
                return;
            }

            if (RawUplinkEarfcn != 0)
            {
                uplinkEarfcn = new Earfcn((int)RawUplinkEarfcn);
                return;
            }

            var xBand = Lte.GetBandFromNumber(ServingCellBandIndex);
            var frequency = new Frequency(UplinkFrequency / 10.0, Unit.Mhz);

            if (!Lte.TryGetEarfcn(xBand, frequency, out uplinkEarfcn))
            {
                uplinkEarfcn = Earfcn.InvalidValue;
            }
        }
        #endregion

        #region Private Data
        private EpsRsrp rsrp;
        
        private EpsRsrq rsrq;
        
        private ReceivedSignalStrength rssi;
        
        private Earfcn downlinkEarfcn;
        
        private Earfcn uplinkEarfcn;
        
        private ushort cellCount;
        
        private CellType cellType;
        
        private uint cellGlobalIdentity;
        
        private ushort physicalCellIdentity;
        
        private ushort uplinkFrequency;
        
        private ushort downlinkFrequency;
        
        private Bandwidth uplinkBandwidth;
        
        private Bandwidth downlinkBandwidth;
        
        private byte additionalSpectrumEmission;
        
        private byte servingCellBandIndex;
        
        private short rawRsrp;
        
        private short rawRsrq;
        
        private short rawRssi;
        
        private IePlmnList plmnList;
        
        private ushort trackingAreaCode;
        
        private IeAntennaInformation antennaInformation;
        
        private uint rawUplinkEarfcn;
        
        private uint rawDownlinkEarfcn;
        
        private RrcServingCellAccessMode accessMode;
        
        private RrcServingCellPhichDuration phichDuration;
        
        private PhichResource phichResouce;
        
        private IeTddSubframeConfiguration tddSubframeConfiguration;

        private ReadOnlyCollection<ScellDataElement> optionalScellData;
        #endregion

        #region Explicit method call
        public IeLteRrcServingCellInformationContentsCa()
        {
        }

        #endregion

        #region Nested types
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ScellDataElement
        {
            #region Public methods

            /// <summary>
            /// Decode data frame
            /// </summary>
            /// <param name="frame">Data frame containing data</param>
            /// <param name="cursor">Cursor containing place to start decoding</param>
            /// <param name="context">Decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PhysicalCellIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ScellIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                var rawCarrierValid = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)rawCarrierValid;
                UplinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                DownlinkFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                UplinkFrequencyPoint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                DownlinkFrequencyPoint = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                var rawUlBandwidth = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                UplinkBandwidthScell = (Bandwidth)rawUlBandwidth;
                var rawDlBandwidth = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                DownlinkBandwidthScell = (Bandwidth)rawDlBandwidth;
                CrossScheduleIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PdschStart = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.AntennaPortCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                var rawAccessMode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                AccessModeScell = (RrcServingCellAccessMode)rawAccessMode;

                var tddSubframeConfiguration = new IeTddSubframeConfiguration();
                tddSubframeConfiguration.Decode(frame, cursor, context);
                TddSubframeConfiguration = tddSubframeConfiguration;
            }
            #endregion

            /// <summary>
            /// Gets the Serving cell physical cell identity
            /// </summary>
            public ushort PhysicalCellIdentity
            {
                get { return physicalCellIdentity; }
                internal set { physicalCellIdentity = value; }
            }

            /// <summary>
            /// Gets the SCell Index
            /// </summary>
            public ushort ScellIndex
            {
                get { return scellIndex; }
                internal set { scellIndex = value; }
            }

            /// <summary>
            /// Gets the Serving cell is carrier valid
            /// </summary>
            public IsCarrierValid IsCarrierValid
            {
                get { return isCarrierValid; }
                internal set { isCarrierValid = value; }
            }

            /// <summary>
            /// Gets the Uplink frequency
            /// </summary>
            public uint UplinkFrequency
            {
                get { return uplinkFrequency; }
                internal set { uplinkFrequency = value; }
            }

            /// <summary>
            /// Gets the Downlink frequency
            /// </summary>
            public uint DownlinkFrequency
            {
                get { return downlinkFrequency; }
                internal set { downlinkFrequency = value; }
            }

            /// <summary>
            /// Gets the Uplink frequency point
            /// </summary>
            public uint UplinkFrequencyPoint
            {
                get { return uplinkFrequencyPoint; }
                internal set { uplinkFrequencyPoint = value; }
            }

            /// <summary>
            /// Gets the Downlink frequency point
            /// </summary>
            public uint DownlinkFrequencyPoint
            {
                get { return downlinkFrequencyPoint; }
                internal set { downlinkFrequencyPoint = value; }
            }

            /// <summary>
            /// Gets the Uplink bandwidth
            /// </summary>
            public Bandwidth UplinkBandwidthScell
            {
                get { return uplinkBandwidth; }
                internal set { uplinkBandwidth = value; }
            }

            /// <summary>
            /// Gets Downlink bandwith
            /// </summary>
            public Bandwidth DownlinkBandwidthScell
            {
                get { return downlinkBandwidth; }
                internal set { downlinkBandwidth = value; }
            }

            /// <summary>
            /// Gets SCell cross schedule index
            /// </summary>
            public byte CrossScheduleIndex
            {
                get { return crossScheduleIndex; }
                internal set { crossScheduleIndex = value; }
            }

            /// <summary>
            /// Gets SCell PDSCH start
            /// </summary>
            public byte PdschStart
            {
                get { return pdschStart; }
                internal set { pdschStart = value; }
            }

            /// <summary>
            /// Gets the Serving SCell Antenna Port Count
            /// </summary>
            public ushort AntennaPortCount
            {
                get { return antennaPortCount; }
                internal set { antennaPortCount = value; }
            }

            /// <summary>
            /// Gets the Serving cell access mode
            /// </summary>
            public RrcServingCellAccessMode AccessModeScell
            {
                get { return accessModeScell; }
                internal set { accessModeScell = value; }
            }

            /// <summary>
            /// Gets the collection TDD Subframe configuration
            /// </summary>
            public IeTddSubframeConfiguration TddSubframeConfiguration
            {
                get { return tddSubframeConfiguration; }
                internal set { tddSubframeConfiguration = value; }
            }

            #region Private Data

            private ushort physicalCellIdentity;

            private ushort scellIndex;

            private IsCarrierValid isCarrierValid;

            private uint uplinkFrequency;

            private uint downlinkFrequency;

            private uint uplinkFrequencyPoint;

            private uint downlinkFrequencyPoint;

            private Bandwidth uplinkBandwidth;

            private Bandwidth downlinkBandwidth;

            private byte crossScheduleIndex;

            private byte pdschStart;

            private ushort antennaPortCount;
            
            private RrcServingCellAccessMode accessModeScell;

            private IeTddSubframeConfiguration tddSubframeConfiguration;
            #endregion
        }
        #endregion
    }
}
#pragma warning restore 1591
