namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using ReverseCursor = NORRIRA.DataModel.ReverseCursor;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDciInformationItemVersion1
    {
        private ushort _pdcchTimingSfn;
        private byte _pdcchTimingSubframeNumber;
        private PresentBit _ulGrantPresent;
        private byte? _optionalRivWidth;
        private ushort? _optionalRivValue;
        private EnabledBit? _optionalHoppingFlag;
        private byte? _optionalMcsIndex;
        private byte? _optionalNewDataIndicator;
        private byte? _optionalTpc;
        private byte? _optionalCyclicShiftDmrs;
        private byte? _optionalCqiRequest;
        private byte? _optionalStartOfResourceBlock;
        private byte? _optionalNumberOfResourceBlocks;
        private byte? _optionalTbsIndex;
        private ModulationType? _optionalModulationType;
        private byte? _optionalRedundancyVersionIndex;
        private byte? _optionalHarqId;
        private PresentBit _pdcchOrderPresent;
        private PresentBit _dlGrantPresent;
        private DlGrantFormatType? _optionalDlGrantFormatType;
        private byte? _optionalNumAckNakBits;
        private byte? _optionalDlGrantTpcCommand;
        private PresentBit _tpcDciPresent;
        private TpcDciFormatBit? _optionalTpcDciFormatType;
        private TpcDciRntiType? _optionalTpcDciRntiType;
        private byte? _optionalTpcDciTpcCommand;

        public ushort PdcchTimingSfn
        {
            get { return this._pdcchTimingSfn; }
            internal set { this._pdcchTimingSfn = value; }
        }

        public byte PdcchTimingSubframeNumber
        {
            get { return this._pdcchTimingSubframeNumber; }
            internal set { this._pdcchTimingSubframeNumber = value; }
        }

        public PresentBit UlGrantPresent
        {
            get { return this._ulGrantPresent; }
            internal set { this._ulGrantPresent = value; }
        }

        public byte? OptionalRivWidth
        {
            get { return this._optionalRivWidth; }
            internal set { this._optionalRivWidth = value; }
        }

        public ushort? OptionalRivValue
        {
            get { return this._optionalRivValue; }
            internal set { this._optionalRivValue = value; }
        }

        public EnabledBit? OptionalHoppingFlag
        {
            get { return this._optionalHoppingFlag; }
            internal set { this._optionalHoppingFlag = value; }
        }

        public byte? OptionalMcsIndex
        {
            get { return this._optionalMcsIndex; }
            internal set { this._optionalMcsIndex = value; }
        }

        public byte? OptionalNewDataIndicator
        {
            get { return this._optionalNewDataIndicator; }
            internal set { this._optionalNewDataIndicator = value; }
        }

        public byte? OptionalTpc
        {
            get { return this._optionalTpc; }
            internal set { this._optionalTpc = value; }
        }

        public byte? OptionalCyclicShiftDmrs
        {
            get { return this._optionalCyclicShiftDmrs; }
            internal set { this._optionalCyclicShiftDmrs = value; }
        }

        public byte? OptionalCqiRequest
        {
            get { return this._optionalCqiRequest; }
            internal set { this._optionalCqiRequest = value; }
        }

        public byte? OptionalStartOfResourceBlock
        {
            get { return this._optionalStartOfResourceBlock;}
            internal set { this._optionalStartOfResourceBlock = value; }
        }

        public byte? OptionalNumberOfResourceBlocks
        {
            get { return this._optionalNumberOfResourceBlocks; }
            internal set { this._optionalNumberOfResourceBlocks = value; }
        }

        public byte? OptionalTbsIndex
        {
            get { return this._optionalTbsIndex; }
            internal set { this._optionalTbsIndex = value; }
        }

        public ModulationType? OptionalModulationType
        {
            get { return this._optionalModulationType; }
            internal set { this._optionalModulationType = value; }
        }

        public byte? OptionalRedundancyVersionIndex
        {
            get { return this._optionalRedundancyVersionIndex; }
            internal set { this._optionalRedundancyVersionIndex = value; }
        }

        public byte? OptionalHarqId
        {
            get { return this._optionalHarqId; }
            internal set { this._optionalHarqId = value; }
        }

        public PresentBit PdcchOrderPresent
        {
            get { return this._pdcchOrderPresent; }
            internal set { this._pdcchOrderPresent = value; }
        }

        public PresentBit DlGrantPresent
        {
            get { return this._dlGrantPresent; }
            internal set { this._dlGrantPresent = value; }
        }

        public DlGrantFormatType? OptionalDlGrantFormatType
        {
            get { return this._optionalDlGrantFormatType; }
            internal set { this._optionalDlGrantFormatType = value; }
        }

        public byte? OptionalNumAckNakBits
        {
            get { return this._optionalNumAckNakBits; }
            internal set { this._optionalNumAckNakBits = value; }
        }

        public byte? OptionalDlGrantTpcCommand
        {
            get { return this._optionalDlGrantTpcCommand; }
            internal set { this._optionalDlGrantTpcCommand = value; }
        }

        public PresentBit TpcDciPresent
        {
            get { return this._tpcDciPresent; }
            internal set { this._tpcDciPresent = value; }
        }

        public TpcDciFormatBit? OptionalTpcDciFormatType
        {
            get { return this._optionalTpcDciFormatType; }
            internal set { this._optionalTpcDciFormatType = value; }
        }

        public TpcDciRntiType? OptionalTpcDciRntiType
        {
            get { return this._optionalTpcDciRntiType; }
            internal set { this._optionalTpcDciRntiType = value; }
        }

        public byte? OptionalTpcDciTpcCommand
        {
            get { return this._optionalTpcDciTpcCommand; }
            internal set { this._optionalTpcDciTpcCommand = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint ieContentRaw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            // ie content big endian
            {
                byte[] buffer = new byte[4];
                Cursor cursorie = new ReverseCursor(32, true);

                buffer[0] = (byte)((ieContentRaw & 0xFF000000) >> 24);
                buffer[1] = (byte)((ieContentRaw & 0xFF0000) >> 16);
                buffer[2] = (byte)((ieContentRaw & 0xFF00) >> 8);
                buffer[3] = (byte)(ieContentRaw & 0xFF);

                this.PdcchTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 10);
                this.PdcchTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 4);
                this.UlGrantPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1); 

                if (this.UlGrantPresent == PresentBit.Present)
                {
                    this.OptionalRivWidth = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 4);
                    if (this.OptionalRivWidth < 2 || this.OptionalRivWidth > 13)
                    {
                        context.AddRangeFaultWarning
                            ("OptionalRivWidth", this.OptionalRivWidth, "shall not be equal or greater than 2",
                            cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    this.OptionalRivValue = (ushort)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 13);
                    if (this.OptionalRivValue > 8192)
                    {
                        context.AddRangeFaultWarning
                            ("OptionalRivValue", this.OptionalRivValue, "shall not be greater than 8192",
                            cursor.BitPosition - 13, cursor.BitPosition - 1);
                    }
                }
                else
                {
                    cursorie.Move(17);
                }
            }

            uint ieContentRaw2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            // ie content big endian
            {
                byte[] buffer = new byte[4];
                Cursor cursorie = new ReverseCursor(32, true);

                buffer[0] = (byte)((ieContentRaw2 & 0xFF000000) >> 24);
                buffer[1] = (byte)((ieContentRaw2 & 0xFF0000) >> 16);
                buffer[2] = (byte)((ieContentRaw2 & 0xFF00) >> 8);
                buffer[3] = (byte)(ieContentRaw2 & 0xFF);

                if (this.UlGrantPresent == PresentBit.Present)
                {
                    this.OptionalHoppingFlag = (EnabledBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                    this.OptionalMcsIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 5);
                    this.OptionalNewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                    this.OptionalTpc = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 2);
                    this.OptionalCyclicShiftDmrs = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 3);
                    this.OptionalCqiRequest = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                    this.OptionalStartOfResourceBlock = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 7);
                    this.OptionalNumberOfResourceBlocks = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 7);
                    this.OptionalTbsIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 5);
                }
                else
                {
                    cursorie.Move(32);
                }
            }

            uint ieContentRaw3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            // ie content big endian
            {
                byte[] buffer = new byte[4];
                Cursor cursorie = new ReverseCursor(32, true);

                buffer[0] = (byte)((ieContentRaw3 & 0xFF000000) >> 24);
                buffer[1] = (byte)((ieContentRaw3 & 0xFF0000) >> 16);
                buffer[2] = (byte)((ieContentRaw3 & 0xFF00) >> 8);
                buffer[3] = (byte)(ieContentRaw3 & 0xFF);

                if (this.UlGrantPresent == PresentBit.Present)
                {
                    this.OptionalModulationType = (ModulationType)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 2);
                    this.OptionalRedundancyVersionIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 2);
                    this.OptionalHarqId = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 3);
                }
                else
                {
                    cursorie.Move(7);
                }

                this.PdcchOrderPresent =  (PresentBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                this.DlGrantPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                if (this.DlGrantPresent == PresentBit.Present)
                {
                    this.OptionalDlGrantFormatType = (DlGrantFormatType)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 4);
                    this.OptionalNumAckNakBits = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 2);
                    this.OptionalDlGrantTpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 3);
                }
                else
                {
                    cursorie.Move(9);
                }

                this.TpcDciPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                if (this.TpcDciPresent == PresentBit.Present)
                {
                    this.OptionalTpcDciFormatType = (TpcDciFormatBit)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 1);
                    this.OptionalTpcDciRntiType = (TpcDciRntiType)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 4);
                    this.OptionalTpcDciTpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(buffer, cursorie, 3);
                }
                else
                {
                    cursorie.Move(8);
                }

                cursorie.Move(5);
            }
        }
    }
}
