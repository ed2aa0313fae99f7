#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
    [DisplayName("Xoff Request Message")]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [MessageAttribute(MessageIdentity.Stream1ApplicationXoffRequest)]
    [ParentMessageAttribute(new byte[] { 21, 9 }, typeof(EvdoSignalingMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream1ApplicationXoffRequest : EvdoSignalingMessage
    {
        /// <summary>> 
        /// Message identification method. Indentifies Stream1ApplicationXoffRequest messages.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationXoffRequest));
        }
        /// <summary>
        /// Message creator method
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new EvdoStream1ApplicationXoffRequest(identity, data));
        }
        /// <summary>
        /// Protected constructor to initialize the memory variables
        /// </summary>
        protected EvdoStream1ApplicationXoffRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        #region Base class overrides

        /// <summary>
        /// Get: Signaling message protocol name.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
            }
        }

        /// <summary>
        /// Message Decoding method. 
        /// Decodes a message from the input dataframe starting at the given cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }
        #endregion
    }
}
