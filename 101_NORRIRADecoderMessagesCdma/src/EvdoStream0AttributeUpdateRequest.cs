using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Cdma {
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;


    /// <summary>
    ///  Implementation of the Attribute Update Request.
    /// </summary>    
    [Serializable()]
    [DisplayName("Attribute Update Request")]
    [Message(MessageIdentity.Cdma1XEvDoAttributeUpdateRequest)]
    [ParentMessage(new byte[] {0x14, 0x52}, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream0AttributeUpdateRequest : EvdoSignalingMessage {
                
        byte m_transactionID;
                
        TagINCL_AttributeRecord m_include_INCL_ATTRIBUTERECORD;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0AttributeUpdateRequest));
        }


        
        /// <summary>
        ///  This method is passed back to the md library when a message
        ///  is to be instantiated
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            
            return (new EvdoStream0AttributeUpdateRequest(identity, data));
        }
        
        protected EvdoStream0AttributeUpdateRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        public byte TransactionID {
            get {
                return this.m_transactionID;
            }
            internal set {
                this.m_transactionID = value;
            }
        }

        /// <summary>
        ///  OPTIONAL TAG : INCL_AttributeRecord
        /// </summary>
        /// <remarks>
        ///  Check for null before getting this property
        /// </remarks>
        public EvdoStream0AttributeUpdateRequest.TagINCL_AttributeRecord OptionalINCL_AttributeRecord {
            get {
                return this.m_include_INCL_ATTRIBUTERECORD;
            }
            internal set {
                this.m_include_INCL_ATTRIBUTERECORD = value;
            }
        }

        
        /// <summary>
        ///  Use this enumeration to uniquely identify a message without using strings
        /// </summary>
        public override Layer3Protocol Protocol {
            get {
                return Layer3Protocol.EvdoStream0;
            }
        }

        /// <summary>
        /// This is the main decode for the EvdoStream0AttributeUpdateRequest Message.
        /// </summary>
        /// <param name="frame">The incoming Frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">Additional decoding information that should be available to the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID =  DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            if ((cursor.BitsLeft > 0)) {
            	TagINCL_AttributeRecord include_INCL_ATTRIBUTERECORD = new  TagINCL_AttributeRecord();
            	include_INCL_ATTRIBUTERECORD.Decode(frame,cursor,context);
            	this.OptionalINCL_AttributeRecord = include_INCL_ATTRIBUTERECORD;
            }
        }
        
        /// <summary>
        ///  Implementation of the INCL_AttributeRecord Tag.
        ///  This Tag is OPTIONAL.
        /// </summary>
        /// <remarks>
        ///  Check to see if this is null before getting this
        /// </remarks>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord {
                        	
            IeAttributeRecord m_attributeRecord;

            public IeAttributeRecord AttributeRecord {
                get {
                    return this.m_attributeRecord;
                }
                internal set {
                    this.m_attributeRecord = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAttributeRecord attributeRecord = new IeAttributeRecord();
                attributeRecord.Decode(frame,cursor,context);
                this.AttributeRecord = attributeRecord;
            }
        }
    }
}
