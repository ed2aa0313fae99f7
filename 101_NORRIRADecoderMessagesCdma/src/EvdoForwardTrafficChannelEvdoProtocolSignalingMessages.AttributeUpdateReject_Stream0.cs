/*
 * Decodes the Stream0 Attribute Update Reject signaling message, which carries one 8-bit
 * transaction ID after the EvdoSignalingMessage fields and always reports the EvdoStream0
 * protocol. IdentifyMessage passes the concrete type to DecodedMessage.InternalCreateMessage, and
 * CreateMessage calls the protected constructor. DecodeMessage lets the base class read its fields
 * first and then takes TransactionID from the same cursor.
 */
using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [ParentMessage(new byte[] { 20, 84 }, typeof(EvdoSignalingMessage))]
    [DisplayName("Attribute Update Reject")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable()]
    /// <summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Attribute Update Reject
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27913)]
    public class EvdoStream0AttributeUpdateReject
        : EvdoSignalingMessage
    {
        // Backing store for TransactionID; it holds 0 until DecodeMessage assigns it.
        private byte u;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0AttributeUpdateReject));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream0AttributeUpdateReject(identity, data);
        }

        protected EvdoStream0AttributeUpdateReject(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity,data){}

        public byte TransactionID
        {
            get 
            {
                return this.u;
            }
            internal set 
            {
                this.u = value;
            }
        }
    
        // This is a fixed protocol tag: every instance reports EvdoStream0 whatever its content.
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream0;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            // This runs after base.DecodeMessage because both read from the shared cursor. The
            // byte reader takes a whole byte, so the value spans 0–255 and needs no width
            // argument.
            this.TransactionID = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
