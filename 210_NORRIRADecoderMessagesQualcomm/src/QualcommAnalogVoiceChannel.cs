/*
 * Decodes the payload of an analog voice channel log record: two 16-bit little-endian values (SID,
 * CHANNEL) followed by three single bytes (SCC, RSSI, POWER). DecodeMessage lets the base class
 * decode first and then reads these five fields in that fixed order from the shared cursor. The
 * decode has no branches, so each decoded record sets all five properties. Instances from
 * CreateMessage or IdentifyMessage keep their default values until DecodeMessage runs.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [ParentMessage(4114, typeof(QualcommCdmaLogrecordMessage)), Message((MessageIdentity)26898), Serializable(), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Analog Voice Channel")]
    public class QualcommAnalogVoiceChannel : QualcommCdmaLogrecordMessage
    {
        
        private ushort sid;
        
        private ushort channel;
        
        private byte scc;
        
        private byte rssi;
        
        private byte power;
        
        /// <summary>
        /// The cursor and context are unused, and the frame goes straight to InternalCreateMessage
        /// with this type, so no payload bytes are checked before the message is created.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
           return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAnalogVoiceChannel));
        }
        
        /// <summary>
        /// Returns a new undecoded instance; SID, CHANNEL and the three byte fields stay 0 until
        /// DecodeMessage fills them.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
           return new QualcommAnalogVoiceChannel(identity, data);
        }
        
        protected QualcommAnalogVoiceChannel(MessageIdentity identity, Frame data)
            : 
                base(identity, data)
        { 
        }
        
        public ushort SID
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
        
        public ushort CHANNEL
        {
            get
            {
               return this.channel;
            }
            internal set
            {
               this.channel = value;
            }
        }
        
        public byte SCC
        {
            get
            {
               return this.scc;
            }
            internal set
            {
               this.scc = value;
            }
        }
        
        public byte RSSI
        {
            get
            {
               return this.rssi;
            }
            internal set
            {
               this.rssi = value;
            }
        }
        
        public byte POWER
        {
            get
            {
               return this.power;
            }
            internal set
            {
               this.power = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
           // Base decoding runs first on the same cursor, so SID is read from wherever the base
           // class leaves the cursor.
           base.DecodeMessage(frame, cursor, context);
           // Little-endian: bytes 0x34 0x12 yield SID 0x1234 = 4660; CHANNEL below is read the
           // same way from the next two bytes.
           this.SID = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
           this.CHANNEL = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
           // Three one-byte fields in a fixed order; each read takes the next byte, so swapping
           // two of these lines would swap their values.
           this.SCC = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
           this.RSSI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
           // POWER is the last of the seven payload bytes (2 + 2 + 1 + 1 + 1) that this method
           // reads after the base class.
           this.POWER = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
