#region

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Multicarrier EUL UL Channel Configuration Log Packet
    /// </summary>
    /// <para>
    /// DPI File                     : NA
    /// DPI Entry Point              : NA
    /// Version                      : 1.22
    /// SVN Revision                 : 157
    /// Messages                     : QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket
    /// Parent Message               : QualcommWcdmaLogrecordMessage
    /// </para>      
    [Serializable]
    [DisplayName("Multicarrier EUL UL Channel Configuration Log Packet")]
    [MessageAttribute(MessageIdentity.QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket)]
    [ParentMessage(MessageIdentity.QualcommWcdmaLogrecordMessage, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket
      : QualcommWcdmaLogrecordMessage
    {
        #region Properties

        /// <summary>
        /// Version of the log packet.
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte Version { get; internal set; }



        /// <summary>
        /// 0: Single Carrier
        /// 1: Dual Carrier Configured
        /// 2: Dual Carrier Active
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public CarrierState CarrierState { get; internal set; }



        /// <summary>
        /// TTI in ms, 1= 2ms TTI, 0= 10ms TTI
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte TTI { get; internal set; }



        /// <summary>
        /// 00: E2 Version
        /// 11: Four Branch MIMO support
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte IR_CC { get; internal set; }



        /// <summary>
        /// 1: E-DPDCH started, 0: no EDPDCH data
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte DPDCH_PRES { get; internal set; }



        /// <summary>
        /// 1: HS-DPCCH started, 0 no HS-DPCCH data
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte HS_DPCCH_PRES { get; internal set; }



        /// <summary>
        /// 0x00: Non-Sessision Optimized,  0x01: Sub-speech of VCE,  0x11: Super Sub-Speech of VCE
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte SLOT_FORMAT { get; internal set; }



        /// <summary>
        /// Upon receipt of this message, the mobile will:
        /// 00?> Immediately stop E-TFCI and SG transmission
        /// 01?> Stop transmission of E-TFCI bits at the next serve grant
        /// 10?> Stop transmission of SG bits at the next E-TFCI state
        /// 11?> Immediately start E-TFCI and SG transmission
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte ACTION_TYPE { get; internal set; }



        /// <summary>
        /// 000: Worst case required for  delta T2TP = 7, ETFCI boost = 127, Serve Grant = 31
        /// All other: Allows for (5760 - BMAX)/8 = 720 bits
        /// 001: EUL DTCH ? EUL DPCCH
        /// 010: EUL EUL ? DPCCH
        /// 011: 640 ? 720 bits reserved
        /// 100: 480 ? 640 bits reserved
        /// 101: 320 ? 480 bits reserved
        /// 110: 160 ? 320 bits reserved
        /// 111: 160 bits reserved
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte MAX_EUL_SF { get; internal set; }



        /// <summary>
        /// 000: 1
        /// 001: 2
        /// 010: 3
        /// 011: 5
        /// 100: 8
        /// 101: 10
        /// 110: 15
        /// 111: 20
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte UE_MAX_SF { get; internal set; }



        /// <summary>
        /// CFN of the first E-DCH TTI
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public ushort START_FRAME_NUM { get; internal set; }



        /// <summary>
        /// CFN of the last E-DCH TTI
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public ushort END_FRAME_NUM { get; internal set; }



        /// <summary>
        /// Power Offset of E-DPCCH vs. DPCCH
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte EDPCCH_PO { get; internal set; }



        /// <summary>
        /// Non-Maxpower E-TFCI value
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte PL_NON_MAX { get; internal set; }



        /// <summary>
        /// 0: Grant Pattern, 1: Serve Grant
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte GRANT_SEL { get; internal set; }

        /// <summary>
        /// Serving Grant (only used when GRANT_SEL = 0)
        /// 000000: inactive E-DPCCH cycle, E-DPDCH DTX
        /// 000001: active (high power) E/DPCCH cycle, E-DPDCH DTX
        /// 000010 ? 101110: active (low power) E/DPCCH cycle, E-DPDCH DTX
        /// 101111 ? 111111: active E/DPCCH cycle, with serving grant
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte SERVING_GRANT { get; internal set; }



        /// <summary>
        /// E-DPDCH 16 QAM IQ Mapping
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte IQ_MAP { get; internal set; }



        /// <summary>
        /// The t2tp step size between min and max in a multi level table of delta t2tp. : 
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte IDX_STEP_T_2 { get; internal set; }



        /// <summary>
        /// The t2tp step size between min and max in a multi level table of delta t2tp. : 
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte IDX_STEP_T_3 { get; internal set; }



        /// <summary>
        /// Headroom level reported in EUL Capability IE. : 
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public byte MAX_TX_PWR { get; internal set; }



        /// <summary>
        /// nominal E-DPDCH attributes by E-DPCCH TFC
        /// </summary>
        /// <value>
        /// No Maximum or Minimum Value specified. 
        /// </value>
        private ReadOnlyCollection<RefPowerOffsetElement> m_refPowerOffset;
        public ReadOnlyCollection<RefPowerOffsetElement> RefPowerOffset
        {
            get
            {
                if (m_refPowerOffset == null)
                    m_refPowerOffset = new ReadOnlyCollection<RefPowerOffsetElement>(new List<RefPowerOffsetElement>());
                return m_refPowerOffset;
            }
            internal set
            {
                m_refPowerOffset = value;
            }
        }



        /// <summary>
        /// The fields that are specific to version 1 of the message.
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public Tagv1 Optionalv1 { get; internal set; }



        /// <summary>
        /// The second attributes table of nominal E-DPDCH
        /// attributes by E-DPCCH TFC
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public Tagv2 Optionalv2 { get; internal set; }



        /// <summary>
        /// The third attributes table of nominal E-DPDCH
        /// attributes by E-DPCCH TFC
        /// </summary>
        /// <value>
        /// Minimum:0 
        /// Maximum:0 
        /// </value>
        public Tagv3 Optionalv3 { get; internal set; }

        #endregion

        #region Methods
        /// <summary>
        /// IdentifyMessage is used to Identify the correct Message Type.
        /// Most Messages do not have to overwrite this Method.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">A Cursor pointing to the message data.</param>
        /// <param name="data">The DataFrame that holds the message data</param>
        /// <param name="context">The context to identify.</param>
        /// <returns>An Identified Message, or an UnknownMessage.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
                                                 Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,
              typeof(QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket));
        }

        /// <summary>
        /// CreateMessage is called when a recognized message has been decoded so that
        /// the message can be created.
        /// </summary>
        /// <returns>An Identified Message, or an UnknownMessage.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket class.
        /// </summary>
        /// <param name="identity">The type of message created.</param>
        /// <param name="data">The buffer holding the message.</param>
        protected QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame containing the message.</param>
        /// <param name="cursor">The cursor for current position.</param>
        /// <param name="context">The context to which the data is decoded.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version < 1 || Version > 3) {
                context.AddRangeFaultWarning("Invalid Version", Version, 
                    "Valid versions are 1,2 and 3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            CarrierState = (CarrierState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);


            TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IR_CC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            DPDCH_PRES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            HS_DPCCH_PRES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            SLOT_FORMAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


            ACTION_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.Move(2);


            MAX_EUL_SF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (MAX_EUL_SF > 7) {
                context.AddRangeFaultWarning("Invalid MAX_EUL_SF", MAX_EUL_SF, "Valid Range is 0 - 7" , cursor.BitPosition - 3, cursor.BitPosition - 1);
            }

            UE_MAX_SF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (UE_MAX_SF > 7) {
                context.AddRangeFaultWarning("Invalid UE_MAX_SF", UE_MAX_SF, "Valid Range is 0 - 7", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }

            var tempLittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            var bytes = new byte[3];
            var tempCursor = new Cursor<byte>(24, true);

            bytes[0] = (byte)((tempLittleEndian >> 16) & 0x000000ff);
            bytes[1] = (byte)((tempLittleEndian >> 8) & 0x000000ff);
            bytes[2] = (byte)(tempLittleEndian & 0x000000ff);

            START_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, tempCursor, 12);
            END_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, tempCursor, 12);

            cursor.Move(4);
            EDPCCH_PO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (EDPCCH_PO > 8) {
                context.AddRangeFaultWarning("Invalid EDPCCH_PO", EDPCCH_PO, "Valid Range is 0 - 8", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }

            PL_NON_MAX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            GRANT_SEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            SERVING_GRANT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);


            IQ_MAP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            IDX_STEP_T_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IDX_STEP_T_3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MAX_TX_PWR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            var refPowerOffsets = new List<RefPowerOffsetElement>(8);
            for (int RefPowerOffsetCounter = 0; RefPowerOffsetCounter < 8; RefPowerOffsetCounter++) {
                var refPowerOffsetElement = new RefPowerOffsetElement();
                refPowerOffsetElement.Decode(frame, cursor, context);
                refPowerOffsets.Add(refPowerOffsetElement);
            }
            RefPowerOffset = new ReadOnlyCollection<RefPowerOffsetElement>(refPowerOffsets);

            if (Version == 1) {
                var tagv1 = new Tagv1();
                tagv1.Decode(frame, cursor, context, CarrierState);
                Optionalv1 = tagv1;
            } else if (Version == 2) {
                var tagv2 = new Tagv2();
                tagv2.Decode(frame, cursor, context);
                Optionalv2 = tagv2;
            } else if (Version == 3) {
                var tagv3 = new Tagv3();
                tagv3.Decode(frame, cursor, context);
                Optionalv3 = tagv3;
            }
        }
        #endregion


        /// <summary>
        /// The Tagv1 Class is used to hold a set of all unique fields that are unique to the first version of the Message
        /// This set is merged into the containing class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket if the message version is 1
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv1
        {
            /// <summary>
            /// 0? Do not scale PO and delta _t2tp based on HS-DPCCH power
            /// 1? Scale Po and delta_t2tp when power goes above the point where the E-DPDCH would be set to zero.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte EDPDCH_INTERP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power allowed to transmit the selected masterword and the UEPower from which it is generated
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte DELTA_T2TP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power to transmit the selected eTFCI and the UE Power from which it is determined.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte ETFCI_BOOST { get; internal set; }



            /// <summary>
            /// 0: Long Scrambling Code
            /// 1: Short Scrambling Code
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte SCRAM_TYPE_S { get; internal set; }



            /// <summary>
            /// 24-bit scrambling short code number
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public uint SCRAM_CODE_S { get; internal set; }



            /// <summary>
            /// 6 bit:  length of the pre-coding pattern
            /// Only valid when PCR_PRE_POST/2!=10
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:63 
            /// </value>
            public byte PCP_LEN_S { get; internal set; }



            /// <summary>
            /// Optional 4-bits. DPCCH offset, indicating DPCCH start slot number. 
            /// If 0xF, compressed mode DPCCH puncturing is used.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte DPCCH_OFFSET_S { get; internal set; }



            /// <summary>
            /// Optional 4-bits. Minimum Beta E Data headroom to start E-DPDCH. If 0xF, E-DPDCH is OFF.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            private byte? m_OptionalMIN_BETA_ED_P;
            public byte? OptionalMIN_BETA_ED_P
            {
                get { return m_OptionalMIN_BETA_ED_P;}
                internal set { m_OptionalMIN_BETA_ED_P = value;}
            }



            /// <summary>
            /// Optional 4-bits. Minimum Beta E Data headroom to start E-DPDCH. If 0xF, E-DPDCH is OFF.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            private byte? m_OptionalMIN_BETA_ED_S;
            public byte? OptionalMIN_BETA_ED_S
            {
                get {return m_OptionalMIN_BETA_ED_S;}
                internal set { m_OptionalMIN_BETA_ED_S = value;}
            }

            /// <summary>
            /// Used to decode the fields in the byte array
            /// </summary>
            /// <param name="frame">The frame to decode from.</param>
            /// <param name="cursor">The cursor pointing to the position in the data buffer.</param>
            /// <param name="context">The decoding context to attach outcome of decoding to.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, CarrierState CarrierState)
            {
                if (CarrierState == CarrierState.DualCarrierConfigured ||
                    CarrierState == CarrierState.DualCarrierActive) {

                    var tempLittleEndian32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

                    var bytes32 = new byte[4];
                    var tempCursor32 = new ReverseCursor(32, true);

                    bytes32[0] = (byte)((tempLittleEndian32 >> 24) & 0x000000ff);
                    bytes32[1] = (byte)((tempLittleEndian32 >> 16) & 0x000000ff);
                    bytes32[2] = (byte)((tempLittleEndian32 >> 8) & 0x000000ff);
                    bytes32[3] = (byte)(tempLittleEndian32 & 0x000000ff);

                    EDPDCH_INTERP = (byte)DataBitConverter.ToUInt32BigEndian(bytes32, tempCursor32, 1);
                    DELTA_T2TP = (byte)DataBitConverter.ToUInt32BigEndian(bytes32, tempCursor32, 3);
                    ETFCI_BOOST = (byte)DataBitConverter.ToUInt32BigEndian(bytes32, tempCursor32, 7);
                    SCRAM_TYPE_S = (byte)DataBitConverter.ToUInt32BigEndian(bytes32, tempCursor32, 1);

                    SCRAM_CODE_S = DataBitConverter.ToUInt32BigEndian(bytes32, tempCursor32, 20);

                    var tempLittleEndian16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                    var bytes16 = new byte[2];
                    var tempCursor16 = new ReverseCursor(16, true);

                    bytes16[0] = (byte)((tempLittleEndian16 >> 8) & 0x000000ff);
                    bytes16[1] = (byte)(tempLittleEndian16 & 0x000000ff);

                    PCP_LEN_S = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 3);
                    DPCCH_OFFSET_S = DataBitConverter.ToByteBigEndian(bytes16, tempCursor16);
                    tempCursor16.Move(5);

                    OptionalMIN_BETA_ED_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    OptionalMIN_BETA_ED_S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                }



            }
        }

        /// <summary>
        /// The Tagv2 Class is used to hold a set of all unique fields that are unique to the second version of the Message
        /// This set is merged into the containing class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket if the message version is 2
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv2
        {
            /// <summary>
            /// 0? Do not scale PO and delta _t2tp based on HS-DPCCH power
            /// 1? Scale Po and delta_t2tp when power goes above the point where the E-DPDCH would be set to zero.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte EDPDCH_INTERP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power allowed to transmit the selected masterword and the UEPower from which it is generated
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte DELTA_T2TP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power to transmit the selected eTFCI and the UE Power from which it is determined.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte ETFCI_BOOST { get; internal set; }



            /// <summary>
            /// 00 ETFCI table 0 used
            /// 01 ETFCI table 1 used
            /// 10 ETFCI AG table used
            /// 11 ETFCI SG table used
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte ETFCI_TABLE_USED { get; internal set; }



            /// <summary>
            /// 0: Branch 1 AG table used
            /// 1: Branch 2 AG Table used
            /// Based on R6GLOB-00001381 This field is added coz if etfci table is different, we need to know which etfci scaling table was used so as to apply the correct weights.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte AgTableUsed { get; internal set; }



            /// <summary>
            /// 0: Branch 1 SG table used
            /// 1: Branch 2 SG Table used
            /// Based on R6GLOB-00001381 This field is added coz if etfci table is different, we need to know which etfci scaling table was used so as to apply the correct weights.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte SgTableUsed { get; internal set; }

            /// <summary>
            /// Used to decode the fields in the byte array
            /// </summary>
            /// <param name="frame">The frame to decode from.</param>
            /// <param name="cursor">The cursor pointing to the position in the data buffer.</param>
            /// <param name="context">The decoding context to attach outcome of decoding to.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tempLittleEndian16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                var bytes16 = new byte[2];
                var tempCursor16 = new ReverseCursor(16, true);

                bytes16[0] = (byte)((tempLittleEndian16 >> 8) & 0x000000ff);
                bytes16[1] = (byte)(tempLittleEndian16 & 0x000000ff);

                EDPDCH_INTERP = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                DELTA_T2TP = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 3);
                ETFCI_BOOST = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 7);
                ETFCI_TABLE_USED = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 2);
                AgTableUsed = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                SgTableUsed = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                tempCursor16.Move(1);

            }
        }

        /// <summary>
        /// The Tagv3 Class is used to hold a set of all unique fields that are unique to the third version of the Message
        /// This set is merged into the containing class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket if the message version is 3
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv3
        {
            /// <summary>
            /// 0? Do not scale PO and delta _t2tp based on HS-DPCCH power
            /// 1? Scale Po and delta_t2tp when power goes above the point where the E-DPDCH would be set to zero.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte EDPDCH_INTERP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power allowed to transmit the selected masterword and the UEPower from which it is generated
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte DELTA_T2TP { get; internal set; }



            /// <summary>
            /// Headroom between the minimum power to transmit the selected eTFCI and the UE Power from which it is determined.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte ETFCI_BOOST { get; internal set; }



            /// <summary>
            /// 00 ETFCI table 0 used
            /// 01 ETFCI table 1 used
            /// 10 ETFCI AG table used
            /// 11 ETFCI SG table used
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte ETFCI_TABLE_USED { get; internal set; }



            /// <summary>
            /// 0: Branch 1 AG table used
            /// 1: Branch 2 AG Table used
            /// Based on R6GLOB-00001381 This field is added coz if etfci table is different, we need to know which etfci scaling table was used so as to apply the correct weights.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte AgTableUsed { get; internal set; }



            /// <summary>
            /// 0: Branch 1 SG table used
            /// 1: Branch 2 SG Table used
            /// Based on R6GLOB-00001381 This field is added coz if etfci table is different, we need to know which etfci scaling table was used so as to apply the correct weights.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte SgTableUsed { get; internal set; }



            /// <summary>
            /// VCE Speed
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public uint VceSpeed { get; internal set; }



            /// <summary>
            /// VCE Offline Clk 
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public uint OfflineClk { get; internal set; }



            /// <summary>
            /// Count value of Q6 core
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public ushort Q6Clk { get; internal set; }

            /// <summary>
            /// Used to decode the fields in the byte array
            /// </summary>
            /// <param name="frame">The frame to decode from.</param>
            /// <param name="cursor">The cursor pointing to the position in the data buffer.</param>
            /// <param name="context">The decoding context to attach outcome of decoding to.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tempLittleEndian16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                var bytes16 = new byte[2];
                var tempCursor16 = new ReverseCursor(16, true);

                bytes16[0] = (byte)((tempLittleEndian16 >> 8) & 0x000000ff);
                bytes16[1] = (byte)(tempLittleEndian16 & 0x000000ff);

                EDPDCH_INTERP = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                DELTA_T2TP = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 3);
                ETFCI_BOOST = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 7);
                ETFCI_TABLE_USED = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 2);
                AgTableUsed = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                SgTableUsed = (byte)DataBitConverter.ToUInt32BigEndian(bytes16, tempCursor16, 1);
                tempCursor16.Move(1);

                VceSpeed = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OfflineClk = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Q6Clk = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            }
        }

        /// <summary>
        /// The RefPowerOffset Class is used to hold a set of all unique fields that are unique to the type RefPowerOffsetElement
        /// These set will be available under the containing class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RefPowerOffsetElement
        {
            /// <summary>
            /// 0 ? Single index
            /// 1 ? Multiple index
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte TFCI_CONFIG { get; internal set; }

            /// <summary>
            /// Valid only for a single index table. Used for deriving a count of index multiples for a multi table. 
            /// When the reference index is not valid, a value of 127 is reported.
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte REF_TFCI { get; internal set; }

            /// <summary>
            /// Power offset of E-DPDCH vs. E-DPCCH
            /// </summary>
            /// <value>
            /// Minimum:0 
            /// Maximum:0 
            /// </value>
            public byte REF_PWR_OFFSET { get; internal set; }

            /// <summary>
            /// Used to decode the fields in the byte array
            /// </summary>
            /// <param name="frame">The frame to decode from.</param>
            /// <param name="cursor">The cursor pointing to the position in the data buffer.</param>
            /// <param name="context">The decoding context to attach outcome of decoding to.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TFCI_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


                if (TFCI_CONFIG > 1 ) {
                    context.AddRangeFaultWarning("Invalid TFCI_CONFIG", TFCI_CONFIG, "Valid Range is 0 - 1", cursor.BitPosition - 1, cursor.BitPosition - 1);
                }
                REF_TFCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                if (REF_TFCI > 127) {
                    context.AddRangeFaultWarning("Invalid REF_TFCI", REF_TFCI, "Valid Range is 0 - 127", cursor.BitPosition - 7, cursor.BitPosition - 1);
                }
                cursor.Move(3);
                REF_PWR_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                if (REF_PWR_OFFSET > 29) {
                    context.AddRangeFaultWarning("Invalid REF_PWR_OFFSET", REF_PWR_OFFSET, "Valid Range is 0 - 29", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
            }
        }
    }
}
