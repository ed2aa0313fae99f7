using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommPdschDecodingResultLtver24
    {
        #region Internal Elements
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class HarqRecordsElement
        {
            #region Internal Elements
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class StreamRecordsElement
            {
                #region Internal Elements
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVer2
                {
                    #region Internal Elements
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class EnergyMetricsElement
                    {
                        #region Properties
                        uint m_energyMetric;

                        /// <summary>
                        /// (or EVM%); Represents either the energy metrics or the EVM percentage (0..125%) dependent on the decoder path used to decode the final transport block. The decoder path used to decode the transport block is reported via the ' Early Transport Block Decode Termination' or IK filter report. For MRC decode path, this represents the EVM percentage of the CRC passing stream decoding the TB. If both streams failed to decode, then it will represent the stream having the lower EVM percentage. For IK or Iterative decode path, this field is expected to represent the Energy Metric
                        /// </summary>
                        public uint EnergyMetric
                        {
                            get { return m_energyMetric; }
                            internal set { m_energyMetric = value; }
                        }
                        byte m_iterationNum;

                        ///<summary>
                        /// This field represents the iteration number for the decoding process of the transport block when the IK / Iterative / PDOA turbo decode developed mode is used. It indicates the iteration during which the energy metrics for this particular transport block and Stream is found. But if CRC passed previously for the Stream and the iterations continue i.e when either one of the streams failed to decode, this field would represent the last 'Iteration #' in which the CRC passed for this transport block. If CRC did not pass for this transport block, but one of the streams were decoded in an earlier iteration a separate structure with the 'Iteration #' will be included to represent the corresponding energy metrics for that earlier iteration. If neither of the streams could be decoded in any iteration, the 'Iteration #' field would represent the last performed iteration only if the energy metrics of the Stream being processed indicates a lower EVM% than the energy metrics of the failed corresponding stream used in the final iteration of the decode. All other iterations that did not have any streams that were successfully
                        /// </summary>
                        public byte IterationNum
                        {
                            get { return m_iterationNum; }
                            internal set { m_iterationNum = value; }
                        }
                        #endregion

                        #region Public Methods
                        public void Decode (DataFrame frame, Cursor cursor, Framework.DecoderContext context)
                        {
                            UInt32 buffer2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                            byte[] buffer3 = new byte[4];

                            Cursor buffer4 = new ReverseCursor(32, true);

                            buffer3[0] = (byte)((buffer2 >> 24) & 0xFF);
                            buffer3[1] = (byte)((buffer2 >> 16) & 0xFF);
                            buffer3[2] = (byte)((buffer2 >> 8) & 0xFF);
                            buffer3[3] = (byte)((buffer2 >> 0) & 0xFF);

                            this.EnergyMetric = DataBitConverter.ToUInt32BigEndian(buffer3, buffer4, 21);

                            this.IterationNum = (byte)DataBitConverter.ToUInt32BigEndian(buffer3, buffer4, 4);

                            buffer4.Move(7);
                            return;

                        }

                        #endregion

                        #region Construction and Destruction
                        public EnergyMetricsElement()
                        {
                            return;
                        }
                        #endregion
                    }
                    #endregion

                    #region Properties
                    ReadOnlyCollection<LteEarlyTerminationFlag> m_earlyTermination;

                    /// <seealso cref="LteEarlyTerminationFlag" />
                    public ReadOnlyCollection<LteEarlyTerminationFlag> EarlyTermination
                    {
                        get
                        {
                            if (m_earlyTermination == null)
                            {
                                m_earlyTermination = new ReadOnlyCollection<LteEarlyTerminationFlag>(new List<LteEarlyTerminationFlag>());
                            }
                            return m_earlyTermination;
                        }
                        internal set { m_earlyTermination = value; }
                    }
                    ushort m_effectiveCodeRate_x1024;

                    /// <summary>
                    /// Represents the effective code rate for this stream. value = code_rate * 1024 dB, value = 10*code_rate/512, where code_rate = #Raw Decoded Bits/#Encoded Bits
                    /// Range: 0-613
                    /// </summary>
                    public ushort EffectiveCodeRate_x1024
                    {
                        get { return m_effectiveCodeRate_x1024; }
                        internal set { m_effectiveCodeRate_x1024 = value; }
                    }
                    ushort m_softCodeBlockSize;

                    /// <summary>
                    /// Range: 0-8191. Value for fill bits = 8202 .bit15 Enable Bit: 0 - Enabled, 1 - Not Enabled b14-b4 Reserved b0-b3 Early Termination
                    /// </summary>
                    public ushort SoftCodeBlockSize
                    {
                        get { return m_softCodeBlockSize; }
                        internal set { m_softCodeBlockSize = value; }
                    }
                    LteEarlyTransportBlockDecodeTermination m_earlyTransportBlockDecodeTermination;

                    ///<seealso cref="LteEarlyTransportBlockDecodeTermination" />
                    public LteEarlyTransportBlockDecodeTermination EarlyTransportBlockDecodeTermination
                    {
                        get { return m_earlyTransportBlockDecodeTermination; }
                        internal set { m_earlyTransportBlockDecodeTermination = value; }
                    }
                    ReadOnlyCollection<EnergyMetricsElement> m_energyMetrics;

                    /// <summary>
                    /// Optional. Depending on the Demod developed mode used to decode the transport block, additional Energy Metrics information are optionally included as part of the result message. Represents substructure containing Energy Metrics. Applicable to all turbo decode types.
                    /// </summary>
                    public ReadOnlyCollection<EnergyMetricsElement> EnergyMetrics
                    {
                        get
                        {
                            if (m_energyMetrics == null)
                            {
                                m_energyMetrics= new ReadOnlyCollection<EnergyMetricsElement>(new List<EnergyMetricsElement>());
                            }
                            return m_energyMetrics;
                        }
                        internal set { m_energyMetrics = value; }
                    }
                    #endregion

                    #region Public Methods
                    public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
                    {
                        UInt32 buffer18 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                        byte[] buffer19 = new byte[4];

                        Cursor buffer20 = new ReverseCursor(32, true);

                        buffer19[0] = (byte)((buffer18 >> 24) & 0xFF);
                        buffer19[1] = (byte)((buffer18 >> 16) & 0xFF);
                        buffer19[2] = (byte)((buffer18 >> 8) & 0xFF);
                        buffer19[3] = (byte)((buffer18 >> 0) & 0xFF);

                        int buffer22 = 0;

                        List<LteEarlyTerminationFlag> buffer23 = new List<LteEarlyTerminationFlag>(13);

                        while (buffer22 < 13)
                        {
                            UInt32 buffer25 = DataBitConverter.ToUInt32BigEndian(buffer19, buffer20, 1);
                            buffer23.Add((LteEarlyTerminationFlag)buffer25);
                            buffer22 += 1;
                        }

                        this.EarlyTermination = new ReadOnlyCollection<LteEarlyTerminationFlag>(buffer23);

                        this.EffectiveCodeRate_x1024 = (ushort)DataBitConverter.ToUInt32BigEndian(buffer19, buffer20, 10);

                        buffer20.Move(9);

                        UInt32 buffer26 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                        byte[] buffer27 = new byte[2];

                        Cursor buffer28 = new ReverseCursor((16), true);

                        buffer27[0] = (byte)((buffer26 >> 8) & 0xFF);
                        buffer27[1] = (byte)((buffer26 >> 0) & 0xFF);

                        this.SoftCodeBlockSize = (UInt16)DataBitConverter.ToUInt32BigEndian(buffer27, buffer28, 15);

                        UInt32 buffer29 = DataBitConverter.ToUInt32BigEndian(buffer27, buffer28, 1);

                        this.EarlyTransportBlockDecodeTermination = (LteEarlyTransportBlockDecodeTermination)buffer29;
                        cursor.Move(16);

                        List<EnergyMetricsElement> buffer30 = new List<EnergyMetricsElement>(13);

                        int buffer31 = 0;

                        while (buffer31 < 13)
                        {
                            EnergyMetricsElement buffer32 = new EnergyMetricsElement();
                            buffer32.Decode(frame, cursor, context);
                            buffer30.Add(buffer32);
                            buffer31 += 1;
                        }
                        this.EnergyMetrics = new ReadOnlyCollection<EnergyMetricsElement>(buffer30);
                        return;

                    }



                    #endregion

                    #region Construction and Destruction
                    public TagVer2 ()
                    {
                        return;
                    }
                    #endregion
                }
                #endregion

                #region Internal Elements
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVer3
                {
                    #region Internal Elements
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class EnergyMetricsElement
                    {
                        #region Properties
                        uint m_energyMetric;

                        /// <summary>
                        /// (or EVM%); This field represents either the energy metrics or the EVM percentage (0..125%) dependent on the decoder path used to decode the final transport block. The decoder path used to decode the transport block is reported via the ' Early Transport Block Decode Termination reason' or IK filter report. For MRC decode path, this field will represent the EVM percentage of the CRC passing stream in case one of the streams failed to detect the TB
                        /// </summary>
                        public uint EnergyMetric
                        {
                            get { return m_energyMetric; }
                            internal set { m_energyMetric = value; }
                        }
                        byte m_iterationNum;

                        /// <summary>
                        /// This field represents the iteration number for the decoding process of the transport block when the IK / Iterative / PDOA turbo decode developed mode is used. It indicates the iteration during which the energy metrics for this particular transport block and Stream is found. But if CRC passed previously for the Stream and the iterations continue i.e when either one of the streams failed to decode, this field would represent the last 'Iteration #' in which the CRC passed for this transport block. If CRC did not pass for this transport block, but one of the streams were decoded in an earlier iteration a separate structure with the 'Iteration #' will be included to represent the corresponding energy metrics for that earlier iteration. If neither of the streams could be decoded in any iteration, the 'Iteration #' field would represent the last performed iteration only if the energy metrics of the Stream being processed indicates a lower EVM% than the energy metrics of the failed corresponding stream used in the final iteration of the decode. All other iterations that did not have any streams that were successfully decoded or streams that did not encompass the best the energy metrics would not be included in the message. For SNR-GATED decode path, this field is expected to represent the iteration number in which the energy metrics was stored for
                        /// </summary>
                        public byte IterationNum
                        {
                            get { return m_iterationNum; }
                            internal set { m_iterationNum = value; }
                        }
                        #endregion

                        #region Public Methods
                        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
                        {
                            UInt32 buffer41 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                            byte[] buffer42 = new byte[4];

                            Cursor buffer43 = new ReverseCursor(32, true);

                            buffer42[0] = (byte)((buffer41 >> 24) & 0xFF);
                            buffer42[1] = (byte)((buffer41 >> 16) & 0xFF);
                            buffer42[2] = (byte)((buffer41 >> 8) & 0xFF);
                            buffer42[3] = (byte)((buffer41 >> 0) & 0xFF);

                            this.EnergyMetric = DataBitConverter.ToUInt32BigEndian(buffer42, buffer43, 21);

                            this.IterationNum = (byte)DataBitConverter.ToUInt32BigEndian(buffer42, buffer43, 4);

                            buffer43.Move(7);
                            return;

                        }
                        #endregion

                        #region Construction and Destruction
                        public EnergyMetricsElement()
                        {
                            return;
                        }
                        #endregion
                    }
                    #endregion

                    #region Properties
                    byte m_sicReencEnabled;

                    /// <summary>
                    /// b0 b7-b1 Reserved Indication if stream created by SIC. b0 = 0  Stream is NOT created by SIC. b0 = 1  No Error - Stream created by SIC b0 = 2  Error - SIC metrics NOT well defined b0 = 3  Error - Invalid number of LLR cancellations b0 = 4  Error - LLR cancellation length mismatch b0 = 5-255 Reserved
                    /// </summary>
                    public byte SicReencEnabled
                    {
                        get { return m_sicReencEnabled; }
                        internal set { m_sicReencEnabled = value; }
                    }
                    ReadOnlyCollection<EnergyMetricsElement> m_energyMetrics;

                    /// <summary>
                    /// Optional. Depending on the Demod developed mode used to decode the transport block, additional Energy Metrics information are optionally included as part of the result message. Represents substructure containing Energy Metrics. Applicable to all turbo decode types.
                    /// </summary>
                    public ReadOnlyCollection<EnergyMetricsElement> EnergyMetrics
                    {
                        get
                        {
                            if (m_energyMetrics == null)
                            {
                                m_energyMetrics= new ReadOnlyCollection<EnergyMetricsElement>(new List<EnergyMetricsElement>());
                            }
                            return m_energyMetrics;
                        }
                        internal set { m_energyMetrics = value; }
                    }
                    #endregion

                    #region Public Methods
                    public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
                    {
                        cursor.Move(6 * 8 + 0);

                        UInt32 buffer51 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                        byte[] buffer52 = new byte[2];

                        Cursor buffer53 = new ReverseCursor((16), true);

                        buffer52[0] = (byte)((buffer51 >> 8) & 0xFF);
                        buffer52[1] = (byte)((buffer51 >> 0) & 0xFF);

                        this.SicReencEnabled = (byte)DataBitConverter.ToUInt32BigEndian(buffer52, buffer53, 1);

                        buffer53.Move(15);

                        List<EnergyMetricsElement> buffer54 = new List<EnergyMetricsElement>(13);

                        int buffer55 = 0;

                        while (buffer55 < 13)
                        {
                            EnergyMetricsElement buffer56 = new EnergyMetricsElement();
                            buffer56.Decode(frame, cursor, context);
                            buffer54.Add(buffer56);
                            buffer55 += 1;
                        }
                        this.EnergyMetrics = new ReadOnlyCollection<EnergyMetricsElement>(buffer54);
                        return;

                    }


                    #endregion

                    #region Construction and Destruction
                    public TagVer3 ()
                    {
                        return;
                    }
                    #endregion
                }
                #endregion

                #region Properties
                ReadOnlyCollection<LteTransportBlockCrc> m_codeBlocks;

                /// <summary>
                /// up to 13 octets Code Block  Pass/Fails (0:Pass, 1:Fail)
                /// </summary>
                public ReadOnlyCollection<LteTransportBlockCrc> CodeBlocks
                {
                    get
                    {
                        if (m_codeBlocks == null)
                        {
                            m_codeBlocks = new ReadOnlyCollection<LteTransportBlockCrc>(new List<LteTransportBlockCrc>());
                        }
                        return m_codeBlocks;
                    }
                    internal set { m_codeBlocks = value; }
                }
                LteTransportBlockCrc m_transportBlockCrc;

                ///<seealso cref="LteTransportBlockCrc" />
                public LteTransportBlockCrc TransportBlockCrc
                {
                    get { return m_transportBlockCrc; }
                    internal set { m_transportBlockCrc = value; }
                }
                byte m_ndi;

                /// <summary>
                /// b0  Reserved. b1  New Data Indicator  0: Decoding is an attempt to re-decode a previously established subpacket. Reception of a PDSCH Response Message with NDI = 0 will resume the decoding after the reception of subpacket re-transmission. 1:  First sub-packet of a new subpacket transmission.
                /// </summary>
                public byte Ndi
                {
                    get { return m_ndi; }
                    internal set { m_ndi = value; }
                }
                UInt16 m_codeBlockSizePlusInBits;

                /// <summary>
                /// Range: 0-8199 CBS TB Size with b12 map 0-8191  CBSs. Range: 8192-8199 TBSs.
                /// </summary>
                public UInt16 CodeBlockSizePlusInBits
                {
                    get { return m_codeBlockSizePlusInBits; }
                    internal set { m_codeBlockSizePlusInBits = value; }
                }
                byte m_numCodeBlockPlus;

                /// <summary>
                /// Range: 0 to 13.  0 = CBS/TBS = 0 bits.
                /// </summary>
                public byte NumCodeBlockPlus
                {
                    get { return m_numCodeBlockPlus; }
                    internal set { m_numCodeBlockPlus = value; }
                }
                UInt16 m_codeBlockSizeMinusInBits;

                /// <summary>
                /// Range: 0-8191
                /// </summary>
                public UInt16 CodeBlockSizeMinusInBits
                {
                    get { return m_codeBlockSizeMinusInBits; }
                    internal set { m_codeBlockSizeMinusInBits = value; }
                }
                byte m_numCodeBlockMinus;

                /// <summary>
                /// Range: 0 to 13
                /// </summary>
                public byte NumCodeBlockMinus
                {
                    get { return m_numCodeBlockMinus; }
                    internal set { m_numCodeBlockMinus = value; }
                }
                byte m_retransmissionNumber;

                ///<summary>
                /// Encoded version of number of transmissions of this transport block. Multiplying the [Current sub-packet number] by K=(no. of sub-packets in the range (1 2], as the next subpacket number) gives the actual number of transmissions. If the number of sub-packets transmitted is greater than 4, it is no longer an integer power of 2 and cannot be found by multiplying K. For example, if there are three sub-packets, the values must be 0, 2, and 6. The last sub-packet (value = 6) should be encoded as the curr_retrans_no field. If 4 sub-packets are transmitted, the valid range will be to 0 to bit value = 12. The bit value of curr_retrans_no must not exceed 4 * 3(K) = 12. For example, if 8 sub-packets are transmitted, the valid value range is  0-0 -8-8 -16--16 -32--5 for the bit value of 26:curr_retrans_no. There is no bit value of zero if the subpacket is not the first received version. No allowance for buffering is made for symbol level combining of multiple sub-packets. Hybrid ARQ type 2  Decoding of incremental sub-packets are allowed for Hybrid HARQ type 2. Each of the sub-packets will be handled as type 1. Maximum subpackets is limited to 8 supported where sub-packets will be assigned range 0-16 in that order.
                /// </summary>
                public byte RetransmissionNumber
                {
                    get { return m_retransmissionNumber; }
                    internal set { m_retransmissionNumber = value; }
                }
                byte m_rvid;

                /// <summary>
                /// Redundancy version ID for next re-transmission.
                /// </summary>
                public byte Rvid
                {
                    get { return m_rvid; }
                    internal set { m_rvid = value; }
                }
                byte m_compandingStats;

                /// <summary>
                /// 0: None 1: Real 2: Imaginary 3: Both
                /// </summary>
                public byte CompandingStats
                {
                    get { return m_compandingStats; }
                    internal set { m_compandingStats = value; }
                }
                EnabledBit m_harqCombining;

                /// <summary>
                /// Combines all associated code blocks [0:Disabled, 1:Enabled]
                /// </summary>
                ///<seealso cref="EnabledBit" />
                public EnabledBit HarqCombining
                {
                    get { return m_harqCombining; }
                    internal set { m_harqCombining = value; }
                }
                TagVer2 m_optionalVer2;

                ///<seealso cref="TagVer2" />
                public TagVer2 OptionalVer2
                {
                    get { return m_optionalVer2; }
                    internal set { m_optionalVer2 = value; }
                }
                TagVer3 m_optionalVer3;

                ///<seealso cref="TagVer3" />
                public TagVer3 OptionalVer3
                {
                    get { return m_optionalVer3; }
                    internal set { m_optionalVer3 = value; }
                }
                #endregion

                #region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context, byte ver)
                {
                    UInt32 buffer4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] buffer5 = new byte[4];
                    Cursor buffer6 = new ReverseCursor(32, true);

                    buffer5[0] = (byte)((buffer4 >> 24) & 0xFF);
                    buffer5[1] = (byte)((buffer4 >> 16) & 0xFF);
                    buffer5[2] = (byte)((buffer4 >> 8) & 0xFF);
                    buffer5[3] = (byte)((buffer4 >> 0) & 0xFF);

                    UInt32 buffer7 = DataBitConverter.ToUInt32BigEndian(buffer5, buffer6, 1);

                    this.TransportBlockCrc = (LteTransportBlockCrc)buffer7;

                    List<LteTransportBlockCrc> buffer9 = new List<LteTransportBlockCrc>(13);

                    int buffer10 = 0;

                    while (buffer10 < 13)
                    {
                        UInt32 buffer11 = DataBitConverter.ToUInt32BigEndian(buffer5, buffer6, 1);
                        buffer9.Add((LteTransportBlockCrc)buffer11);
                        buffer10 += 1;
                    }

                    this.CodeBlocks = new ReadOnlyCollection<LteTransportBlockCrc>(buffer9);

                    this.Ndi = (byte)DataBitConverter.ToUInt32BigEndian(buffer5, buffer6, 1);

                    this.CodeBlockSizePlusInBits = (UInt16)DataBitConverter.ToUInt32BigEndian(buffer5, buffer6, 13);

                    if (this.CodeBlockSizePlusInBits > 8191)
                    {
                        context.AddRangeFaultWarning("Qualcomm,Decode Error in PDSCH Decoding Result LT Ver24,Code Block Size Plus (In Bits) value: {0} is more than 8191, invalid range", this.CodeBlockSizePlusInBits, "Information Element startBit {0} and endBit {1}", ((cursor.BitPosition) - (13)), ((cursor.BitPosition) - (1)));
                    }

                    this.NumCodeBlockPlus = (byte)DataBitConverter.ToUInt32BigEndian(buffer5, buffer6, 4);

                    if ((this.NumCodeBlockPlus < 1) || (this.NumCodeBlockPlus > 13))
                    {
                        context.AddRangeFaultWarning("Qualcomm,Decode Error in PDSCH Decoding Result LT Ver24,Num Code Block Minus + 1: {0}, is invalid range", this.NumCodeBlockPlus, "Information Element startBit {0} and endBit {1}", ((cursor.BitPosition) - (4)), ((cursor.BitPosition) - (1)));
                    }
                    UInt32 buffer17 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

                    byte[] buffer18 = new byte[3];

                    Cursor buffer19 = new ReverseCursor(24, true);

                    buffer18[0] = (byte)((buffer17 >> 16) & 0xFF);
                    buffer18[1] = (byte)((buffer17 >> 8) & 0xFF);
                    buffer18[2] = (byte)((buffer17 >> 0) & 0xFF);

                    this.CodeBlockSizeMinusInBits = (UInt16)DataBitConverter.ToUInt32BigEndian(buffer18, buffer19, 13);

                    if (this.CodeBlockSizeMinusInBits > 8191)
                    {
                        context.AddRangeFaultWarning("Qualcomm,Decode Error in PDSCH Decoding Result LT Ver24,Code Block Size Minus (In Bits) value: {0} is more than 8191, invalid range", this.CodeBlockSizeMinusInBits, "Information Element startBit {0} and endBit {1}", ((cursor.BitPosition) - (13)), ((cursor.BitPosition) - (1)));
                    }
                    this.NumCodeBlockMinus = (byte)DataBitConverter.ToUInt32BigEndian(buffer18, buffer19, 4);

                    if (this.NumCodeBlockMinus > 13)
                    {
                        context.AddRangeFaultWarning("Qualcomm,Decode Error in PDSCH Decoding Result LT Ver24,Num Code Block Minus: {0}, is more than 13, invalid range", this.NumCodeBlockMinus, "Information Element startBit {0} and endBit {1}", ((cursor.BitPosition) - (4)), ((cursor.BitPosition) - (1)));
                    }

                    this.RetransmissionNumber = (byte)DataBitConverter.ToUInt32BigEndian(buffer18, buffer19, 3);

                    this.Rvid = (byte)DataBitConverter.ToUInt32BigEndian(buffer18, buffer19, 2);

                    this.CompandingStats = (byte)DataBitConverter.ToUInt32BigEndian(buffer18, buffer19, 2);

                    UInt32 buffer20 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    this.HarqCombining = (EnabledBit)buffer20;

                    cursor.Move(7);

                    if (ver == 2)
                    {
                        TagVer2 buffer22 = new TagVer2();
                        buffer22.Decode(frame, cursor, context);
                        this.OptionalVer2 = buffer22;
                        return;
                    }
                    if (ver == 3)
                    {
                        TagVer3 buffer24 = new TagVer3();
                        buffer24.Decode(frame, cursor, context);
                        this.OptionalVer3 = buffer24;
                    }
                    return;

                }





                #endregion

                #region Construction and Destruction
                public StreamRecordsElement()
                {
                    return;
                }
                #endregion
            }
            #endregion

            #region Properties
            ReadOnlyCollection<StreamRecordsElement> m_streamRecords;

            /// <seealso cref="StreamRecordsElement" />
            public ReadOnlyCollection<StreamRecordsElement> StreamRecords
            {
                get
                {
                    if (m_streamRecords == null)
                    {
                        m_streamRecords = new ReadOnlyCollection<StreamRecordsElement>(new List<StreamRecordsElement>());
                    }
                    return m_streamRecords;
                }
                internal set { m_streamRecords = value; }
            }
            byte m_subframeOffset;

            /// <summary>
            /// Range: 0-17. Subframe number of DL workloop with which data is associated.
            /// </summary>
            public byte SubframeOffset
            {
                get { return m_subframeOffset; }
                internal set { m_subframeOffset = value; }
            }
            byte m_systemInformationMsgNumber;

            /// <summary>
            /// Range: 0-15. 0=Not Applicable
            /// </summary>
            public byte SystemInformationMsgNumber
            {
                get { return m_systemInformationMsgNumber; }
                internal set { m_systemInformationMsgNumber = value; }
            }
            byte m_harqId;

            /// <summary>
            /// Range: 0-31. PDSCH ID which was allocated by ASIC. 0=Not Applicable
            /// </summary>
            public byte HarqId
            {
                get { return m_harqId; }
                internal set { m_harqId = value; }
            }
            UInt16 m_pdschChannelId;

            /// <summary>
            /// b0-b15 PDSCH Channel ID used to decode RRC CONNECTION MESSAGE.
            /// </summary>
            public UInt16 PdschChannelId
            {
                get { return m_pdschChannelId; }
                internal set { m_pdschChannelId = value; }
            }
            UInt16 m_systemInformationMask;

            public UInt16 SystemInformationMask
            {
                get { return m_systemInformationMask; }
                internal set { m_systemInformationMask = value; }
            }
            byte m_numberOfStreamsMinus1;

            /// <summary>
            /// Range: 0-3
            /// </summary>
            public byte NumberOfStreamsMinus1
            {
                get { return m_numberOfStreamsMinus1; }
                internal set { m_numberOfStreamsMinus1 = value; }
            }
            #endregion

            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context, byte ver)
            {
                this.SubframeOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                this.SystemInformationMsgNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                this.HarqId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                UInt32 buffer2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] buffer3 = new byte[2];

                Cursor buffer4 = new ReverseCursor(16, true);

                buffer3[0] = (byte)((buffer2 >> 8) & 0xFF);
                buffer3[1] = (byte)((buffer2 >> 0) & 0xFF);

                this.PdschChannelId = DataBitConverter.ToUInt16BigEndian(buffer3, buffer4);

                UInt32 buffer5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] buffer6 = new byte[2];

                Cursor buffer7 = new ReverseCursor(16, true);

                buffer6[0] = (byte)((buffer5 >> 8) & 0xFF);
                buffer6[1] = (byte)((buffer5 >> 0) & 0xFF);

                this.SystemInformationMask = (UInt16)DataBitConverter.ToUInt32BigEndian(buffer6, buffer7, 12);
                buffer7.Move(4);

                UInt32 buffer13 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] buffer14 = new byte[2];

                Cursor buffer15 = new ReverseCursor(16, true);

                buffer14[0] = (byte)((buffer13 >> 8) & 0xFF);
                buffer14[1] = (byte)((buffer13 >> 0) & 0xFF);

                buffer15.Move(15);

                this.NumberOfStreamsMinus1 = (byte)DataBitConverter.ToUInt32BigEndian(buffer14, buffer15, 1);

                int buffer9;

                if ((this.NumberOfStreamsMinus1 + 1) > 3)
                {
                    buffer9 = 3;
                }
                else
                {
                    buffer9 = (this.NumberOfStreamsMinus1 + 1);
                }

                List<StreamRecordsElement> buffer10 = new List<StreamRecordsElement>(buffer9);

                int buffer11 = 0;

                while ((buffer11 < 3) && (buffer11 < (this.NumberOfStreamsMinus1 + 1)))
                {
                    StreamRecordsElement buffer12 = new StreamRecordsElement();
                    buffer12.Decode(frame, cursor, context, ver);
                    buffer10.Add(buffer12);
                    buffer11 += 1;
                }

                this.StreamRecords = new ReadOnlyCollection<StreamRecordsElement>(buffer10);
                return;

            }

            #endregion

            #region Construction and Destruction
            public HarqRecordsElement()
            {
                return;
            }
            #endregion
        }
        #endregion

        #region Properties
        ReadOnlyCollection<HarqRecordsElement> m_harqRecords;

        /// <summary>
        /// The number of records defined by messages sent earlier.
        /// </summary>
        public ReadOnlyCollection<HarqRecordsElement> HarqRecords
        {
            get
            {
                if (m_harqRecords == null)
                {
                    m_harqRecords = new ReadOnlyCollection<HarqRecordsElement>(new List<HarqRecordsElement>());
                }
                return m_harqRecords;
            }
            internal set { m_harqRecords = value; }
        }
        #endregion

        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context, byte ver, byte NumberOfRecords)
        {
            int buffer1;
            if (NumberOfRecords > 32)
            {
                buffer1 = 32;
            }
            else
            {
                buffer1 = NumberOfRecords;
            }
            List<HarqRecordsElement> buffer2 = new List<HarqRecordsElement>(buffer1);
            int buffer3 = 0;
            while ((buffer3 < 32) && (buffer3 < NumberOfRecords))
            {
                HarqRecordsElement buffer4 = new HarqRecordsElement();
                buffer4.Decode(frame, cursor, context, ver);
                buffer2.Add(buffer4);
                buffer3 += 1;
            }
            this.HarqRecords = new ReadOnlyCollection<HarqRecordsElement>(buffer2);
            return;

        }





        #endregion

        #region Construction and Destruction
        public IeQualcommPdschDecodingResultLtver24 ()
        {
            return;
        }
        #endregion
    }
}
