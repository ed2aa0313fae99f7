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
    ///  Implementation of the Configuration Response Message.
    /// </summary>    
    [Serializable()]
    [DisplayName("Configuration Response Message")]
    [Message(MessageIdentity.Cdma1XEvDoAcAcMacProtocolConfigurationResponseMessage)]
    [ParentMessage(new byte[] {0x2, 0x51}, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Access Channel MAC")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoAccessChannelMacProtocolConfigurationResponse : EvdoSignalingMessage {
                
        byte m_transactionID;
                
        TagINCL_AttributeRecord_ConfigurationResponse m_include_INCL_ATTRIBUTERECORD;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAccessChannelMacProtocolConfigurationResponse));
        }


        
        /// <summary>
        ///  This method is passed back to the md library when a message
        ///  is to be instantiated
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            
            return (new EvdoAccessChannelMacProtocolConfigurationResponse(identity, data));
        }
        
        protected EvdoAccessChannelMacProtocolConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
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
        ///  OPTIONAL TAG : INCL_AttributeRecord_ConfigurationResponse
        /// </summary>
        /// <remarks>
        ///  Check for null before getting this property
        /// </remarks>
        public EvdoAccessChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse {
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
                return Layer3Protocol.EvdoAccessChannelMac;
            }
        }

        /// <summary>
        /// This is the main decode for the EvdoAccessChannelMacProtocolConfigurationResponse Message.
        /// </summary>
        /// <param name="frame">The incoming Frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">Additional decoding information that should be available to the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID =  DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            if ((cursor.BitsLeft > 0)) {
            	TagINCL_AttributeRecord_ConfigurationResponse include_INCL_ATTRIBUTERECORD = new  TagINCL_AttributeRecord_ConfigurationResponse();
            	include_INCL_ATTRIBUTERECORD.Decode(frame,cursor,context);
            	this.OptionalINCL_AttributeRecord_ConfigurationResponse = include_INCL_ATTRIBUTERECORD;
            }
        }
        
        /// <summary>
        ///  Implementation of the INCL_AttributeRecord_ConfigurationResponse Tag.
        ///  This Tag is OPTIONAL.
        /// </summary>
        /// <remarks>
        ///  Check to see if this is null before getting this
        /// </remarks>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord_ConfigurationResponse {
                        	
            IeAccessChannelMAC_ProtocolAttributeRecord m_attributeRecord;

            public IeAccessChannelMAC_ProtocolAttributeRecord AttributeRecord {
                get {
                    return this.m_attributeRecord;
                }
                internal set {
                    this.m_attributeRecord = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAccessChannelMAC_ProtocolAttributeRecord attributeRecord = new IeAccessChannelMAC_ProtocolAttributeRecord();
                attributeRecord.Decode(frame,cursor,context);
                this.AttributeRecord = attributeRecord;
            }
        }
    }
}
