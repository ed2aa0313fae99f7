/*
 * Declares a two-level hierarchy for the 1xEV-DO virtual stream payload.
 * StreamLayerPayloadDependentEvdoSignalingMessage sits under EvdoSignalingMessage and adds no
 * fields; it is the declared parent of EvdoVirtualStreamStreamLayerPayload, which decodes one
 * 2-bit Reserved field. The intermediate class does not override DecodeMessage, so the subclass's
 * base call resolves to EvdoSignalingMessage's implementation. The cursor therefore passes the
 * header fields before the Reserved bits are read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO")]
    [ParentMessage(new byte[] { 0, 2 }, typeof(EvdoSignalingMessage))]
    [CLSCompliant(false)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)0)]
    public class StreamLayerPayloadDependentEvdoSignalingMessage
        : EvdoSignalingMessage
    {
        // This intermediate type has no fields of its own. Its constructor only forwards to
        // EvdoSignalingMessage so that payload subclasses can derive from it.
        protected StreamLayerPayloadDependentEvdoSignalingMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame) : base(identity, frame){}

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Never called so no implementation necessary")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Returns null instead of creating an instance. The subclass below differs: it
            // delegates to InternalCreateMessage with its own type.
            return null;
        }
    
        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
        {
            return new StreamLayerPayloadDependentEvdoSignalingMessage(identity, frame);
        }        
    }

    /// <summary>
    /// The subclass is registered with the intermediate payload type as its parent, not with
    /// EvdoSignalingMessage directly.
    /// </summary>
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Virtual Stream")]
    [ParentMessage(25, typeof(StreamLayerPayloadDependentEvdoSignalingMessage))]
    [global::System.ComponentModel.DisplayName("Stream Layer Payload Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable()]
    ///<summary>
    ///CdmaEvdoRelease13.i11.emps.xsd: Stream layer payload message
    ///</summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)27805)]
    public class EvdoVirtualStreamStreamLayerPayload
        : StreamLayerPayloadDependentEvdoSignalingMessage
    {
        private byte t;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoVirtualStreamStreamLayerPayload));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new EvdoVirtualStreamStreamLayerPayload(identity, data);
        }
        
        protected EvdoVirtualStreamStreamLayerPayload(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity,data){}
    
        public byte Reserved
        {
            get 
            {
                return this.t;
            }
            internal set 
            {
                this.t = value;
            }
        }

        /// <summary>
        /// This is a fixed virtual-stream tag, reported for every instance.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoVirtualStream;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Always decode parent
            base.DecodeMessage(frame, cursor, context);
            // Reads a 2-bit field as UInt32 and narrows it to a byte. The value can only be 0–3
            // (bits 11 give 3), so the cast loses nothing.
            this.Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
