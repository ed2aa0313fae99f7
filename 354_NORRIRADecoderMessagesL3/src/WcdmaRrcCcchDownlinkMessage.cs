/*
 * Decodes the downlink CCCH RRC header and uses its message type to pick a more specific message
 * class, falling back to this generic class. IdentifyMessage reads the header only to choose a
 * type, while DecodeMessage reads it again during the real decode and stores it, so subclasses
 * that call the base method first continue reading after the header.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessagePath("Layer 3 Messages;RRC;CCCH-DL")]
    [ParentMessage(0, typeof(Layer3Message))]
    [Message(MessageIdentity.WcdmaRrcL3CcchDownlink)]
    public class WcdmaRrcCcchDownlinkMessage : Layer3Message
    {
        /// <summary>
        /// Layer 3 protocol of this message
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Rrc; }
        }

        /// <summary>
        /// Set by DecodeMessage; stays null until the message has been decoded.
        /// </summary>
        public IeL3WcdmaRrcCcchDl Layer3Header { get; private set; }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = (frame as DataFrame);

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            IeL3WcdmaRrcCcchDl hdr = new IeL3WcdmaRrcCcchDl();
            hdr.Decode(dataFrame, cursor, new DecoderContext());
            // The header's message type, as an int, selects among message classes registered with
            // this class as their parent.
            Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, 
                typeof(WcdmaRrcCcchDownlinkMessage), context, (int)hdr.mt);

            if (msg == null)
            {
                // No registered subclass matched the type, so the message stays a plain CCCH
                // downlink message.
                msg = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcCcchDownlinkMessage));
            }
            return msg;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcCcchDownlinkMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decoding runs before the header is read, so whatever the base class reads comes
            // first.
            base.DecodeMessage(frame, cursor, context);

            IeL3WcdmaRrcCcchDl hdr = new IeL3WcdmaRrcCcchDl();
            hdr.Decode(frame, cursor, context);
            this.Layer3Header = hdr;

        }

        protected WcdmaRrcCcchDownlinkMessage(MessageIdentity identity, Frame frame):base(identity, frame)
        {
        }

    }
}
