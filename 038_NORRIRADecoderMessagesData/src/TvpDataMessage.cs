/*
 * Identifies and decodes TVP data frames, which share a 9-byte little-endian header: a 16-bit log
 * point, a 32-bit byte size, an 8-bit id type and a 16-bit element count. IdentifyMessage reads
 * the log point as the message id and passes it to InternalIdentifyMessage; subclasses declare a
 * ParentMessage id against this type, such as 1175. Decoding is lazy: the parameterless
 * DecodeMessage builds a fresh cursor and calls the virtual overload once. Overrides call the base
 * first, so the header is consumed before their optional fields.
 */
namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Message(MessageIdentity.TvpDataMessage)]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath("Debug;TVP Data")]
    [Serializable]
    public class TvpDataMessage : DecodedMessage
    {
                           
        // FIELDS
        private Int16 tvpLogPoint;
        private Int32 tvpDataByteSize;
        private SByte tvpProbeDataIdType;
        private Int16 tvpNDataElement;
        

        // IDENTIFICATION AND CREATION
        
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = (DataFrame)frame;
            if(cursor == null)
			{
				// When no cursor is supplied, reading starts at the first byte of the frame.
				cursor = new Cursor<Byte>(data.Length, false);
			}
			// These are the same two bytes that DecodeMessage later stores as TvpLogPoint.
			Int16 messageId = DataBitConverter.ToInt16LittleEndian(data.Data, cursor);
			// Skips the other 7 header bytes (4 + 1 + 2 = 7 bytes = 56 bits), so 16 + 56 = 72 bits
			// leaves the cursor just past the header.
			cursor.BitPosition += 56;

			Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(TvpDataMessage), context, messageId);
			// If no subclass is registered for the id, the frame is still returned as a plain
			// TvpDataMessage.
			if(message == null)
			{
				message = InternalCreateMessage(manager, data, typeof(TvpDataMessage));
			}			
			return message;
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpDataMessage(identity, frame);
        }
                                
        protected TvpDataMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame)
        {
        }
        
        
        // PROPERTIES
                
                   
        public Int16 TvpLogPoint
        {
            get { return tvpLogPoint; }
            private set { tvpLogPoint = value; }
        }
                                   
        public Int32 TvpDataByteSize
        {
            get { return tvpDataByteSize; }
            private set { tvpDataByteSize = value; }
        }
            
            
        /// <summary>
        /// SByte is not a CLS-compliant type, so the property has to be marked.
        /// </summary>
        [CLSCompliant(false)]
        public SByte TvpProbeDataIdType
        {
            get { return tvpProbeDataIdType; }
            private set { tvpProbeDataIdType = value; }
        }
                                   
        public Int16 TvpNDataElement
        {
            get { return tvpNDataElement; }
            private set { tvpNDataElement = value; }
        }
    
    		
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode fields
            TvpLogPoint = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            TvpDataByteSize = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TvpProbeDataIdType = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            // The cursor now sits at byte 9, where subclasses begin matching their field tags.
            TvpNDataElement = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// The IsDecoded check makes repeated calls do nothing, so the fields are parsed only once.
        /// </summary>
        protected override void DecodeMessage()
        {
            // If message has not yet been decoded...
            if(IsDecoded == false)
            {
                // ...create cursor...
                DataFrame frame = (DataFrame)Frame;
                // A new cursor starts at bit 0, so the header is read again regardless of the
                // cursor that identification moved.
                Cursor cursor = new Cursor<Byte>(frame.Length, false);
                
                // ...decode message...
                DecodeMessage(frame, cursor, Context);
                            
                // ...and mark parsed message as decoded.
                IsDecoded = true;
            }
        }
    }
}
