/*
 * Defines the Mtu message level that the identification hierarchy places beneath the Mtu replay
 * message. Identification supplies a cursor when the caller passes none, then defers to the shared
 * identifier using the frame's producer identity, and CreateMessage builds the instance for the
 * chosen identity.
 */
namespace NORRIRA.Decoder.Messages.Mtu
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [System.Serializable]
    [MessageAttribute(MessageIdentity.Mtu)]
    [ParentMessage(LibraryMessageIdentity.MtuReplayMessage, typeof(MtuBaseMessage))]
    public class MtuInternalMessage : MtuBaseMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            NORRIRA.DataModel.Message msg = null;
            NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;
            // With no cursor from the caller, a fresh byte cursor spans the whole data frame
            // length.
            if ((cursor == null))
            {
                cursor = (new NORRIRA.DataModel.Cursor<byte>(dataFrame.Length, false));
            }
            // The producer identity, boxed as an Int32, is the key passed to the shared
            // identifier.
            msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(MtuInternalMessage), context, ((object)(System.Int32)(frame.ProducerIdentity)));
            return msg;
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new MtuInternalMessage(identity, frame);
        }

        /// <summary>
        /// Reads no fields, so a subclass calling this base step still starts decoding at the
        /// cursor's current position.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
        }

        protected MtuInternalMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
    }
}
