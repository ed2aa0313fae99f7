/*
 * Turns a bit-packed parameter record held in a DataFrame into nested objects, reading strictly in
 * wire order through one shared Cursor. IeCdma2000Parameters.Decode first reads an 8-bit record
 * type. It reports a range warning to the DecoderContext for any nonzero value, and only for type
 * 0 passes the same frame, cursor and context on to TagRecordType0.Decode. That method walks 57
 * optional fields, each gated by a one-bit presence flag, plus one always-present
 * IePacketZoneIdBlock, and it delegates a five-byte group to TagForwardPowerControl.Decode. Every
 * reader takes its bits from the shared cursor, so the order of the calls is the wire layout, and
 * the cursor ends just past the last bit read.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Outer holder for the record. Decode always sets RecordType, while OptionalRecordType0 is
    /// filled only when that type is 0 and otherwise stays null.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdma2000Parameters
    {
        /// <summary>
        /// Eight-bit type read first by Decode; only the value 0 leads to a body being decoded.
        /// </summary>
        private byte recordType;

        /// <summary>
        /// Body of a type-0 record; it is null until Decode sees type 0 and is never built for any
        /// other type.
        /// </summary>
        private IeCdma2000Parameters.TagRecordType0 optionalRecordType0;

        /// <summary>
        /// Public to read, but the setter is internal, so only code in this assembly, such as
        /// Decode, writes it.
        /// </summary>
        public byte RecordType
        {
            get
            {
                return this.recordType;
            }
            internal set
            {
                this.recordType = value;
            }
        }

        /// <summary>
        /// After Decode, a non-null value here means the same as RecordType being 0, so consumers
        /// can test this for null instead of checking the type.
        /// </summary>
        public IeCdma2000Parameters.TagRecordType0 OptionalRecordType0
        {
            get
            {
                return this.optionalRecordType0;
            }
            internal set
            {
                this.optionalRecordType0 = value;
            }
        }

        /// <summary>
        /// Reads from the cursor's current bit position and leaves the cursor after the record, so
        /// callers must place the cursor at the record start first. For a nonzero type only the 8
        /// type bits are consumed, and anything that follows for that type is left unread by this
        /// method.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Reads 8 bits big-endian; the warning span below depends on this read having moved
            // the cursor forward by exactly 8 bits.
            this.RecordType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Any value from 1 to 255 is out of range, which leaves 0 as the only accepted type.
            if (this.RecordType > 0)
            {
                // The reported bit span is the byte just read. For example, with BitPosition at 24
                // after the read, the span is bits 16 to 23. Decoding does not stop here: the
                // warning is only recorded on the context, and the method continues.
                context.AddRangeFaultWarning(gnga8s.qfuvok("\udcff\udcff\u00ff>\u0096", 39), this.RecordType, gnga8s.qfuvok("", 32), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Only type 0 has a layout here. For any other type OptionalRecordType0 keeps whatever
            // it held, which is null on a new instance.
            if (this.RecordType == 0)
            {
                // A new body object is used for each decode, so fields absent from this record are
                // null rather than values left from an earlier decode.
                IeCdma2000Parameters.TagRecordType0 recordType0 = new IeCdma2000Parameters.TagRecordType0();
                recordType0.Decode(frame, cursor, context);
                // Assigned only after the body decode returns, so if that decode throws, the
                // property is not set.
                this.OptionalRecordType0 = recordType0;
            }
        }

        /// <summary>
        /// Fields keep their defaults, RecordType 0 and a null body, until Decode fills them.
        /// </summary>
        public IeCdma2000Parameters()
        {
        }

        /// <summary>
        /// Body of a type-0 record. Every member except PZBlock is nullable: null means its
        /// presence flag in the frame was 0, and a value means the flag was 1 and the field's bits
        /// followed it.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRecordType0
        {
            /// <summary>
            /// Read as 15 bits after its flag, so 0..32767, which fits a ushort without loss.
            /// </summary>
            private ushort? sid;

            /// <summary>
            /// Read with the ushort reader, so the value needs no narrowing cast.
            /// </summary>
            private ushort? nid;

            /// <summary>
            /// Single bit after its flag, 0 or 1.
            /// </summary>
            private byte? multSids;

            /// <summary>
            /// Single bit after its flag, 0 or 1.
            /// </summary>
            private byte? multNids;

            /// <summary>
            /// 12 bits, range 0..4095.
            /// </summary>
            private ushort? regZone;

            /// <summary>
            /// 3 bits, range 0..7.
            /// </summary>
            private byte? totalZones;

            /// <summary>
            /// 3 bits, range 0..7.
            /// </summary>
            private byte? zoneTimer;

            /// <summary>
            /// Not optional: Decode always reads it, with no presence flag, between ZONE_TIMER and
            /// P_REV, so it is non-null once Decode returns.
            /// </summary>
            private IePacketZoneIdBlock pzBlock;

            /// <summary>
            /// Full byte read after its flag.
            /// </summary>
            private byte? pRev;

            /// <summary>
            /// Full byte read after its flag.
            /// </summary>
            private byte? minPRev;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? negSlotCycleIndexSup;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? encryptMode;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? encSupported;

            /// <summary>
            /// Full byte.
            /// </summary>
            private byte? sigEncryptSup;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? msgIntegritySup;

            /// <summary>
            /// Single bit. Decode stores it but does not use it to decide whether SIG_INTEGRITY_SUP
            /// is read.
            /// </summary>
            private byte? sigIntegritySupIncl;

            /// <summary>
            /// Full byte behind its own presence flag, so it can be present even when
            /// SIG_INTEGRITY_SUP_INCL is null or 0.
            /// </summary>
            private byte? sigIntegritySup;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? auth;

            /// <summary>
            /// 3 bits, range 0..7.
            /// </summary>
            private byte? maxNumAltSo;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? useSyncId;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? msInitPosLocSupInd;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? mobQos;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? bandClassInfoReq;

            /// <summary>
            /// 5 bits, range 0..31.
            /// </summary>
            private byte? bandClass;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? bypassRegInd;

            /// <summary>
            /// 5 bits, range 0..31.
            /// </summary>
            private byte? altBandClass;

            /// <summary>
            /// 3 bits, range 0..7.
            /// </summary>
            private byte? maxAddServInstance;

            /// <summary>
            /// Single bit; this field and the five after it form a run of one-bit fields, each with
            /// its own flag.
            /// </summary>
            private byte? homeReg;

            private byte? forSidReg;

            private byte? forNidReg;

            private byte? powerUpReg;

            private byte? powerDownReg;

            private byte? parameterReg;

            /// <summary>
            /// 7 bits, range 0..127.
            /// </summary>
            private byte? regPrd;

            /// <summary>
            /// 11 bits, range 0..2047, held in a ushort because it exceeds a byte.
            /// </summary>
            private ushort? regDist;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? prefMsidType;

            /// <summary>
            /// 2 bits, range 0..3.
            /// </summary>
            private byte? extPrefMsidType;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? meidReqd;

            /// <summary>
            /// 10 bits, range 0..1023, held in a ushort.
            /// </summary>
            private ushort? galsaren;

            /// <summary>
            /// 7 bits, range 0..127.
            /// </summary>
            private byte? imsi1112;

            /// <summary>
            /// Single bit; this field and the three after it are one-bit fields.
            /// </summary>
            private byte? imsiTSupported;

            private byte? reconnectMsgInd;

            private byte? rerModeSupported;

            private byte? tkzModeSupported;

            /// <summary>
            /// Full byte.
            /// </summary>
            private byte? tkzId;

            /// <summary>
            /// Single bit; this field and the three after it are one-bit fields.
            /// </summary>
            private byte? pilotReport;

            private byte? sdbSupported;

            private byte? autoFcsoAllowed;

            private byte? sdbInRcnmInd;

            /// <summary>
            /// Five-byte group decoded by TagForwardPowerControl when its single flag is 1, and
            /// null otherwise.
            /// </summary>
            private IeCdma2000Parameters.TagRecordType0.TagForwardPowerControl forwardPowerControl;

            /// <summary>
            /// 6 bits, range 0..63.
            /// </summary>
            private byte? tAdd;

            /// <summary>
            /// 4 bits, range 0..15.
            /// </summary>
            private byte? pilotInc;

            /// <summary>
            /// Full 32 bits, covering the whole uint range.
            /// </summary>
            private uint? rand;

            /// <summary>
            /// Full byte.
            /// </summary>
            private byte? lpSec;

            /// <summary>
            /// 6 bits, range 0..63.
            /// </summary>
            private byte? ltmOff;

            /// <summary>
            /// Single bit.
            /// </summary>
            private byte? daylt;

            /// <summary>
            /// Full byte.
            /// </summary>
            private byte? gcsnaL2AckTimer;

            /// <summary>
            /// Full byte; this is the last field read, so the cursor ends after it, or after its 0
            /// flag.
            /// </summary>
            private byte? gcsnaSequenceContextTimer;

            /// <summary>
            /// Null when the SID presence bit was 0; otherwise the 15-bit value. The same
            /// null-or-value rule holds for every Optional property below.
            /// </summary>
            public ushort? OptionalSID
            {
                get
                {
                    return this.sid;
                }
                internal set
                {
                    this.sid = value;
                }
            }

            public ushort? OptionalNID
            {
                get
                {
                    return this.nid;
                }
                internal set
                {
                    this.nid = value;
                }
            }

            public byte? OptionalMULT_SIDS
            {
                get
                {
                    return this.multSids;
                }
                internal set
                {
                    this.multSids = value;
                }
            }

            public byte? OptionalMULT_NIDS
            {
                get
                {
                    return this.multNids;
                }
                internal set
                {
                    this.multNids = value;
                }
            }

            public ushort? OptionalREG_ZONE
            {
                get
                {
                    return this.regZone;
                }
                internal set
                {
                    this.regZone = value;
                }
            }

            public byte? OptionalTOTAL_ZONES
            {
                get
                {
                    return this.totalZones;
                }
                internal set
                {
                    this.totalZones = value;
                }
            }

            public byte? OptionalZONE_TIMER
            {
                get
                {
                    return this.zoneTimer;
                }
                internal set
                {
                    this.zoneTimer = value;
                }
            }

            /// <summary>
            /// Unlike its neighbours it has no Optional prefix, and Decode always assigns it.
            /// </summary>
            public IePacketZoneIdBlock PZBlock
            {
                get
                {
                    return this.pzBlock;
                }
                internal set
                {
                    this.pzBlock = value;
                }
            }

            public byte? OptionalP_REV
            {
                get
                {
                    return this.pRev;
                }
                internal set
                {
                    this.pRev = value;
                }
            }

            public byte? OptionalMIN_P_REV
            {
                get
                {
                    return this.minPRev;
                }
                internal set
                {
                    this.minPRev = value;
                }
            }

            public byte? OptionalNEG_SLOT_CYCLE_INDEX_SUP
            {
                get
                {
                    return this.negSlotCycleIndexSup;
                }
                internal set
                {
                    this.negSlotCycleIndexSup = value;
                }
            }

            public byte? OptionalENCRYPT_MODE
            {
                get
                {
                    return this.encryptMode;
                }
                internal set
                {
                    this.encryptMode = value;
                }
            }

            public byte? OptionalENC_SUPPORTED
            {
                get
                {
                    return this.encSupported;
                }
                internal set
                {
                    this.encSupported = value;
                }
            }

            public byte? OptionalSIG_ENCRYPT_SUP
            {
                get
                {
                    return this.sigEncryptSup;
                }
                internal set
                {
                    this.sigEncryptSup = value;
                }
            }

            public byte? OptionalMSG_INTEGRITY_SUP
            {
                get
                {
                    return this.msgIntegritySup;
                }
                internal set
                {
                    this.msgIntegritySup = value;
                }
            }

            public byte? OptionalSIG_INTEGRITY_SUP_INCL
            {
                get
                {
                    return this.sigIntegritySupIncl;
                }
                internal set
                {
                    this.sigIntegritySupIncl = value;
                }
            }

            public byte? OptionalSIG_INTEGRITY_SUP
            {
                get
                {
                    return this.sigIntegritySup;
                }
                internal set
                {
                    this.sigIntegritySup = value;
                }
            }

            public byte? OptionalAUTH
            {
                get
                {
                    return this.auth;
                }
                internal set
                {
                    this.auth = value;
                }
            }

            public byte? OptionalMAX_NUM_ALT_SO
            {
                get
                {
                    return this.maxNumAltSo;
                }
                internal set
                {
                    this.maxNumAltSo = value;
                }
            }

            public byte? OptionalUSE_SYNC_ID
            {
                get
                {
                    return this.useSyncId;
                }
                internal set
                {
                    this.useSyncId = value;
                }
            }

            public byte? OptionalMS_INIT_POS_LOC_SUP_IND
            {
                get
                {
                    return this.msInitPosLocSupInd;
                }
                internal set
                {
                    this.msInitPosLocSupInd = value;
                }
            }

            public byte? OptionalMOB_QOS
            {
                get
                {
                    return this.mobQos;
                }
                internal set
                {
                    this.mobQos = value;
                }
            }

            public byte? OptionalBAND_CLASS_INFO_REQ
            {
                get
                {
                    return this.bandClassInfoReq;
                }
                internal set
                {
                    this.bandClassInfoReq = value;
                }
            }

            public byte? OptionalBAND_CLASS
            {
                get
                {
                    return this.bandClass;
                }
                internal set
                {
                    this.bandClass = value;
                }
            }

            public byte? OptionalBYPASS_REG_IND
            {
                get
                {
                    return this.bypassRegInd;
                }
                internal set
                {
                    this.bypassRegInd = value;
                }
            }

            public byte? OptionalALT_BAND_CLASS
            {
                get
                {
                    return this.altBandClass;
                }
                internal set
                {
                    this.altBandClass = value;
                }
            }

            public byte? OptionalMAX_ADD_SERV_INSTANCE
            {
                get
                {
                    return this.maxAddServInstance;
                }
                internal set
                {
                    this.maxAddServInstance = value;
                }
            }

            public byte? OptionalHOME_REG
            {
                get
                {
                    return this.homeReg;
                }
                internal set
                {
                    this.homeReg = value;
                }
            }

            public byte? OptionalFOR_SID_REG
            {
                get
                {
                    return this.forSidReg;
                }
                internal set
                {
                    this.forSidReg = value;
                }
            }

            public byte? OptionalFOR_NID_REG
            {
                get
                {
                    return this.forNidReg;
                }
                internal set
                {
                    this.forNidReg = value;
                }
            }

            public byte? OptionalPOWER_UP_REG
            {
                get
                {
                    return this.powerUpReg;
                }
                internal set
                {
                    this.powerUpReg = value;
                }
            }

            public byte? OptionalPOWER_DOWN_REG
            {
                get
                {
                    return this.powerDownReg;
                }
                internal set
                {
                    this.powerDownReg = value;
                }
            }

            public byte? OptionalPARAMETER_REG
            {
                get
                {
                    return this.parameterReg;
                }
                internal set
                {
                    this.parameterReg = value;
                }
            }

            public byte? OptionalREG_PRD
            {
                get
                {
                    return this.regPrd;
                }
                internal set
                {
                    this.regPrd = value;
                }
            }

            public ushort? OptionalREG_DIST
            {
                get
                {
                    return this.regDist;
                }
                internal set
                {
                    this.regDist = value;
                }
            }

            public byte? OptionalPREF_MSID_TYPE
            {
                get
                {
                    return this.prefMsidType;
                }
                internal set
                {
                    this.prefMsidType = value;
                }
            }

            public byte? OptionalEXT_PREF_MSID_TYPE
            {
                get
                {
                    return this.extPrefMsidType;
                }
                internal set
                {
                    this.extPrefMsidType = value;
                }
            }

            public byte? OptionalMEID_REQD
            {
                get
                {
                    return this.meidReqd;
                }
                internal set
                {
                    this.meidReqd = value;
                }
            }

            public ushort? OptionalGALSAREN
            {
                get
                {
                    return this.galsaren;
                }
                internal set
                {
                    this.galsaren = value;
                }
            }

            public byte? OptionalIMSI_11_12
            {
                get
                {
                    return this.imsi1112;
                }
                internal set
                {
                    this.imsi1112 = value;
                }
            }

            public byte? OptionalIMSI_T_SUPPORTED
            {
                get
                {
                    return this.imsiTSupported;
                }
                internal set
                {
                    this.imsiTSupported = value;
                }
            }

            public byte? OptionalRECONNECT_MSG_IND
            {
                get
                {
                    return this.reconnectMsgInd;
                }
                internal set
                {
                    this.reconnectMsgInd = value;
                }
            }

            public byte? OptionalRER_MODE_SUPPORTED
            {
                get
                {
                    return this.rerModeSupported;
                }
                internal set
                {
                    this.rerModeSupported = value;
                }
            }

            public byte? OptionalTKZ_MODE_SUPPORTED
            {
                get
                {
                    return this.tkzModeSupported;
                }
                internal set
                {
                    this.tkzModeSupported = value;
                }
            }

            public byte? OptionalTKZ_ID
            {
                get
                {
                    return this.tkzId;
                }
                internal set
                {
                    this.tkzId = value;
                }
            }

            public byte? OptionalPILOT_REPORT
            {
                get
                {
                    return this.pilotReport;
                }
                internal set
                {
                    this.pilotReport = value;
                }
            }

            public byte? OptionalSDB_SUPPORTED
            {
                get
                {
                    return this.sdbSupported;
                }
                internal set
                {
                    this.sdbSupported = value;
                }
            }

            public byte? OptionalAUTO_FCSO_ALLOWED
            {
                get
                {
                    return this.autoFcsoAllowed;
                }
                internal set
                {
                    this.autoFcsoAllowed = value;
                }
            }

            public byte? OptionalSDB_IN_RCNM_IND
            {
                get
                {
                    return this.sdbInRcnmInd;
                }
                internal set
                {
                    this.sdbInRcnmInd = value;
                }
            }

            /// <summary>
            /// Null when the group's flag was 0. When it is set, all five setpoints are present
            /// together, since the group has no per-value flags.
            /// </summary>
            public IeCdma2000Parameters.TagRecordType0.TagForwardPowerControl OptionalForwardPowerControl
            {
                get
                {
                    return this.forwardPowerControl;
                }
                internal set
                {
                    this.forwardPowerControl = value;
                }
            }

            public byte? OptionalT_ADD
            {
                get
                {
                    return this.tAdd;
                }
                internal set
                {
                    this.tAdd = value;
                }
            }

            public byte? OptionalPILOT_INC
            {
                get
                {
                    return this.pilotInc;
                }
                internal set
                {
                    this.pilotInc = value;
                }
            }

            /// <summary>
            /// Holds the full 32-bit read without any narrowing cast.
            /// </summary>
            public uint? OptionalRAND
            {
                get
                {
                    return this.rand;
                }
                internal set
                {
                    this.rand = value;
                }
            }

            public byte? OptionalLP_SEC
            {
                get
                {
                    return this.lpSec;
                }
                internal set
                {
                    this.lpSec = value;
                }
            }

            public byte? OptionalLTM_OFF
            {
                get
                {
                    return this.ltmOff;
                }
                internal set
                {
                    this.ltmOff = value;
                }
            }

            public byte? OptionalDAYLT
            {
                get
                {
                    return this.daylt;
                }
                internal set
                {
                    this.daylt = value;
                }
            }

            public byte? OptionalGCSNAL2AckTimer
            {
                get
                {
                    return this.gcsnaL2AckTimer;
                }
                internal set
                {
                    this.gcsnaL2AckTimer = value;
                }
            }

            public byte? OptionalGCSNASequenceContextTimer
            {
                get
                {
                    return this.gcsnaSequenceContextTimer;
                }
                internal set
                {
                    this.gcsnaSequenceContextTimer = value;
                }
            }

            /// <summary>
            /// Reads, in a fixed order, a presence bit and then, if that bit is 1, the field's
            /// bits. A 0 bit consumes only itself and leaves the property null. With every flag 0
            /// the record takes 57 bits plus whatever PZBlock consumes. Decode never clears a
            /// field, so on a reused instance any field absent this time would keep its older
            /// value; the parent avoids this by building a new instance for each decode.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Trace: the bits 1 000000000000101 set SID to 5 and consume 16 bits, while a
                // single 0 bit consumes one bit and leaves SID null.
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // A 15-bit read returns at most 0x7FFF, so the ushort cast keeps every bit.
                    this.OptionalSID = new ushort?((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // Unlike SID, NID is read with the ushort reader, so there is no cast.
                    this.OptionalNID = new ushort?(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // Casting a 1-bit read to byte gives 0 or 1.
                    this.OptionalMULT_SIDS = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMULT_NIDS = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // Example: the 12 bits 000100000000 give 256; the largest possible value,
                    // 4095, still fits the ushort.
                    this.OptionalREG_ZONE = new ushort?((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // A 3-bit read, so the byte cast loses nothing; ZONE_TIMER below has the same
                    // width.
                    this.OptionalTOTAL_ZONES = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalZONE_TIMER = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
                // Decoded unconditionally, with no presence bit. The block's bits follow
                // ZONE_TIMER, or its 0 flag, directly. Its width is set inside
                // IePacketZoneIdBlock.Decode, and every later field is read from wherever that
                // call leaves the cursor.
                IePacketZoneIdBlock packetZoneIdBlock = new IePacketZoneIdBlock();
                packetZoneIdBlock.Decode(frame, cursor, context);
                // Assigned after the block decode returns, so PZBlock is set only if that call
                // completes.
                this.PZBlock = packetZoneIdBlock;
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // P_REV and MIN_P_REV each use the byte reader, which takes 8 bits, the same
                    // step the outer warning span assumes.
                    this.OptionalP_REV = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMIN_P_REV = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalNEG_SLOT_CYCLE_INDEX_SUP = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 2-bit read giving 0..3; for example, the bits 10 give 2.
                    this.OptionalENCRYPT_MODE = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalENC_SUPPORTED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalSIG_ENCRYPT_SUP = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMSG_INTEGRITY_SUP = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // Only the INCL value is stored here; the next field is still gated by its own
                    // presence bit, whatever this value is.
                    this.OptionalSIG_INTEGRITY_SUP_INCL = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalSIG_INTEGRITY_SUP = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalAUTH = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMAX_NUM_ALT_SO = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalUSE_SYNC_ID = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMS_INIT_POS_LOC_SUP_IND = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMOB_QOS = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalBAND_CLASS_INFO_REQ = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 5-bit read; for example, the bits 10101 give 21. ALT_BAND_CLASS below uses
                    // the same width.
                    this.OptionalBAND_CLASS = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalBYPASS_REG_IND = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalALT_BAND_CLASS = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMAX_ADD_SERV_INSTANCE = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalHOME_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalFOR_SID_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalFOR_NID_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPOWER_UP_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPOWER_DOWN_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPARAMETER_REG = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 7-bit read, at most 127, which fits the byte cast.
                    this.OptionalREG_PRD = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // An 11-bit read can reach 2047, so the result is cast to ushort rather than
                    // byte.
                    this.OptionalREG_DIST = new ushort?((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPREF_MSID_TYPE = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalEXT_PREF_MSID_TYPE = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalMEID_REQD = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 10-bit read, up to 1023, cast to ushort.
                    this.OptionalGALSAREN = new ushort?((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 7-bit read, up to 127.
                    this.OptionalIMSI_11_12 = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalIMSI_T_SUPPORTED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalRECONNECT_MSG_IND = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalRER_MODE_SUPPORTED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalTKZ_MODE_SUPPORTED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // Full byte read with the byte reader, so no cast.
                    this.OptionalTKZ_ID = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPILOT_REPORT = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalSDB_SUPPORTED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalAUTO_FCSO_ALLOWED = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalSDB_IN_RCNM_IND = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                // One presence bit covers the whole group. When it is 1,
                // TagForwardPowerControl.Decode reads its five bytes from the same cursor; when it
                // is 0, none of them are read and the next flag follows directly.
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    IeCdma2000Parameters.TagRecordType0.TagForwardPowerControl forwardPowerControl = new IeCdma2000Parameters.TagRecordType0.TagForwardPowerControl();
                    forwardPowerControl.Decode(frame, cursor, context);
                    // Stays null when the group flag was 0.
                    this.OptionalForwardPowerControl = forwardPowerControl;
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 6-bit read; for example, the bits 001010 give 10.
                    this.OptionalT_ADD = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalPILOT_INC = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // The 32-bit read already yields a uint, so no cast is needed. With its flag,
                    // this field consumes 33 bits, the most of any single field here.
                    this.OptionalRAND = new uint?(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalLP_SEC = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // 6-bit read, up to 63.
                    this.OptionalLTM_OFF = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalDAYLT = new byte?((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    // The two final fields are full bytes read with the byte reader, each behind
                    // its own flag.
                    this.OptionalGCSNAL2AckTimer = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u)
                {
                    this.OptionalGCSNASequenceContextTimer = new byte?(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
            }

            /// <summary>
            /// A new instance has every nullable field null and PZBlock null until Decode runs.
            /// </summary>
            public TagRecordType0()
            {
            }

            /// <summary>
            /// Five fixed one-byte setpoints with no presence bits: whenever the group is present,
            /// all five are read.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagForwardPowerControl
            {
                /// <summary>
                /// Each of the five fields holds one full byte read by Decode; none is nullable, so
                /// 0 is a real value once decoded.
                /// </summary>
                private byte fchInitSetptRc3;

                private byte fchInitSetptRc4;

                private byte fchInitSetptRc5;

                private byte fchInitSetptRc11;

                private byte fchInitSetptRc12;

                /// <summary>
                /// Public to read; only this assembly's decode code sets it, as with the other four
                /// setpoints.
                /// </summary>
                public byte FPC_FCH_INIT_SETPT_RC3
                {
                    get
                    {
                        return this.fchInitSetptRc3;
                    }
                    internal set
                    {
                        this.fchInitSetptRc3 = value;
                    }
                }

                public byte FPC_FCH_INIT_SETPT_RC4
                {
                    get
                    {
                        return this.fchInitSetptRc4;
                    }
                    internal set
                    {
                        this.fchInitSetptRc4 = value;
                    }
                }

                public byte FPC_FCH_INIT_SETPT_RC5
                {
                    get
                    {
                        return this.fchInitSetptRc5;
                    }
                    internal set
                    {
                        this.fchInitSetptRc5 = value;
                    }
                }

                public byte FPC_FCH_INIT_SETPT_RC11
                {
                    get
                    {
                        return this.fchInitSetptRc11;
                    }
                    internal set
                    {
                        this.fchInitSetptRc11 = value;
                    }
                }

                public byte FPC_FCH_INIT_SETPT_RC12
                {
                    get
                    {
                        return this.fchInitSetptRc12;
                    }
                    internal set
                    {
                        this.fchInitSetptRc12 = value;
                    }
                }

                /// <summary>
                /// Reads five consecutive full bytes in the order RC3, RC4, RC5, RC11, RC12,
                /// consuming 40 bits. The order must match the wire, because no tag or flag
                /// separates the values. For example, the bytes 0x10 0x20 0x30 0x40 0x50 give RC3 =
                /// 16 and RC12 = 80.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FPC_FCH_INIT_SETPT_RC3 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_FCH_INIT_SETPT_RC4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_FCH_INIT_SETPT_RC5 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_FCH_INIT_SETPT_RC11 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.FPC_FCH_INIT_SETPT_RC12 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                /// <summary>
                /// All five setpoints start at 0, which cannot be told apart from decoded zeros, so
                /// readers rely on the parent's non-null group reference to know the group was
                /// decoded.
                /// </summary>
                public TagForwardPowerControl()
                {
                }
            }
        }
    }
}
