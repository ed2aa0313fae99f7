/*
 * Decodes the Stream1 Location Complete signaling message, which carries a single 8-bit
 * transaction ID after the EvdoSignalingMessage fields. IdentifyMessage passes this type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage invokes the protected constructor.
 * DecodeMessage then lets the base class read its fields before it reads TransactionID from the
 * same cursor.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [ParentMessage(new byte[] { 21, 6 }, typeof(EvdoSignalingMessage))]
    [global::System.ComponentModel.DisplayName("Location Complete Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable()]
    ///<summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Location Complete Message
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27764)]
    public class EvdoStream1ApplicationLocationComplete
        : EvdoSignalingMessage
    {
        // Protected, so instances come only from CreateMessage or from derived types. It only
        // forwards identity and frame to EvdoSignalingMessage.
        protected EvdoStream1ApplicationLocationComplete(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        private byte s;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationLocationComplete));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream1ApplicationLocationComplete(identity, data);
        }
    
        public byte TransactionID
        {
            get 
            {
                return this.s;
            }
            internal set 
            {
                this.s = value;
            }
        }
    
        // This is a fixed Stream1 tag that is the same for every instance, whatever was decoded.
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            // A whole byte is read at the cursor, so TransactionID ranges from 0 to 255. This
            // class reads no bits after it.
            this.TransactionID = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
