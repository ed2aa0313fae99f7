/*
 * Intermediate node of the MTU hierarchy, sitting under MtuBaseMessage for mode reports. Its
 * identification passes the frame's raw producer identity, cast to int, as the selector; child
 * messages declare their numbers in ParentMessageAttribute, such as 1284 on MtuGprsPrediction. Its
 * decode step reads nothing, so the fields of a subclass begin where the cursor starts.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using MessagePathAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
	[MessageAttribute(0)]
	[MessagePathAttribute("Mode Reports;MTU")]
	[ParentMessageAttribute(0, typeof(MtuBaseMessage))]
    [Serializable()]
    public class MtuGsmMessage : MtuBaseMessage
	{

        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            NORRIRA.DataModel.Message message = null;

            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                cursor = new Cursor<Byte>(dataFrame.Length, false);

            // The base class maps producers to a small type enum, but here the producer identity
            // number itself is the selector.
            message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(MtuGsmMessage), context, (int)frame.ProducerIdentity);

            return message;

        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new MtuGsmMessage(identity, frame);
        }

        /// <summary>
        /// Empty on purpose: subclasses call base.DecodeMessage first, and no bytes are consumed
        /// before their own fields.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

        }

        protected MtuGsmMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame) : 
				base(identity, frame)
		{
		}
	}
}
