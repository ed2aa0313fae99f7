using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// DCI Information Item
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDciInformationItemVersion2
    {
        #region Properties

        #region PdcchTimingSfn

        private UInt16 _pdcchTimingSfn;
        /// <summary>
        /// PDCCH Timing SFN
        /// </summary>
        public UInt16 PdcchTimingSfn
        {
            get
            {
                return _pdcchTimingSfn;
            }
            internal set
            {
                _pdcchTimingSfn = value;
            }
        }
        #endregion

        #region PdcchTimingSubframeNumber

        private byte _pdcchTimingSubframeNumber;
        /// <summary>
        /// The relative subframe number within a Frame.
        /// </summary>
        public byte PdcchTimingSubframeNumber
        {
            get
            {
                return _pdcchTimingSubframeNumber;
            }
            internal set
            {
                _pdcchTimingSubframeNumber = value;
            }
        }
        #endregion

        #region UlGrantPresent

        private PresentBit _ulGrantPresent;
        /// <summary>
        /// If 0, no UL Grant Information follows. 
        /// If 1, this field shall be followed by the UL Grant Information.
        /// </summary>
        public PresentBit UlGrantPresent
        {
            get
            {
                return _ulGrantPresent;
            }
            internal set
            {
                _ulGrantPresent = value;
            }
        }
        #endregion

        #region OptionalRivWidth

        private Byte? _optionalRivWidth;
        /// <summary>
        /// Width in bits
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public Byte? OptionalRivWidth
        {
            get
            {
                return _optionalRivWidth;
            }
            internal set
            {
                _optionalRivWidth = value;
            }
        }
        #endregion

        #region OptionalRivValue

        private UInt16? _optionalRivValue;
        /// <summary>
        /// RIV Value
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public UInt16? OptionalRivValue
        {
            get
            {
                return _optionalRivValue;
            }
            internal set
            {
                _optionalRivValue = value;
            }
        }
        #endregion

        #region OptionalHoppingFlag

        private EnabledBit? _optionalHoppingFlag;
        /// <summary>
        /// If 1, frequency hopping is enabled. Otherwise, frequency hopping is disabled. 
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public EnabledBit? OptionalHoppingFlag
        {
            get
            {
                return _optionalHoppingFlag;
            }
            internal set
            {
                _optionalHoppingFlag = value;
            }
        }
        #endregion

        #region OptionalMcsIndex

        private Byte? _optionalMcsIndex;
        /// <summary>
        /// MCS Index
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public Byte? OptionalMcsIndex
        {
            get
            {
                return _optionalMcsIndex;
            }
            internal set
            {
                _optionalMcsIndex = value;
            }
        }
        #endregion

        #region OptionalNewDataIndicator

        private byte? _optionalNewDataIndicator;
        /// <summary>
        /// New data indicator bit
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalNewDataIndicator
        {
            get
            {
                return _optionalNewDataIndicator;
            }
            internal set
            {
                _optionalNewDataIndicator = value;
            }
        }
        #endregion

        #region OptionalTpc

        private Byte? _optionalTpc;
        /// <summary>
        /// Tpc command for scheduled pusch
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public Byte? OptionalTpc
        {
            get
            {
                return _optionalTpc;
            }
            internal set
            {
                _optionalTpc = value;
            }
        }
        #endregion

        #region OptionalCyclicShiftDmrs

        private byte? _optionalCyclicShiftDmrs;
        /// <summary>
        /// cyclic shift for DMRS (DCI format 0). 
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalCyclicShiftDmrs
        {
            get
            {
                return _optionalCyclicShiftDmrs;
            }
            internal set
            {
                _optionalCyclicShiftDmrs = value;
            }
        }
        #endregion

        #region OptionalDuplexMode

        private byte? _optionalDuplexMode;
        /// <summary>
        /// If 1, TDD Enhanced Dynamic Subframe configuration used for HARQ-ACK; 
        /// otherwise TDD configuration (DCI format 0). 
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalDuplexMode
        {
            get
            {
                return _optionalDuplexMode;
            }
            internal set
            {
                _optionalDuplexMode = value;
            }
        }
        #endregion

        #region OptionalKValueDci0

        private byte? _optionalKValueDci0;
        /// <summary>
        /// UL/DL configuration indication to derive HARQ-ACK timing. 
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalKValueDci0
        {
            get
            {
                return _optionalKValueDci0;
            }
            internal set
            {
                _optionalKValueDci0 = value;
            }
        }
        #endregion

        #region OptionalUplinkIndex_UplinkDownlinkAssignmentIndex

        private byte? _optionalUplinkIndex_UplinkDownlinkAssignmentIndex;
        /// <summary>
        /// UpLink Index/Downlink Assignment Index (DCI format 0/4). 
        /// Reserved if UlGrantPresent == 0 or OptionalDuplexMode != 1.
        /// </summary>
        public byte? OptionalUplinkIndex_UplinkDownlinkAssignmentIndex
        {
            get
            {
                return _optionalUplinkIndex_UplinkDownlinkAssignmentIndex;
            }
            internal set
            {
                _optionalUplinkIndex_UplinkDownlinkAssignmentIndex = value;
            }
        }
        #endregion

        #region OptionalCqiRequest

        private byte? _optionalCqiRequest;
        /// <summary>
        /// CQI request. Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalCqiRequest
        {
            get
            {
                return _optionalCqiRequest;
            }
            internal set
            {
                _optionalCqiRequest = value;
            }
        }
        #endregion

        #region OptionalStartOfResourceBlock

        private byte? _optionalStartOfResourceBlock;
        /// <summary>
        /// Start of Resource Block
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalStartOfResourceBlock
        {
            get
            {
                return _optionalStartOfResourceBlock;
            }
            internal set
            {
                _optionalStartOfResourceBlock = value;
            }
        }
        #endregion

        #region OptionalNumberOfResourceBlocks

        private Byte? _optionalNumberOfResourceBlocks;
        /// <summary>
        /// Number of Resource Block
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public Byte? OptionalNumberOfResourceBlocks
        {
            get
            {
                return _optionalNumberOfResourceBlocks;
            }
            internal set
            {
                _optionalNumberOfResourceBlocks = value;
            }
        }
        #endregion

        #region OptionalTransportBlockSizeIndex

        private Byte? _optionalTransportBlockSizeIndex;
        /// <summary>
        /// Transport Block Size Index
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public Byte? OptionalTransportBlockSizeIndex
        {
            get
            {
                return _optionalTransportBlockSizeIndex;
            }
            internal set
            {
                _optionalTransportBlockSizeIndex = value;
            }
        }
        #endregion

        #region OptionalModulationType

        private ModulationType? _optionalModulationType;
        /// <summary>
        /// Modulation Type
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public ModulationType? OptionalModulationType
        {
            get
            {
                return _optionalModulationType;
            }
            internal set
            {
                _optionalModulationType = value;
            }
        }
        #endregion

        #region OptionalRedundancyVersionIndex

        private byte? _optionalRedundancyVersionIndex;
        /// <summary>
        /// Redundancy Version Index
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalRedundancyVersionIndex
        {
            get
            {
                return _optionalRedundancyVersionIndex;
            }
            internal set
            {
                _optionalRedundancyVersionIndex = value;
            }
        }
        #endregion

        #region OptionalHarqId

        private byte? _optionalHarqId;
        /// <summary>
        /// HARQ process number
        /// Reserved if UlGrantPresent == 0.
        /// </summary>
        public byte? OptionalHarqId
        {
            get
            {
                return _optionalHarqId;
            }
            internal set
            {
                _optionalHarqId = value;
            }
        }
        #endregion

        #region PdcchOrderPresent

        private PresentBit _pdcchOrderPresent;
        /// <summary>
        /// If 0, no PDCCH Order Information follows. 
        /// If 1, this field shall be followed by the PDCCH order information.
        /// </summary>
        public PresentBit PdcchOrderPresent
        {
            get
            {
                return _pdcchOrderPresent;
            }
            internal set
            {
                _pdcchOrderPresent = value;
            }
        }
        #endregion

        #region DlGrantPresent

        private PresentBit _dlGrantPresent;
        /// <summary>
        /// If 0, no DL Grant Information follows. 
        /// If 1, this field shall be followed by the DL Grant Information.
        /// </summary>
        public PresentBit DlGrantPresent
        {
            get
            {
                return _dlGrantPresent;
            }
            internal set
            {
                _dlGrantPresent = value;
            }
        }
        #endregion

        #region OptionalDlGrantFormatType

        private DlGrantFormatType? _optionalDlGrantFormatType;
        /// <summary>
        /// DL Grant Format Used
        /// Reserved if DlGrantPresent == 0
        /// </summary>
        public DlGrantFormatType? OptionalDlGrantFormatType
        {
            get
            {
                return _optionalDlGrantFormatType;
            }
            internal set
            {
                _optionalDlGrantFormatType = value;
            }
        }
        #endregion

        #region OptionalNumAckNakBits

        private Byte? _optionalNumAckNakBits;
        /// <summary>
        /// The Number of Ack/Nak Response Bits
        /// Reserved if DlGrantPresent == 0
        /// </summary>
        public Byte? OptionalNumAckNakBits
        {
            get
            {
                return _optionalNumAckNakBits;
            }
            internal set
            {
                _optionalNumAckNakBits = value;
            }
        }
        #endregion

        #region OptionalDlGrantTpcCommand

        private byte? _optionalDlGrantTpcCommand;
        /// <summary>
        /// TPC command for PSCCH
        /// Reserved if DlGrantPresent == 0
        /// </summary>
        public byte? OptionalDlGrantTpcCommand
        {
            get
            {
                return _optionalDlGrantTpcCommand;
            }
            internal set
            {
                _optionalDlGrantTpcCommand = value;
            }
        }
        #endregion

        #region TpcDciPresent

        private PresentBit _tpcDciPresent;
        /// <summary>
        /// If 0, no TPC COMMAND FOR PUSCH Information follows. 
        /// If 1, this field shall be followed by the TPC COMMAND FOR PUSCH information.
        /// </summary>
        public PresentBit TpcDciPresent
        {
            get
            {
                return _tpcDciPresent;
            }
            internal set
            {
                _tpcDciPresent = value;
            }
        }
        #endregion

        #region OptionalTpcDciFormatType

        private TpcDciFormatBit? _optionalTpcDciFormatType;
        /// <summary>
        /// The DCI format detected in a received 'TPC-PUSCH-RNTI' (DCI format 3A). 
        /// Reserved if TpcDciPresent == 0
        /// </summary>
        public TpcDciFormatBit? OptionalTpcDciFormatType
        {
            get
            {
                return _optionalTpcDciFormatType;
            }
            internal set
            {
                _optionalTpcDciFormatType = value;
            }
        }
        #endregion

        #region OptionalTpcDciRntiType

        private TpcDciRntiType? _optionalTpcDciRntiType;
        /// <summary>
        /// The RNTI type detected in a received 'TPC-PUSCH-RNTI'.
        /// Reserved if TpcDciPresent == 0
        /// </summary>
        public TpcDciRntiType? OptionalTpcDciRntiType
        {
            get
            {
                return _optionalTpcDciRntiType;
            }
            internal set
            {
                _optionalTpcDciRntiType = value;
            }
        }
        #endregion

        #region OptionalTpcDciTpcCommand

        private byte? _optionalTpcDciTpcCommand;
        /// <summary>
        /// TPC command/Timing offset.
        /// The Timing offset for the case when preamble index is assigned by DciFormat == HoOrder. 
        /// Reserved if TpcDciPresent == 0
        /// </summary>
        public byte? OptionalTpcDciTpcCommand
        {
            get
            {
                return _optionalTpcDciTpcCommand;
            }
            internal set
            {
                _optionalTpcDciTpcCommand = value;
            }
        }
        #endregion

        #region OptionalDAI

        private byte? _optionalDAI;
        /// <summary>
        /// The Timing offset for the case when Rach Signature == Signature (DCI format HoOrder)<br />
        /// -or- <br />
        /// The Downlink Grant Assignment Index. (DCI format 4).
        /// Reserved if TpcDciPresent == 0.
        /// </summary>
        public byte? OptionalDAI
        {
            get
            {
                return _optionalDAI;
            }
            internal set
            {
                _optionalDAI = value;
            }
        }
        #endregion

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region PdcchTimingSfn

            UInt32 temp1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            byte[] temp = new byte[4];
            Cursor tempCursor = new ReverseCursor(32, true);
            temp[0] = (byte)((temp1 >> 24) & 0xFF);
            temp[1] = (byte)((temp1 >> 16) & 0xFF);
            temp[2] = (byte)((temp1 >> 8) & 0xFF);
            temp[3] = (byte)(temp1 & 0xFF);

            PdcchTimingSfn = (UInt16)DataBitConverter.ToUInt32BigEndian(temp, tempCursor, 10);

            #endregion // PdcchTimingSfn

            #region PdcchTimingSubframeNumber

            PdcchTimingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(temp, tempCursor, 4);

            #endregion // PdcchTimingSubframeNumber
            #region UlGrantPresent

            UlGrantPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(temp, tempCursor, 1);

            #endregion // UlGrantPresent

            #region OptionalRivWidth

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalRivWidth = (byte)DataBitConverter.ToUInt32BigEndian(temp, tempCursor, 4);
                if (OptionalRivWidth < 2 || OptionalRivWidth > 13)
                {
                    context.AddRangeFaultWarning(Strings.RivWidthOutOfRange, OptionalRivWidth, null, cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
            }
            else
            {
                tempCursor.Move(4);
            }

            #endregion // OptionalRivWidth
            #region OptionalRivValue

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalRivValue = (UInt16)DataBitConverter.ToUInt32BigEndian(temp, tempCursor, 13);
                if (OptionalRivValue > 8192)
                {
                    context.AddRangeFaultWarning(Strings.RivValueOutOfRange, OptionalRivValue, null, cursor.BitPosition - 13, cursor.BitPosition - 1);
                }
            }
            else
            {
                tempCursor.Move(13);
            }

            #endregion // OptionalRivValue

            // Width = 32

            #region OptionalHoppingFlag

            UInt32 temp2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] temp3 = new byte[4];
            Cursor tempCursor2 = new ReverseCursor(32, true);
            temp3[0] = (byte)((temp2 >> 24) & 0xFF);
            temp3[1] = (byte)((temp2 >> 16) & 0xFF);
            temp3[2] = (byte)((temp2 >> 8) & 0xFF);
            temp3[3] = (byte)(temp2 & 0xFF);

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalHoppingFlag = (EnabledBit)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 1);
            }
            else
            {
                tempCursor2.Move(1);
            }

            #endregion // OptionalHoppingFlag
            #region OptionalMcsIndex

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalMcsIndex = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 5);
            }
            else
            {
                tempCursor2.Move(5);
            }

            #endregion // OptionalMcsIndex
            #region OptionalNewDataIndicator

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalNewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 1);
            }
            else
            {
                tempCursor2.Move(1);
            }

            #endregion // OptionalNewDataIndicator
            #region OptionalTpc

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalTpc = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 2);
            }
            else
            {
                tempCursor2.Move(2);
            }

            #endregion // OptionalTpc
            #region OptionalCyclicShiftDmrs

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalCyclicShiftDmrs = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 3);
            }
            else
            {
                tempCursor2.Move(3);
            }

            #endregion // OptionalCyclicShiftDmrs
            #region OptionalDuplexMode

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalDuplexMode = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 1);
            }
            else
            {
                tempCursor2.Move(1);
            }

            #endregion // OptionalDuplexMode
            #region OptionalKValueDci0

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalKValueDci0 = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 3);
            }
            else
            {
                tempCursor2.Move(3);
            }

            #endregion // OptionalKValueDci0
            #region OptionalUplinkIndex_UplinkDownlinkAssignmentIndex

            if (UlGrantPresent == PresentBit.Present && OptionalDuplexMode == 1)
            {
                OptionalUplinkIndex_UplinkDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 2);
            }
            else
            {
                tempCursor2.Move(2);
            }

            tempCursor2.Move(2);

            #endregion // OptionalUplinkIndex_UplinkDownlinkAssignmentIndex
            #region OptionalCqiRequest

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalCqiRequest = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 1);
            }
            else
            {
                tempCursor2.Move(1);
            }

            #endregion // OptionalCqiRequest
            #region OptionalStartOfResourceBlock

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalStartOfResourceBlock = (byte)DataBitConverter.ToUInt32BigEndian(temp3, tempCursor2, 7);
            }
            else
            {
                tempCursor2.Move(7);
            }

            tempCursor2.Move(4);

            #endregion // OptionalStartOfResourceBlock

            // Width = 32

            #region OptionalNumberOfResourceBlocks

            UInt32 temp4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] temp5 = new byte[4];
            Cursor tempCursor3 = new ReverseCursor(32, true);
            temp5[0] = (byte)((temp4 >> 24) & 0xFF);
            temp5[1] = (byte)((temp4 >> 16) & 0xFF);
            temp5[2] = (byte)((temp4 >> 8) & 0xFF);
            temp5[3] = (byte)(temp4 & 0xFF);

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalNumberOfResourceBlocks = (byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 7);
            }
            else
            {
                tempCursor3.Move(7);
            }

            #endregion // OptionalNumberOfResourceBlocks
            #region OptionalTransportBlockSizeIndex

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalTransportBlockSizeIndex = (byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 5);
            }
            else
            {
                tempCursor3.Move(5);
            }

            #endregion // OptionalTransportBlockSizeIndex
            #region OptionalModulationType

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalModulationType = (ModulationType)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 2);
            }
            else
            {
                tempCursor3.Move(2);
            }

            #endregion // OptionalModulationType
            #region OptionalRedundancyVersionIndex

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalRedundancyVersionIndex = (byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 2);
            }
            else
            {
                tempCursor3.Move(2);
            }

            #endregion // OptionalRedundancyVersionIndex
            #region OptionalHarqId

            if (UlGrantPresent == PresentBit.Present)
            {
                OptionalHarqId = (byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 3);
            }
            else
            {
                tempCursor3.Move(3);
            }

            #endregion // OptionalHarqId
            #region PdcchOrderPresent

            PdcchOrderPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 1);

            #endregion // PdcchOrderPresent
            #region DlGrantPresent

            DlGrantPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 1);

            #endregion // DlGrantPresent
            #region OptionalDlGrantFormatType

            if (DlGrantPresent == PresentBit.Present)
            {
                OptionalDlGrantFormatType = (DlGrantFormatType)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 4);
                OptionalNumAckNakBits = (Byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 2);
                OptionalDlGrantTpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 3);
            }
            else
            {
                tempCursor3.Move(9);
            }

            #endregion // OptionalDlGrantFormatType
            #region TpcDciPresent

            TpcDciPresent = (PresentBit)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 1);

            #endregion // TpcDciPresent
            #region OptionalTpcDciFormatType

            if (TpcDciPresent == PresentBit.Present)
            {
                OptionalTpcDciFormatType = (TpcDciFormatBit)DataBitConverter.ToUInt32BigEndian(temp5, tempCursor3, 1);
            }
            else
            {
                tempCursor3.Move(1);
            }

            #endregion // OptionalTpcDciFormatType

            // Width = 32

            #region OptionalTpcDciRntiType

            UInt32 temp6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] temp7 = new byte[4];
            Cursor tempCursor4 = new ReverseCursor(32, true);
            temp7[0] = (byte)((temp6 >> 24) & 0xFF);
            temp7[1] = (byte)((temp6 >> 16) & 0xFF);
            temp7[2] = (byte)((temp6 >> 8) & 0xFF);
            temp7[3] = (byte)(temp6 & 0xFF);

            if (TpcDciPresent == PresentBit.Present)
            {
                OptionalTpcDciRntiType = (TpcDciRntiType)DataBitConverter.ToUInt32BigEndian(temp7, tempCursor4, 4);
                OptionalTpcDciTpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(temp7, tempCursor4, 3);
                OptionalDAI = (byte)DataBitConverter.ToUInt32BigEndian(temp7, tempCursor4, 2);
            }
            else
            {
                tempCursor4.Move(9);
            }

            #endregion // OptionalTpcDciRntiType
            #region Skip Spare bits

            tempCursor4.Move(23);

            #endregion // Skip Spare bits
        }

        #endregion
    }
}
