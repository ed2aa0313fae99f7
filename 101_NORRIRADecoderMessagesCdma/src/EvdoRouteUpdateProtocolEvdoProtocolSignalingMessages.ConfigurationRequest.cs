/*
 * Decodes the Route Update Configuration Request message: an 8-bit transaction ID, optionally
 * followed by one attribute record. DecodeMessage reads the parent fields and then the transaction
 * ID. Only if bits remain does it build the nested TagINCL_AttributeRecord_ConfigurationRequest,
 * which wraps one IeRouteUpdateProtocol_AttributeRecord and decodes it from the same cursor. A
 * missing record shows as a null OptionalINCL_AttributeRecord_ConfigurationRequest.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [ParentMessage(new byte[] { 14, 80 }, typeof(EvdoSignalingMessage))]
    [DisplayName("Configuration Request Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable()]
    ///<summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Configuration Request Message
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27703)]
    public class EvdoRouteUpdateProtocolConfigurationRequest
        : EvdoSignalingMessage
    {
        private byte v;
        // Stays null when the frame ends right after the transaction ID.
        private TagINCL_AttributeRecord_ConfigurationRequest w;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoRouteUpdateProtocolConfigurationRequest(identity, data);
        }

        protected EvdoRouteUpdateProtocolConfigurationRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data){}
    
        public byte TransactionID
        {
            get 
            {
                return this.v;
            }
            internal set 
            {
                this.v = value;
            }
        }
    
        // Callers must check for null before reading AttributeRecord. It is set only when
        // DecodeMessage found bits after the transaction ID.
        public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get 
            {
                return this.w;
            }
            internal set 
            {
                this.w = value;
            }
        }
    
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoRouteUpdate;
            }
        }
        
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            // Like the other byte fields, this consumes a whole byte, giving 0–255, directly after
            // the parent's fields.
            this.TransactionID = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Presence is judged only by whether any bits remain. Zero remaining bits leave the
            // optional part null, while even one remaining bit sends decoding into the attribute
            // record.
            if (cursor.BitsLeft > 0)
            {                
                TagINCL_AttributeRecord_ConfigurationRequest inc_attributeRecord_configurationRequest = new TagINCL_AttributeRecord_ConfigurationRequest();
                inc_attributeRecord_configurationRequest.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord_ConfigurationRequest = inc_attributeRecord_configurationRequest;
            }
        }
        
        // This wrapper groups the optional part; its presence on the message is what marks the
        // record as included.
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord_ConfigurationRequest
        {
            private IeRouteUpdateProtocol_AttributeRecord x;
    
            public IeRouteUpdateProtocol_AttributeRecord AttributeRecord
            {
                get
                {
                    return this.x;
                }
                internal set
                {
                    this.x = value;
                }
            }            
            /// <summary>
            /// Builds a fresh record, decodes it at the current cursor position, and only then
            /// assigns it. If the record's Decode throws, AttributeRecord keeps its previous value.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                IeRouteUpdateProtocol_AttributeRecord tempVal = new IeRouteUpdateProtocol_AttributeRecord();
                tempVal.Decode(frame, cursor, context);
                this.AttributeRecord = tempVal;
            }
        }
    }
}
