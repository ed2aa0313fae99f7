/*
 * Root of the MTU message hierarchy. IdentifyMessage turns the frame's producer identity into a
 * message-type selector and passes it, with this class as the parent type, to the shared
 * identification routine, and CreateMessage builds the instance. Decoding is lazy: the sealed
 * parameterless DecodeMessage creates a cursor over the whole data frame and calls the virtual
 * three-argument DecodeMessage, which subclasses override to read their fields in order from that
 * cursor. The IsDecoded flag stops a second call from reading the frame again.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
	[MessageAttribute(MessageIdentity.MtuBaseMessage)]
	[MessagePathAttribute("Debug;MTU")]
    [ParentMessageAttribute(0, typeof(DecodedMessage))]
    [Serializable()]
    public class MtuBaseMessage : DecodedMessage
	{

        protected MtuBaseMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            // Only a DataFrame carries bytes to read, so any other frame type yields null and no
            // MTU message is identified.
            DataFrame dataFrame = frame as DataFrame;
            if (dataFrame == null)
                return null;

            // Callers may pass no cursor; in that case one is started that spans the frame's whole
            // length.
            if (cursor == null)
                cursor = new Cursor<Byte>(dataFrame.Length, false);

            // Gsm is the fallback for any producer not listed in the switch below, so an unlisted
            // producer is identified with the Gsm selector.
            MtuBaseMessageType messageType = MtuBaseMessageType.Gsm;

            switch (frame.ProducerIdentity)
            {
                case ProducerIdentity.SecondarySonyEricsson:
                case ProducerIdentity.SecondarySonyEricsson1:
                case ProducerIdentity.SecondarySonyEricsson2:
                case ProducerIdentity.SecondarySonyEricsson3:
                case ProducerIdentity.SecondarySonyEricsson4:
                case ProducerIdentity.SecondarySonyEricsson7:
                    messageType = MtuBaseMessageType.Internal;
                    break;
                case ProducerIdentity.WcdmaProducer:
                    messageType = MtuBaseMessageType.Wcdma;
                    break;

                case ProducerIdentity.Producer1286:
                    messageType = MtuBaseMessageType.GsmV2;
                    break;
                case ProducerIdentity.Producer1287:
                    messageType = MtuBaseMessageType.Internal;
                    break;
            }

            // The enum value is cast to Int32 and used as the selector among the child messages of
            // MtuBaseMessage.
            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(MtuBaseMessage), context, (Int32)messageType);
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new MtuBaseMessage(identity, frame);
        }

        /// <summary>
        /// This method is sealed, so subclasses hook in only through the three-argument overload;
        /// each call builds a new cursor so that reading starts at the frame's beginning.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (this.IsDecoded)
                return;

            DataFrame dataFrame = (DataFrame)this.Frame;
            Cursor<Byte> cursor = new Cursor<Byte>(dataFrame.Length, false);
            DecodeMessage(dataFrame, cursor, this.Context);

            this.IsDecoded = true;
        }
    }
}
