/*
 * Decodes one HSUPA MAC-e configuration log record from a frame into typed properties, reading
 * every field in order through one shared Cursor. DecodeMessage lets the base log-record class
 * decode first. It then reads fixed scalars and three 8-entry byte arrays, and ends with a
 * variable list of LogicalChannelElement items, each of which decodes its own list of
 * Pdu_Size_InfoElement items from the same cursor. Out-of-range values go to the DecoderContext as
 * range warnings carrying the field's bit span, and decoding continues with the value kept. The
 * static IdentifyMessage and CreateMessage hooks let the framework obtain an instance of this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// HSUPA MAC-e Configuration Log Packet
    /// </summary>
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(17185, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)17441)]
    [DisplayName("HSUPA MAC-e Configuration Log Packet")]
    public class QualcommHsupaEulMacConfigurationLogPacket : QualcommWcdmaLogrecordMessage
    {
        #region Message identification
        /// <summary>
        /// Identification hook that ignores the cursor and context and does not inspect the frame;
        /// it only asks DecodedMessage.InternalCreateMessage to create an instance of this concrete
        /// type for the given data.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulMacConfigurationLogPacket));
        }
        #endregion
        #region Factory function
        /// <summary>
        /// Factory hook that only calls the protected constructor, which passes identity and frame
        /// on to the base class and sets nothing of its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsupaEulMacConfigurationLogPacket(identity, data);
        }
        /// <summary>
        /// Protected constructor (in case of subclassing)
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data</param>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommHsupaEulMacConfigurationLogPacket(MessageIdentity identity, Frame data) : base(identity, data) { }
        #endregion
        #region Public Properties
        /// <summary>
        /// Each backing field holds one decoded value, and each property setter is internal, so
        /// code outside the assembly can read the decoded packet but cannot change it.
        /// </summary>
        private byte m_tti;
        /// <summary>
        /// TTI
        /// </summary>
        public byte TTI
        {
            get { return this.m_tti; }
            internal set { this.m_tti = value; }
        }
        private byte m_etfCI_TABLE;
        /// <summary>
        /// E-TFCI TABLE
        /// </summary>
        public byte ETFCI_TABLE
        {
            get { return this.m_etfCI_TABLE; }
            internal set { this.m_etfCI_TABLE = value; }
        }
        /// <summary>
        /// Read big-endian, unlike SI_PERIOD_NO_GRANT, SI_PERIOD_GRANT and NON_SCHED_TX_GRANT,
        /// which are read little-endian.
        /// </summary>
        private ushort m_happy_DELAY;
        /// <summary>
        /// HAPPY DELAY
        /// </summary>
        public ushort HAPPY_DELAY
        {
            get { return this.m_happy_DELAY; }
            internal set { this.m_happy_DELAY = value; }
        }
        /// <summary>
        /// Kept only as a decoded value; DecodeMessage does not use it to size any list below.
        /// </summary>
        private byte m_nuM_FLOWS;
        /// <summary>
        /// NUM FLOWS
        /// </summary>
        public byte NUM_FLOWS
        {
            get { return this.m_nuM_FLOWS; }
            internal set { this.m_nuM_FLOWS = value; }
        }
        private byte m_miN_ETFCI;
        /// <summary>
        /// MIN_ETFCI
        /// </summary>
        public byte MIN_ETFCI
        {
            get { return this.m_miN_ETFCI; }
            internal set { this.m_miN_ETFCI = value; }
        }
        private ReadOnlyCollection<byte> m_scheduledHarqAllocation;
        /// <summary>
        /// Scheduled HARQ Allocation
        /// </summary>
        public ReadOnlyCollection<byte> ScheduledHarqAllocation
        {
            // A null field is replaced by an empty collection on every get, so readers see an
            // empty list rather than null before decoding or after the setter is given null.
            get { return this.m_scheduledHarqAllocation ?? (this.m_scheduledHarqAllocation = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { this.m_scheduledHarqAllocation = value; }
        }
        private ushort m_sI_PERIOD_NO_GRANT;
        /// <summary>
        /// SI PERIOD NO GRANT
        /// </summary>
        public ushort SI_PERIOD_NO_GRANT
        {
            get { return this.m_sI_PERIOD_NO_GRANT; }
            internal set { this.m_sI_PERIOD_NO_GRANT = value; }
        }
        private ushort m_sI_PERIOD_GRANT;
        /// <summary>
        /// SI PERIOD GRANT
        /// </summary>
        public ushort SI_PERIOD_GRANT
        {
            get { return this.m_sI_PERIOD_GRANT; }
            internal set { this.m_sI_PERIOD_GRANT = value; }
        }
        private byte m_sI_POWER_OFFSET;
        /// <summary>
        /// SI POWER OFFSET
        /// </summary>
        public byte SI_POWER_OFFSET
        {
            get { return this.m_sI_POWER_OFFSET; }
            internal set { this.m_sI_POWER_OFFSET = value; }
        }
        private byte m_fLOW_ID;
        /// <summary>
        /// FLOW ID
        /// </summary>
        public byte FLOW_ID
        {
            get { return this.m_fLOW_ID; }
            internal set { this.m_fLOW_ID = value; }
        }
        private byte m_poweR_OFFSET;
        /// <summary>
        /// POWER OFFSET
        /// </summary>
        public byte POWER_OFFSET
        {
            get { return this.m_poweR_OFFSET; }
            internal set { this.m_poweR_OFFSET = value; }
        }
        private byte m_maX_RETX;
        /// <summary>
        /// MAX_RETX
        /// </summary>
        public byte MAX_RETX
        {
            get { return this.m_maX_RETX; }
            internal set { this.m_maX_RETX = value; }
        }
        private ReadOnlyCollection<byte> m_mUX_LIST_Indicator;
        /// <summary>
        /// MUX_LIST Indicator
        /// </summary>
        public ReadOnlyCollection<byte> MUX_LIST_Indicator
        {
            get
            {
                // Same null-to-empty rule as ScheduledHarqAllocation, written as an if statement
                // instead of the ?? operator.
                if (m_mUX_LIST_Indicator == null)
                    m_mUX_LIST_Indicator = new ReadOnlyCollection<byte>(new List<byte>());
                return this.m_mUX_LIST_Indicator;
            }
            internal set { this.m_mUX_LIST_Indicator = value; }
        }
        private byte m_granT_TYPE;
        /// <summary>
        /// GRANT TYPE
        /// </summary>
        public byte GRANT_TYPE
        {
            get { return this.m_granT_TYPE; }
            internal set { this.m_granT_TYPE = value; }
        }
        /// <summary>
        /// Unlike NUM_FLOWS, this count decides how many LogicalChannelElement entries
        /// DecodeMessage reads.
        /// </summary>
        private byte m_nuM_LOGICAL_CH;
        /// <summary>
        /// NUM LOGICAL CH
        /// </summary>
        public byte NUM_LOGICAL_CH
        {
            get { return this.m_nuM_LOGICAL_CH; }
            internal set { this.m_nuM_LOGICAL_CH = value; }
        }
        private ushort m_noN_SCHED_TX_GRANT;
        /// <summary>
        /// NON SCHED TX GRANT
        /// </summary>
        public ushort NON_SCHED_TX_GRANT
        {
            get { return this.m_noN_SCHED_TX_GRANT; }
            internal set { this.m_noN_SCHED_TX_GRANT = value; }
        }
        private ReadOnlyCollection<byte> m_nON_SCHED_HARQ_ALLOC_Indicator;
        /// <summary>
        /// NON_SCHED_HARQ_ALLOC Indicator
        /// </summary>
        public ReadOnlyCollection<byte> NON_SCHED_HARQ_ALLOC_Indicator
        {
            // Null-to-empty getter, as for the other collections of this class.
            get { return this.m_nON_SCHED_HARQ_ALLOC_Indicator ?? (this.m_nON_SCHED_HARQ_ALLOC_Indicator = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { this.m_nON_SCHED_HARQ_ALLOC_Indicator = value; }
        }
        /// <summary>
        /// After decoding it holds at most 15 elements, because DecodeMessage caps its loop at 15.
        /// </summary>
        private ReadOnlyCollection<LogicalChannelElement> m_logicalChannel;
        /// <summary>
        /// Logical Channel
        /// </summary>
        public ReadOnlyCollection<LogicalChannelElement> LogicalChannel
        {
            get
            {
                if (m_logicalChannel == null)
                    m_logicalChannel = new ReadOnlyCollection<LogicalChannelElement>(new List<LogicalChannelElement>());
                return this.m_logicalChannel;
            }
            internal set { this.m_logicalChannel = value; }
        }
        #endregion

        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class decodes first, and this method continues from wherever that leaves
            // the cursor; moving this call would shift every field read below.
            base.DecodeMessage(frame, cursor, context);
            #region TTI
            // Each read consumes its field from frame.Data at the cursor and advances the cursor,
            // so the order of the reads here must match the byte layout of the record exactly.
            this.TTI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
            #region ETFCI_TABLE
            this.ETFCI_TABLE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
            #region HAPPY_DELAY
            // Two bytes big-endian, e.g. 0x01 0xF4 give 500; values from 2 to 1000 inclusive pass
            // without a warning.
            this.HAPPY_DELAY = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.HAPPY_DELAY < 2 || this.HAPPY_DELAY > 1000)
            {
                // The read has already moved the cursor past the field, so BitPosition - 16
                // through BitPosition - 1 marks the 16 bits just read; with BitPosition at 48 the
                // span is bits 32 to 47.
                context.AddRangeFaultWarning("HAPPY_DELAY should be equal or higher than 2 and lower than 1000.", this.HAPPY_DELAY, "NORRIRA Basic Analysis", cursor.BitPosition - 2 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region NUM_FLOWS
            this.NUM_FLOWS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Only the warning depends on this value; decoding goes on with it unchanged.
            if (this.NUM_FLOWS > 7)
            {
                context.AddRangeFaultWarning("NUM_FLOWS should be lower than 7.", this.NUM_FLOWS, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region MIN_ETFCI
            this.MIN_ETFCI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
            #region ScheduledHarqAllocation
            // Exactly 8 entries are read whatever the counts above say. Each entry is a
            // ToUInt32BigEndian read with a width argument of 1, and the cast to byte keeps its
            // low 8 bits.
            List<byte> scheduledHarqAllocation = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                scheduledHarqAllocation.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this.ScheduledHarqAllocation = new ReadOnlyCollection<byte>(scheduledHarqAllocation);
            #endregion
            #region SI_PERIOD_NO_GRANT
            // Two bytes little-endian, e.g. 0x64 0x00 give 100; 0 through 1000 pass, anything
            // larger warns.
            this.SI_PERIOD_NO_GRANT = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.SI_PERIOD_NO_GRANT > 1000)
            {
                context.AddRangeFaultWarning("SI_PERIOD_NO_GRANT should be lower than 1000.", this.SI_PERIOD_NO_GRANT, "NORRIRA Basic Analysis", cursor.BitPosition - 2 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region SI_PERIOD_GRANT
            // Same layout and range rule as SI_PERIOD_NO_GRANT.
            this.SI_PERIOD_GRANT = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.SI_PERIOD_GRANT > 1000)
            {
                context.AddRangeFaultWarning("SI_PERIOD_GRANT should be lower than 1000.", this.SI_PERIOD_GRANT, "NORRIRA Basic Analysis", cursor.BitPosition - 2 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region SI_POWER_OFFSET
            // One byte; values 0 to 6 pass, 7 and above warn.
            this.SI_POWER_OFFSET = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SI_POWER_OFFSET > 6)
            {
                context.AddRangeFaultWarning("SI_POWER_OFFSET should be lower than 6.", this.SI_POWER_OFFSET, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region FLOW_ID
            // One byte; values 0 to 31 pass silently.
            this.FLOW_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FLOW_ID > 31)
            {
                context.AddRangeFaultWarning("FLOW_ID should be lower than 32.", this.FLOW_ID, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region POWER_OFFSET
            // One byte; values 0 to 7 pass.
            this.POWER_OFFSET = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.POWER_OFFSET > 7)
            {
                context.AddRangeFaultWarning("POWER_OFFSET should be lower than 8.", this.POWER_OFFSET, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region MAX_RETX
            // One byte; values 0 to 15 pass.
            this.MAX_RETX = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.MAX_RETX > 15)
            {
                context.AddRangeFaultWarning("MAX_RETX should be lower than 16.", this.MAX_RETX, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region MUX_LIST_Indicator
            // Also a fixed 8 entries read the same way as ScheduledHarqAllocation, independent of
            // any count field.
            List<byte> mUX_LIST_Indicator = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                mUX_LIST_Indicator.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this.MUX_LIST_Indicator = new ReadOnlyCollection<byte>(mUX_LIST_Indicator);
            #endregion
            #region GRANT_TYPE
            // Read with no range check.
            this.GRANT_TYPE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #endregion
            #region NUM_LOGICAL_CH
            // This value sets the loop count of the LogicalChannel section; the warning for values
            // above 15 does not stop decoding.
            this.NUM_LOGICAL_CH = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NUM_LOGICAL_CH > 15)
            {
                context.AddRangeFaultWarning("NUM_LOGICAL_CH should be lower than 16.", this.NUM_LOGICAL_CH, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
            }
            #endregion
            #region NON_SCHED_TX_GRANT
            // Little-endian with no range check; e.g. 0x10 0x00 give 16.
            this.NON_SCHED_TX_GRANT = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            #endregion
            #region NON_SCHED_HARQ_ALLOC_Indicator
            // Third fixed block of 8 single reads, narrowed to byte like the others.
            List<byte> n = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                n.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this.NON_SCHED_HARQ_ALLOC_Indicator = new ReadOnlyCollection<byte>(n);
            #endregion
            #region LogicalChannel
            // capacity becomes the smaller of NUM_LOGICAL_CH and 15, matching the number of
            // iterations of the loop below so the list does not have to grow.
            int capacity = 0;
            if (this.NUM_LOGICAL_CH <= 15)
            {
                capacity = this.NUM_LOGICAL_CH;
            }
            else
            {
                capacity = 15;
            }
            List<LogicalChannelElement> logicalChannel = new List<LogicalChannelElement>(capacity);
            LogicalChannelElement toAdd;
            // The loop runs min(NUM_LOGICAL_CH, 15) times: NUM_LOGICAL_CH 20 has warned above and
            // decodes 15 elements, and 0 gives an empty list. Each element consumes a different
            // number of bytes depending on its own NUM_PDU_SIZE, so elements can only be decoded
            // one after another.
            for (int index = 0; index < 15 && index < this.NUM_LOGICAL_CH; index++)
            {
                toAdd = new LogicalChannelElement();
                // The element reads from the same cursor, so when it returns the cursor sits at
                // the start of the next element.
                toAdd.Decode(frame, cursor, context);
                logicalChannel.Add(toAdd);
            }
            this.LogicalChannel = new ReadOnlyCollection<LogicalChannelElement>(logicalChannel);
            #endregion
        }

        #region Nested Types
        #region LogicalChannelElement
        /// <summary>
        /// One logical channel entry: seven one-byte fields, then NUM_PDU_SIZE PDU size entries of
        /// three bytes each (capped at 32). With NUM_PDU_SIZE 2 it spans 7 + 2 × 3 = 13 bytes.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LogicalChannelElement
        {
            private byte m_ResourceId;
            /// <summary>
            /// RB ID
            /// </summary>
            public byte RB_ID
            {
                get { return this.m_ResourceId; }
                internal set { this.m_ResourceId = value; }
            }
            private byte m_logicalChannelId;
            /// <summary>
            /// Logical CH ID
            /// </summary>
            public byte LOGICAL_CH_ID
            {
                get { return this.m_logicalChannelId; }
                internal set { this.m_logicalChannelId = value; }
            }
            private byte m_prioritY;
            /// <summary>
            /// PRIORITY
            /// </summary>
            public byte PRIORITY
            {
                get { return this.m_prioritY; }
                internal set { this.m_prioritY = value; }
            }
            private byte m_logicalCH_TYPE;
            /// <summary>
            /// Logical CH TYPE
            /// </summary>
            public byte LOGICAL_CH_TYPE
            {
                get { return this.m_logicalCH_TYPE; }
                internal set { this.m_logicalCH_TYPE = value; }
            }
            private byte m_rlC_MODE;
            /// <summary>
            /// RLC MODE
            /// </summary>
            public byte RLC_MODE
            {
                get { return this.m_rlC_MODE; }
                internal set { this.m_rlC_MODE = value; }
            }
            private byte m_includE_IN_SI;
            /// <summary>
            /// INCLUDE IN SI
            /// </summary>
            public byte INCLUDE_IN_SI
            {
                get { return this.m_includE_IN_SI; }
                internal set { this.m_includE_IN_SI = value; }
            }
            private byte m_nuM_PDU_SIZE;
            /// <summary>
            /// NUM PDU SIZE
            /// </summary>
            public byte NUM_PDU_SIZE
            {
                get { return this.m_nuM_PDU_SIZE; }
                internal set { this.m_nuM_PDU_SIZE = value; }
            }
            private ReadOnlyCollection<Pdu_Size_InfoElement> m_pdu_Size_Info;
            /// <summary>
            /// PDU_SIZE Info
            /// </summary>
            public ReadOnlyCollection<Pdu_Size_InfoElement> Pdu_Size_Info
            {
                // Null-to-empty getter, so an element that was never decoded reports no PDU size
                // entries.
                get { return this.m_pdu_Size_Info ?? (this.m_pdu_Size_Info = new ReadOnlyCollection<Pdu_Size_InfoElement>(new List<Pdu_Size_InfoElement>())); }
                internal set { this.m_pdu_Size_Info = value; }
            }
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region RB_ID
                this.RB_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
                // One byte; values 0 to 31 pass.
                if (this.RB_ID > 31)
                {
                    context.AddRangeFaultWarning("RB_ID should be lower than 32.", this.RB_ID, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
                }
                #endregion
                #region LOGICAL_CH_ID
                this.LOGICAL_CH_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // One byte; values 0 to 15 pass.
                if (this.LOGICAL_CH_ID > 15)
                {
                    context.AddRangeFaultWarning("LOGICAL_CH_ID should be lower than 16.", this.LOGICAL_CH_ID, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
                }
                #endregion
                #region PRIORITY
                // The four fields from here down to INCLUDE_IN_SI are single bytes with no range
                // check.
                this.PRIORITY = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
                #region LOGICAL_CH_TYPE
                this.LOGICAL_CH_TYPE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
                #region RLC_MODE
                this.RLC_MODE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
                #region INCLUDE_IN_SI
                this.INCLUDE_IN_SI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
                #region NUM_PDU_SIZE
                this.NUM_PDU_SIZE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Values 1 to 32 inclusive pass; 0 warns and also yields no PDU size entries.
                if (this.NUM_PDU_SIZE < 1 || this.NUM_PDU_SIZE > 32)
                {
                    context.AddRangeFaultWarning("NUM_PDU_SIZE should be lower than 32.", this.NUM_PDU_SIZE, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
                }
                #endregion
                #region Pdu_Size_Info
                // capacity is NUM_PDU_SIZE clamped to 32, which equals the iteration count of the
                // loop below.
                int capacity = 0;
                if (this.NUM_PDU_SIZE > 32)
                {
                    capacity = 32;
                }
                else
                {
                    capacity = this.NUM_PDU_SIZE;
                }
                List<Pdu_Size_InfoElement> pdu_Size_Info = new List<Pdu_Size_InfoElement>(capacity);
                Pdu_Size_InfoElement toAdd;
                // Runs min(NUM_PDU_SIZE, 32) times; e.g. 40 warns above and decodes 32 entries,
                // and each entry advances the cursor by three bytes.
                for (int index = 0; index < 32 && index < this.NUM_PDU_SIZE; index++)
                {
                    toAdd = new Pdu_Size_InfoElement();
                    // Entries share the parent's cursor, so they are decoded strictly in sequence.
                    toAdd.Decode(frame, cursor, context);
                    pdu_Size_Info.Add(toAdd);
                }
                this.Pdu_Size_Info = new ReadOnlyCollection<Pdu_Size_InfoElement>(pdu_Size_Info);
                #endregion
            }
            [Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Pdu_Size_InfoElement
            {
                /// <summary>
                /// One PDU size entry: a one-byte DDI followed by a two-byte little-endian
                /// PDU_SIZE, three bytes in all.
                /// </summary>
                private byte m_dDI;
                /// <summary>
                /// DDI
                /// </summary>
                public byte DDI
                {
                    get { return this.m_dDI; }
                    internal set { this.m_dDI = value; }
                }
                private ushort m_pdU_SIZE;
                /// <summary>
                /// PDU SIZE
                /// </summary>
                public ushort PDU_SIZE
                {
                    get { return this.m_pdU_SIZE; }
                    internal set { this.m_pdU_SIZE = value; }
                }
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    #region DDI
                    // One byte; values 0 to 62 pass, 63 and above warn.
                    this.DDI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (this.DDI > 62)
                    {
                        context.AddRangeFaultWarning("DDI should be lower than 63.", this.DDI, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 8, cursor.BitPosition - 1);
                    }
                    #endregion
                    #region PDU_SIZE
                    // Little-endian, e.g. 0x50 0x01 give 336; values from 16 to 5000 inclusive
                    // pass without a warning.
                    this.PDU_SIZE = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if (this.PDU_SIZE < 16 || this.PDU_SIZE > 5000)
                    {
                        // The span BitPosition - 16 through BitPosition - 1 covers the two bytes
                        // that were just read.
                        context.AddRangeFaultWarning("PDU_SIZE should be higher than 16 and lower than 5000..", this.PDU_SIZE, "NORRIRA Basic Analysis", cursor.BitPosition - 1 * 16, cursor.BitPosition - 1);
                    }
                    #endregion
                }
            }
        }
        #endregion
        #endregion
    }
}
