/*
 * Identifies and decodes PCTEL internal messages, a family registered under PctelBaseMessage with
 * index 4. IdentifyMessage reads one selector byte and passes it to the hierarchy manager to pick
 * a subclass, falling back to this class when none matches. DecodeMessage then passes over a fixed
 * 16-bit span, so subclasses start on their own fields.
 */
using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Internal messages.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PctelInternalMessages), ParentMessage(4, typeof(PctelBaseMessage))]
    public class PctelInternalMessages : PctelBaseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            DataFrame dataFrame = frame as DataFrame;
            // A frame that is not a DataFrame has no bytes to inspect, so null is returned.
            if (dataFrame != null)
            {
                if (null == cursor)
                {
                    cursor = new Cursor<byte>(dataFrame.Length, false);
                }
                // This byte is the selector for the subclass. The scan start and stop request
                // classes register as children of this class with values 0 and 1.
                byte artificialMessage = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(PctelInternalMessages), context, artificialMessage);
                if (message == null)
                {
                    message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(PctelInternalMessages));
                }
            }
            return message;
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelInternalMessages(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Subclasses call this first, so their fields are read only after these 16 bits are
            // passed over.
            cursor.BitPosition += 16;
        }
        protected PctelInternalMessages(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
