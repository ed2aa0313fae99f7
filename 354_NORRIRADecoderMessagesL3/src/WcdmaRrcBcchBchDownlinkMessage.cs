/*
 * Registers the RRC BCCH-BCH downlink message under the Layer 3 hierarchy, with RRC as its
 * protocol. IdentifyMessage first asks the framework for a more specific message under this type
 * and, if none is found, creates an instance of this type itself. Decoding adds nothing here, so
 * subclasses read their own fields after it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [MessageAttribute(MessageIdentity.WcdmaRrcBcchBchDownlinkMessage)]
    [MessagePathAttribute("Layer 3 Messages;RRC;BCCH-BCH")]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]

    public class WcdmaRrcBcchBchDownlinkMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            int filterData = 0;
            // A null result means the framework matched no more specific message for this frame.
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcBcchBchDownlinkMessage), context, filterData);
            if (message == null)
            {
                // This fallback means a frame with no matching child is still reported as a
                // generic BCCH-BCH message.
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcBcchBchDownlinkMessage));
            }
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcBcchBchDownlinkMessage(identity, frame);
        }

        /// <summary>
        /// SystemInformationBch calls this first, then reads its own fields from the same cursor.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


        }


        protected WcdmaRrcBcchBchDownlinkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
