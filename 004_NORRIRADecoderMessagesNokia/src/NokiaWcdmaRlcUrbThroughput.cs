/*
 * Decodes three kinds of Nokia V3 messages into typed, read-only properties. Each class is created
 * through its static IdentifyMessage or CreateMessage factory and then filled by DecodeMessage.
 * DecodeMessage first lets the NokiaV3Message base consume its own part, then reads this message's
 * fields big-endian from the same shared cursor. Every read advances that cursor, so the order of
 * the reads must match the payload layout; reordering or dropping one read shifts every later
 * field. Out-of-range values are reported as range warnings on the decoder context, and decoding
 * carries on past them.
 */
namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRlcUrbThroughput)]
    [ParentMessage(new byte[] {0x4, 0x10, 0x0}, typeof(NokiaV3Message)), Serializable, DisplayName("Wcdma RLC URB Throughput"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaWcdmaRlcUrbThroughput : NokiaV3Message
    {
        // Identification does no checks of its own: the cursor and context are ignored, and the
        // message is always created through InternalCreateMessage with this type.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Empty Identification
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcUrbThroughput));
        }
        
        // Builds the message directly from a known identity without going through the hierarchy
        // manager; no payload is read here.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Empty creation of the message
            return new NokiaWcdmaRlcUrbThroughput(identity, data);
        }
        // The constructor is protected, so instances come only from the factories above or from
        // subclasses; all fields keep their default values until DecodeMessage runs.
        protected NokiaWcdmaRlcUrbThroughput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
            // Empty constructor
        }
        // Hour, minute and second are stored as the raw bytes read, with no range check on any of
        // them.
        private byte m_timeHour;
        public byte TimeHour
        {
            get
            {
                return this.m_timeHour;
            }
            internal set
            {
                this.m_timeHour = value;
            }
        }
        private byte m_timeMinute;
        public byte TimeMinute
        {
            get
            {
                return this.m_timeMinute;
            }
            internal set
            {
                this.m_timeMinute = value;
            }
        }
        private byte m_timeSecond;
        public byte TimeSecond
        {
            get
            {
                return this.m_timeSecond;
            }
            internal set
            {
                this.m_timeSecond = value;
            }
        }
        // Keeps the count exactly as read, even when it is above 27, so it can differ from
        // RBThroughput_ARRAY.Count after decoding.
        private byte m_radioBearerCount;
        public byte RadioBearerCount
        {
            get
            {
                return this.m_radioBearerCount;
            }
            internal set
            {
                this.m_radioBearerCount = value;
            }
        }
        private ReadOnlyCollection<RBThroughput_ARRAYElement > m_rBThroughput_ARRAY;
        public ReadOnlyCollection<RBThroughput_ARRAYElement > RBThroughput_ARRAY
        {
            // The getter never returns null: before decoding, or if nothing was assigned, it
            // caches and returns an empty collection.
            get
            {
                if ((this.m_rBThroughput_ARRAY == null))
                {
                    this.m_rBThroughput_ARRAY = new ReadOnlyCollection<RBThroughput_ARRAYElement >(new List<RBThroughput_ARRAYElement >(0));
                }
                return this.m_rBThroughput_ARRAY;
            }
            internal set
            {
                this.m_rBThroughput_ARRAY = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base must run first so that the cursor sits at the first byte of this message's
            // own fields when TimeHour is read.
            base.DecodeMessage(frame, cursor, context);
            this.TimeHour = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimeMinute = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimeSecond = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RadioBearerCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A count above 27 only adds a warning. The range passed is BitPosition - 8 to
            // BitPosition - 1, which marks the eight positions of the byte just read, because no
            // read happens in between.
            if ((this.RadioBearerCount > 27))
            {
                context.AddRangeFaultWarning("RadioBearerCount", this.RadioBearerCount, "RangeValidity_MustBe_LE(27)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Example: a count of 30 gives a limit of 27, so the loop decodes 27 elements and a
            // warning is recorded. A count of 0 gives an empty list, and the loop body never runs.
            int limit = ((int)(System.Math.Min(27, (int)this.RadioBearerCount)));
            List<RBThroughput_ARRAYElement > list = new List<RBThroughput_ARRAYElement >(limit);
            // The two conditions give the same bound as limit. Each pass consumes one whole
            // element from the cursor, so the number of passes decides where any following data
            // would start.
            for (int i = 0; ((i < 27) 
                        && (i < this.RadioBearerCount)); i++)
            {
                RBThroughput_ARRAYElement element = new RBThroughput_ARRAYElement();
                element.Decode(frame, cursor, context);
                list.Add(element);
            }
            // The list is wrapped read-only so that callers cannot add, remove or replace elements
            // after decoding.
            this.RBThroughput_ARRAY = new ReadOnlyCollection<RBThroughput_ARRAYElement >(list);
        }
        
        
        // One radio bearer's entry. Decode reads the id, skips a gap and then reads the two
        // counters, in that fixed order.
        [SerializableAttribute(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RBThroughput_ARRAYElement
        {
            private byte m_radioBearerId;
            public byte RadioBearerId
            {
                get
                {
                    return this.m_radioBearerId;
                }
                internal set
                {
                    this.m_radioBearerId = value;
                }
            }
            private uint m_uLTransferredBits;
            public uint ULTransferredBits
            {
                get
                {
                    return this.m_uLTransferredBits;
                }
                internal set
                {
                    this.m_uLTransferredBits = value;
                }
            }
            private uint m_dLTransferredBits;
            public uint DLTransferredBits
            {
                get
                {
                    return this.m_dLTransferredBits;
                }
                internal set
                {
                    this.m_dLTransferredBits = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Skips the 24 positions that follow the id without storing them, so the counters
                // are read from the right place.
                cursor.Move(24);
                // Both counters are read as 32-bit big-endian unsigned values, so each can hold 0
                // up to 4,294,967,295.
                this.ULTransferredBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.DLTransferredBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaGsmSlashGprsTxPowerLevel)]
    [ParentMessage(new byte[] {0x2, 0x11, 0x0}, typeof(NokiaV3Message)), Serializable, DisplayName("GSM/GPRS TX Power Level"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmSlashGprsTxPowerLevel : NokiaV3Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Empty Identification
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmSlashGprsTxPowerLevel));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Empty creation of the message
            return new NokiaGsmSlashGprsTxPowerLevel(identity, data);
        }
        protected NokiaGsmSlashGprsTxPowerLevel(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
            // Empty constructor
        }
        private ReadOnlyCollection<timeSlotArrayElement > m_timeSlotArray;
        public ReadOnlyCollection<timeSlotArrayElement > timeSlotArray
        {
            get
            {
                // As with the throughput array, this lazily caches an empty collection so that
                // callers never get null.
                if ((this.m_timeSlotArray == null))
                {
                    this.m_timeSlotArray = new ReadOnlyCollection<timeSlotArrayElement >(new List<timeSlotArrayElement >(0));
                }
                return this.m_timeSlotArray;
            }
            internal set
            {
                this.m_timeSlotArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base consumes its fields first; the timeslot entries start right where it leaves
            // the cursor.
            base.DecodeMessage(frame, cursor, context);
            // The element count is fixed at 8 and is not read from the payload. Eight entries are
            // always decoded, whatever their content.
            List<timeSlotArrayElement > list = new List<timeSlotArrayElement >(8);
            for (int i = 0; (i < 8); i++)
            {
                timeSlotArrayElement element = new timeSlotArrayElement();
                element.Decode(frame, cursor, context);
                list.Add(element);
            }
            this.timeSlotArray = new ReadOnlyCollection<timeSlotArrayElement >(list);
        }
        [SerializableAttribute(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class timeSlotArrayElement
        {
            private byte m_timeslot_number;
            public byte Timeslot_number
            {
                get
                {
                    return this.m_timeslot_number;
                }
                internal set
                {
                    this.m_timeslot_number = value;
                }
            }
            private byte m_tx_power_level;
            public byte Tx_power_level
            {
                get
                {
                    return this.m_tx_power_level;
                }
                internal set
                {
                    this.m_tx_power_level = value;
                }
            }
            
            /// <summary>
            /// Reads one byte for the timeslot number, then one byte for the power level.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Timeslot_number = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Both branches read Tx_power_level, so each element always consumes the same two
                // bytes and the next element stays aligned. A number above 7 only adds a warning.
                if ((this.Timeslot_number <= 7))
                {
                    this.Tx_power_level = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                else
                {
                    // The reported range BitPosition - 8 to BitPosition - 1 covers the timeslot
                    // byte, because the power level has not been read yet at this point.
                    context.AddRangeFaultWarning("Timeslot_number", this.Timeslot_number, "RangeValidity_MustBe_LE（7）", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    this.Tx_power_level = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
    }
    
    
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaChannelLost)]
    [ParentMessage(new byte[] {0x4, 0x6, 0x0}, typeof(NokiaV3Message)), Serializable, DisplayName("WCDMA Channel Lost"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaWcdmaChannelLost : NokiaV3Message
    {
        // Same factory pattern as the other messages: the message is created by type with no
        // identification checks.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Empty Identification
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaChannelLost));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Empty creation of the message
            return new NokiaWcdmaChannelLost(identity, data);
        }
        protected NokiaWcdmaChannelLost(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
            // Empty constructor
        }
        
        // This message has no fields of its own. Only the base consumes payload, so the only
        // decoded values are those that NokiaV3Message provides.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Empty Decoding
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
