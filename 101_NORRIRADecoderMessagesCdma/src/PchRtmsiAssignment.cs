/*
 * Decodes a CDMA R TMSI Assignment message from a bit stream into typed properties.
 * IdentifyMessage hands this type to the framework's creation helper, and CreateMessage builds an
 * instance through the protected constructor. DecodeMessage then fills every property by reading
 * fields in a fixed order from one cursor shared across all reads. The body reads run under a
 * pushed bit limit, and the length of the zone array comes from the field read just before it. The
 * setters are internal, so code outside the assembly can only read the decoded values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma {
    [Serializable]
    [System.ComponentModel.DisplayName("R TMSI Assignment")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Cdma_PCH_R_TMSIASSIGNMENT)]
    [ParentMessageAttribute(42, typeof(Layer3PchMessage))]
    public partial class PchRtmsiAssignment : Layer3PchMessage {
        /// <summary>
        /// Only forwards identity and frame to the base; the fields stay at their defaults until
        /// DecodeMessage runs.
        /// </summary>
        protected PchRtmsiAssignment(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Backing store for R_TMSI_ZONE_ARRAY; it is null until DecodeMessage assigns it or the
        /// getter first runs.
        /// </summary>
        private ReadOnlyCollection<System.Byte> m_r_TMSI_ZONE_ARRAY;
        
        /// <summary>
        /// Hands the manager, the frame and this concrete type to
        /// DecodedMessage.InternalCreateMessage and returns that result unchanged.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            global::NORRIRA.DataModel.Message rv = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PchRtmsiAssignment));
            
            return rv;
        }
        
        /// <summary>
        /// Factory that builds an undecoded instance; the properties are filled later by
        /// DecodeMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) {
            return new PchRtmsiAssignment(identity, data);
        }

        #region Public Properties
        private IeConditionalCdmaLayer2PagingHeader layer2BlockValue;
        public IeConditionalCdmaLayer2PagingHeader layer2Block
        {
            get
            {
                return this.layer2BlockValue;
            }
            internal set
            {
                this.layer2BlockValue = value;
            }
        }
        
        private global::System.Byte rTmsiIncl;
        public byte R_TMSI_INCL
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.rTmsiIncl;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.rTmsiIncl = value;
            }
        }
        
        private global::System.Byte rTmsiZoneLen;
        public byte R_TMSI_ZONE_LEN
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.rTmsiZoneLen;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.rTmsiZoneLen = value;
            }
        }
        /// <summary>
        /// Zone bytes in the order they were read, with their count set by R_TMSI_ZONE_LEN.
        /// </summary>
        public ReadOnlyCollection<byte> R_TMSI_ZONE_ARRAY
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // Creates an empty collection lazily, so readers get zero items rather than null
                // before decoding.
                if(this.m_r_TMSI_ZONE_ARRAY == null)
                {
                    this.m_r_TMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_r_TMSI_ZONE_ARRAY;
            }
             [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.m_r_TMSI_ZONE_ARRAY = value;
            }
        }
        private global::System.UInt32 rTmsiCode;
        public uint R_TMSI_CODE
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.rTmsiCode;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.rTmsiCode = value;
            }
        }
        
        private global::System.Byte rTmsiExpPrd;
        public byte R_TMSI_EXP_PRD
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.rTmsiExpPrd;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.rTmsiExpPrd = value;
            }
        }
        
        private global::System.Byte zoneInfoIncl;
        public byte ZONE_INFO_INCL
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.zoneInfoIncl;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.zoneInfoIncl = value;
            }
        }
        
        private global::System.Byte totRTmsiZones;
        public byte TOT_R_TMSI_ZONES
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.totRTmsiZones;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.totRTmsiZones = value;
            }
        }
        
        private global::System.Byte rPrevZonePrd;
        public byte R_PREV_ZONE_PRD
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this.rPrevZonePrd;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set {
                this.rPrevZonePrd = value;
            }
        }
        
        private IeConditionalCrc30Bits crc;
        public IeConditionalCrc30Bits CRC
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.crc;
            }
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.crc = value;
            }
        }
        #endregion

        
        /// <summary>
        /// Reads fields strictly in wire order, because each DataBitConverter call moves the shared
        /// cursor forward; reordering or dropping a read would shift every later field. The base
        /// decode runs first so this message starts where the base left the cursor.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            
            // Caps how far the body may read, using a bound that CdmaUtility derives from 30, the
            // bits left and the context; the finally block below pops the cap even if a read
            // throws.
            cursor.PushBitLimit(global::NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2PagingHeader struct1 = new IeConditionalCdmaLayer2PagingHeader();
                struct1.Decode(frame, cursor, context);
                this.layer2Block = struct1;
                // Each numeric field is read as a big-endian unsigned value of the given bit width
                // and then narrowed to byte; widths here are at most 7 bits, so the value is at
                // most 127 and the cast keeps it whole.
                this.R_TMSI_INCL = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) /* Actual Signal */;
                this.R_TMSI_ZONE_LEN = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) /* Actual Signal */;
                // R_TMSI_ZONE_ARRAY array with at most 16 items
                List<Byte> valueList3 = new List<byte>(Math.Min(16,(int)R_TMSI_ZONE_LEN));
                // Reads one byte per zone. R_TMSI_ZONE_LEN comes from a 4-bit field, so it is at
                // most 15 and the 16 cap never trims it; for example a length of 3 reads 3 bytes,
                // and a length of 0 reads none and leaves an empty array.
                for (Int32 count3 = 0; count3 < 16 && count3 < R_TMSI_ZONE_LEN; count3++)
                {
                    valueList3.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                // Wraps the list as read-only so callers cannot change the decoded zones.
                this.R_TMSI_ZONE_ARRAY = new ReadOnlyCollection<Byte>(valueList3);
                // The only 32-bit field, which is why it is stored as uint and not narrowed.
                this.R_TMSI_CODE = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) /* Actual Signal */;
                this.R_TMSI_EXP_PRD = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) /* Actual Signal */;
                this.ZONE_INFO_INCL = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) /* Actual Signal */;
                this.TOT_R_TMSI_ZONES = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) /* Actual Signal */;
                this.R_PREV_ZONE_PRD = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) /* Actual Signal */;
            } finally
            {cursor.PopBitLimit();}
            // Decoded after the limit is popped, so this read runs under the outer bound and not
            // the body cap.
            IeConditionalCrc30Bits struct4 = new IeConditionalCrc30Bits();
            struct4.Decode(frame, cursor, context);
            this.CRC = struct4;
        }
    }
}
