/*
 * Decodes Pinpoint messages: IdentifyMessage picks a message identity from the frame,
 * CreateMessage builds the instance, and the parameterless DecodeMessage runs the frame-specific
 * decode once and turns any exception into a Faulty state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceProvider.Frames.Pinpoint;
namespace NORRIRA.Decoder.Messages.Pinpoint
{
	[MessagePath("Position;Pinpoint")]
	[DisplayName("Generic Pinpoint")]
	[ParentMessage(0, typeof(DecodedMessage))]
	[Message(MessageIdentity.Pinpoint)]
	[Serializable]
	public class BaseMessage : DecodedMessage
	{
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			ObjectFrame objectFrame = data as ObjectFrame;
			if (objectFrame != null)
			{
				// Object frames carry their own identity, which selects the subclass whose
				// ParentMessage attribute names that identity, such as PinpointMessage or
				// PixelPinpointMessage.
				return DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(BaseMessage), context, (short)objectFrame.Identity);
			}
			// Frames that are not object frames are routed to the obsolete identity that
			// OldMessage registers under.
			return DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(BaseMessage), context, (short)MessageIdentity.Pinpoint_obsolete);
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new BaseMessage(identity, frame);
		}
		[SuppressMessage("Microsoft.Design", "CA1031", Justification = "Exception message added to context")]
		protected override void DecodeMessage()
		{
			// Decoding runs only while the state is Unknown, so it happens at most once and a
			// failed decode is not retried.
			if (base.MessageState == MessageState.Unknown)
			{
				try
				{
					this.DecodeMessage(base.Frame);
					base.MessageState = MessageState.Ok;
				}
				catch (Exception ex)
				{
					base.MessageState = MessageState.Faulty;
					base.Context.AddDecodingError(ex.Message);
				}
			}
		}
		protected virtual void DecodeMessage(Frame frame)
		{
		}
		protected BaseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
