/*
 * Serves as a Garterio message of Undefined identity whose own decoding adds nothing.
 * IdentifyMessage first tries identification rooted at this type and, when that yields null, falls
 * back to InternalCreateMessage with this type.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessageAttribute(MessageIdentity.Undefined)]
    [ParentMessageAttribute(typeof(GarterioBaseMessage), IsParentOfAbstractType = true)]
    public class GarterioMessage : GarterioBaseMessage
    {
        /// <summary>
        /// Overrides the base hook with nothing, so the sealed decode only marks such messages
        /// decoded.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame garterioFrame = frame as DataFrame;

            // Unlike GarterioBaseMessage, no frame type, length or producer check precedes this
            // call.
            Message garterioMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(GarterioMessage), context, true);
            if (garterioMessage == null)
            {
                garterioMessage = InternalCreateMessage(manager, garterioFrame, typeof(GarterioMessage));
            }

            return garterioMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GarterioMessage(identity, frame);
        }

        protected GarterioMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
