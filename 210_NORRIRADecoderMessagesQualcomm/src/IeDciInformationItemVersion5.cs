namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Implements DCI Information (Version 5)
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDciInformationItemVersion5
    {
        private ushort pdcchTimingSfn;
        private byte pdcchTimingSubframeNumber;
        private PresentBit ulGrantPresent;
        private byte? optionalRivWidth;
        private ushort? optionalRivValue;
        private EnabledBit? optionalHoppingFlag;
        private byte? optionalMcsIndex;
        private byte? optionalNewDataIndicator;
        private byte? optionalTpc;
        private byte? optionalCyclicShiftDmrs;
        private byte? optionalKValueDci0;
        private byte? optionalUplinkIndex_UplinkDownlinkAssignmentIndex;
        private byte? optionalCqiRequest;
        private byte? optionalStartOfResourceBlock;
        private byte? optionalNumberOfResourceBlocks;
        private byte? optionalTransportBlockSizeIndex;
        private ModulationType? optionalModulationType;
        private byte? optionalRedundancyVersionIndex;
        private byte harqId;
        private PresentBit pdcchOrderPresent;
        private PresentBit tpcDciPresent;
        private TpcDciFormatBit? optionalTpcDciFormatType;
        private byte numDlGrants;
        private ReadOnlyCollection<IeGrantRecordItem> m_grantRecord;
        private TpcDciRntiType tpcDciRntiType;
        private byte tpcDciTpcCommand;

        /// <summary>
        /// Gets or sets pdcch timing sfn.
        /// </summary>
        public ushort PdcchTimingSfn
        {
            get
            {
                return this.pdcchTimingSfn;
            }

            internal set
            {
                this.pdcchTimingSfn = value;
            }
        }

        /// <summary>
        /// Gets or sets pdcch timing subframe number.
        /// </summary>
        public byte PdcchTimingSubframeNumber
        {
            get
            {
                return this.pdcchTimingSubframeNumber;
            }

            internal set
            {
                this.pdcchTimingSubframeNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets ul grant present.
        /// </summary>
        public PresentBit UlGrantPresent
        {
            get
            {
                return this.ulGrantPresent;
            }

            internal set
            {
                this.ulGrantPresent = value;
            }
        }

        /// <summary>
        /// Gets or sets optional riv width.
        /// </summary>
        public byte? OptionalRivWidth
        {
            get
            {
                return this.optionalRivWidth;
            }

            internal set
            {
                this.optionalRivWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets optional riv value.
        /// </summary>
        public ushort? OptionalRivValue
        {
            get { return this.optionalRivValue; }

            internal set
            {
                this.optionalRivValue = value;
            }
        }

        /// <summary>
        /// Gets or sets optional hopping flag.
        /// </summary>
        public EnabledBit? OptionalHoppingFlag
        {
            get { return this.optionalHoppingFlag; }

            internal set { this.optionalHoppingFlag = value; }
        }

        /// <summary>
        /// Gets or sets optional mcs index.
        /// </summary>
        public byte? OptionalMcsIndex
        {
            get { return this.optionalMcsIndex; }

            internal set
            {
                this.optionalMcsIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets optional new data indicator.
        /// </summary>
        public byte? OptionalNewDataIndicator
        {
            get
            {
                return this.optionalNewDataIndicator;
            }

            internal set
            {
                this.optionalNewDataIndicator = value;
            }
        }

        /// <summary>
        /// Gets or sets optional tpc.
        /// </summary>
        public byte? OptionalTpc
        {
            get
            {
                return this.optionalTpc;
            }

            internal set
            {
                this.optionalTpc = value;
            }
        }

        /// <summary>
        /// Gets or sets optional cyclic shift dmrs.
        /// </summary>
        public byte? OptionalCyclicShiftDmrs
        {
            get
            {
                return this.optionalCyclicShiftDmrs;
            }

            internal set
            {
                this.optionalCyclicShiftDmrs = value;
            }
        }

        /// <summary>
        /// Gets or sets optional k value dci 0.
        /// </summary>
        public byte? OptionalKValueDci0
        {
            get
            {
                return this.optionalKValueDci0;
            }

            internal set
            {
                this.optionalKValueDci0 = value;
            }
        }

        /// <summary>
        /// Gets or sets optional uplink index_ uplink downlink assignment index.
        /// </summary>
        public byte? OptionalUplinkIndex_UplinkDownlinkAssignmentIndex
        {
            get { return this.optionalUplinkIndex_UplinkDownlinkAssignmentIndex; }

            internal set
            {
                this.optionalUplinkIndex_UplinkDownlinkAssignmentIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets optional cqi request.
        /// </summary>
        public byte? OptionalCqiRequest
        {
            get
            {
                return this.optionalCqiRequest;
            }

            internal set
            {
                this.optionalCqiRequest = value;
            }
        }

        /// <summary>
        /// Gets or sets optional start of resource block.
        /// </summary>
        public byte? OptionalStartOfResourceBlock
        {
            get { return this.optionalStartOfResourceBlock; }

            internal set
            {
                this.optionalStartOfResourceBlock = value;
            }
        }

        /// <summary>
        /// Gets or sets optional number of resource blocks.
        /// </summary>
        public byte? OptionalNumberOfResourceBlocks
        {
            get { return this.optionalNumberOfResourceBlocks; }

            internal set
            {
                this.optionalNumberOfResourceBlocks = value;
            }
        }

        /// <summary>
        /// Gets or sets optional transport block size index.
        /// </summary>
        public byte? OptionalTransportBlockSizeIndex
        {
            get
            {
                return this.optionalTransportBlockSizeIndex;
            }

            internal set
            {
                this.optionalTransportBlockSizeIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets optional modulation type.
        /// </summary>
        public ModulationType? OptionalModulationType
        {
            get
            {
                return this.optionalModulationType;
            }

            internal set
            {
                this.optionalModulationType = value;
            }
        }

        /// <summary>
        /// Gets or sets optional redundancy version index.
        /// </summary>
        public byte? OptionalRedundancyVersionIndex
        {
            get
            {
                return this.optionalRedundancyVersionIndex;
            }

            internal set
            {
                this.optionalRedundancyVersionIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets harq id.
        /// </summary>
        public byte HarqId
        {
            get
            {
                return this.harqId;
            }

            internal set
            {
                this.harqId = value;
            }
        }

        /// <summary>
        /// Gets or sets pdcch order present.
        /// </summary>
        public PresentBit PdcchOrderPresent
        {
            get
            {
                return this.pdcchOrderPresent;
            }

            internal set
            {
                this.pdcchOrderPresent = value;
            }
        }

        /// <summary>
        /// Gets or sets tpc dci present.
        /// </summary>
        public PresentBit TpcDciPresent
        {
            get
            {
                return this.tpcDciPresent;
            }

            internal set
            {
                this.tpcDciPresent = value;
            }
        }

        /// <summary>
        /// Gets or sets optional tpc dci format type.
        /// </summary>
        public TpcDciFormatBit? OptionalTpcDciFormatType
        {
            get
            {
                return this.optionalTpcDciFormatType;
            }

            internal set
            {
                this.optionalTpcDciFormatType = value;
            }
        }

        /// <summary>
        /// Gets or sets num dl grants.
        /// </summary>
        public byte NumDlGrants
        {
            get
            {
                return this.numDlGrants;
            }

            internal set
            {
                this.numDlGrants = value;
            }
        }

        /// <summary>
        /// Gets grant record.
        /// </summary>
        public ReadOnlyCollection<IeGrantRecordItem> GrantRecord
        {
            get
            {
                if (this.m_grantRecord == null)
                {
                    this.m_grantRecord = new ReadOnlyCollection<IeGrantRecordItem>(new List<IeGrantRecordItem>());
                }

                return this.m_grantRecord;
            }

            internal set
            {
                this.m_grantRecord = value;
            }
        }

        /// <summary>
        /// Gets or sets tpc dci rnti type.
        /// </summary>
        public TpcDciRntiType TpcDciRntiType
        {
            get
            {
                return this.tpcDciRntiType;
            }

            internal set
            {
                this.tpcDciRntiType = value;
            }
        }

        /// <summary>
        /// Gets or sets tpc dci tpc command.
        /// </summary>
        public byte TpcDciTpcCommand
        {
            get
            {
                return this.tpcDciTpcCommand;
            }

            internal set
            {
                this.tpcDciTpcCommand = value;
            }
        }

        /// <summary>
        /// Decodes the DCI information from four 32-bit words of the frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte DuplexMode)
        {
            // First word: PDCCH timing and uplink grant resource indication
            uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] firstBytes = new byte[4];
            Cursor firstCursor = new ReverseCursor(32 /* bits */, true);
            {
                firstBytes[0] = ((byte)((firstWord >> 24) & 0xFF));
                firstBytes[1] = ((byte)((firstWord >> 16) & 0xFF));
                firstBytes[2] = ((byte)((firstWord >> 8) & 0xFF));
                firstBytes[3] = ((byte)((firstWord >> 0) & 0xFF));
            }

            this.PdcchTimingSfn = ((ushort)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 10 /* bits */)));
            this.PdcchTimingSubframeNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 4 /* bits */)));

            int ulGrantValue = ((int)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 1 /* bits */)));
            this.UlGrantPresent = ((PresentBit)(ulGrantValue));

            if ((this.UlGrantPresent != PresentBit.Present))
            {
                firstCursor.Move(17 /* bits */);
            }
            else
            {
                this.OptionalRivWidth = ((byte)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 4 /* bits */)));
                if (((this.OptionalRivWidth < 2) || (this.OptionalRivWidth > 13))
                            && this.OptionalRivWidth.HasValue)
                {
                    context.AddRangeFaultWarning("optionalRivWidth", this.OptionalRivWidth, "[0,13]", ((cursor.BitPosition - 4) /* bits */), ((cursor.BitPosition - 1) /* bits */));
                }

                this.OptionalRivValue = ((ushort)(DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 13 /* bits */)));
                if (((this.OptionalRivValue > 8192)
                            && this.OptionalRivValue.HasValue))
                {
                    context.AddRangeFaultWarning("optionalRivValue", this.OptionalRivValue, "[0,8192]", ((cursor.BitPosition - 13) /* bits */), ((cursor.BitPosition - 1) /* bits */));
                }
            }

            // Second word: uplink grant parameters
            uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] secondBytes = new byte[4];
            Cursor secondCursor = new ReverseCursor(32 /* bits */, true);
            {
                secondBytes[0] = ((byte)((secondWord >> 24) & 0xFF));
                secondBytes[1] = ((byte)((secondWord >> 16) & 0xFF));
                secondBytes[2] = ((byte)((secondWord >> 8) & 0xFF));
                secondBytes[3] = ((byte)((secondWord >> 0) & 0xFF));
            }

            if ((this.UlGrantPresent != PresentBit.Present))
            {
                secondCursor.Move(32 /* bits */);
            }
            else
            {
                int hoppingValue = ((int)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1 /* bits */)));
                this.OptionalHoppingFlag = ((EnabledBit)(hoppingValue));
                this.OptionalMcsIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 5 /* bits */)));
                this.OptionalNewDataIndicator = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1 /* bits */)));
                this.OptionalTpc = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2 /* bits */)));
                this.OptionalCyclicShiftDmrs = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 3 /* bits */)));
                this.OptionalKValueDci0 = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 3 /* bits */)));

                if ((DuplexMode == 1))
                {
                    this.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2 /* bits */)));
                }
                else
                {
                    secondCursor.Move(2 /* bits */);
                }

                // Padding
                secondCursor.Move(3 /* bits */);

                this.OptionalCqiRequest = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2 /* bits */)));
                this.OptionalStartOfResourceBlock = ((byte)(DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 7 /* bits */)));

                // Padding
                secondCursor.Move(3 /* bits */);
            }

            // Third word: remaining uplink grant parameters, HARQ, TPC and downlink grants
            uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] thirdBytes = new byte[4];
            Cursor thirdCursor = new ReverseCursor(32 /* bits */, true);
            {
                thirdBytes[0] = ((byte)((thirdWord >> 24) & 0xFF));
                thirdBytes[1] = ((byte)((thirdWord >> 16) & 0xFF));
                thirdBytes[2] = ((byte)((thirdWord >> 8) & 0xFF));
                thirdBytes[3] = ((byte)((thirdWord >> 0) & 0xFF));
            }

            if ((this.UlGrantPresent != PresentBit.Present))
            {
                thirdCursor.Move(16 /* bits */);
            }
            else
            {
                this.OptionalNumberOfResourceBlocks = ((byte)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 7 /* bits */)));
                this.OptionalTransportBlockSizeIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 5 /* bits */)));

                int modulationValue = ((int)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 2 /* bits */)));
                this.OptionalModulationType = ((ModulationType)(modulationValue));

                this.OptionalRedundancyVersionIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 2 /* bits */)));
            }

            this.HarqId = ((byte)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 3 /* bits */)));

            int pdcchOrderValue = ((int)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1 /* bits */)));
            this.PdcchOrderPresent = ((PresentBit)(pdcchOrderValue));

            int tpcDciValue = ((int)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1 /* bits */)));
            this.TpcDciPresent = ((PresentBit)(tpcDciValue));

            if ((this.TpcDciPresent == PresentBit.Present))
            {
                int formatValue = ((int)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1 /* bits */)));
                this.OptionalTpcDciFormatType = ((TpcDciFormatBit)(formatValue));
            }
            else
            {
                thirdCursor.Move(1 /* bits */);
            }

            // Padding
            thirdCursor.Move(7 /* bits */);

            this.NumDlGrants = ((byte)(DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 3 /* bits */)));

            cursor.PushBitLimit(32);
            try
            {
                // Sequence of
                int i;
                int count = ((((ulong)(this.NumDlGrants)) > ((ulong)(8))) ? 8 : this.NumDlGrants);
                List<IeGrantRecordItem> temp = new List<IeGrantRecordItem>(count);
                for (i = 0; ((i < 8)
                            && (i < this.NumDlGrants)); i = (i + 1))
                {
                    IeGrantRecordItem element = new IeGrantRecordItem();
                    element.Decode(frame, cursor, context);

                    // Add the element to the list
                    temp.Add(element);
                }
                this.GrantRecord = new ReadOnlyCollection<IeGrantRecordItem>(temp);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            // Fourth word: TPC DCI details
            uint fourthWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] fourthBytes = new byte[4];
            Cursor fourthCursor = new ReverseCursor(32 /* bits */, true);
            {
                fourthBytes[0] = ((byte)((fourthWord >> 24) & 0xFF));
                fourthBytes[1] = ((byte)((fourthWord >> 16) & 0xFF));
                fourthBytes[2] = ((byte)((fourthWord >> 8) & 0xFF));
                fourthBytes[3] = ((byte)((fourthWord >> 0) & 0xFF));
            }

            int rntiValue = ((int)(DataBitConverter.ToUInt32BigEndian(fourthBytes, fourthCursor, 4 /* bits */)));
            this.TpcDciRntiType = ((TpcDciRntiType)(rntiValue));
            this.TpcDciTpcCommand = ((byte)(DataBitConverter.ToUInt32BigEndian(fourthBytes, fourthCursor, 3 /* bits */)));

            // Padding
            fourthCursor.Move(25 /* bits */);
        }
    }
}
