/*
 * Exposes a pixel Pinpoint frame as a pixel position plus an image reference. CreateMessage wraps
 * the object frame as a PixelPinpointFrame, and the decode override copies both values from the
 * frame's PixelPinpointObject.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceProvider.Frames.Pinpoint;
namespace NORRIRA.Decoder.Messages.Pinpoint
{
	[Message(MessageIdentity.PixelPinpointCurrent)]
	[DisplayName("Pinpoint (pixel)")]
	[ParentMessage((short)MessageIdentity.PixelPinpointCurrent, typeof(BaseMessage))]
	[Serializable]
	public class PixelPinpointMessage : BaseMessage
	{
		private PixelPosition position;
		private Identity imageReference;
		public PixelPosition Position
		{
			get
			{
				// Decoding is lazy and happens once; X, Y and Z all read through this getter.
				this.DecodeMessage();
				return this.position;
			}
			protected set
			{
				this.position = value;
			}
		}
		public double X
		{
			get
			{
				return this.Position.X;
			}
		}
		public double Y
		{
			get
			{
				return this.Position.Y;
			}
		}
		public double Z
		{
			get
			{
				return this.Position.Z;
			}
		}
		public Identity ImageReference
		{
			get
			{
				// This getter does not trigger decoding, so the reference is only set after
				// Position, X, Y or Z has been read at least once.
				return this.imageReference;
			}
			protected set
			{
				this.imageReference = value;
			}
		}
		protected PixelPinpointMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Any frame routed to this identity is accepted without inspecting its content.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PixelPinpointMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new PixelPinpointMessage(identity, ObjectFrame.CreateFrame<PixelPinpointFrame>(frame as ObjectFrame));
		}
		protected override void DecodeMessage(Frame frame)
		{
			ObjectFrame<PixelPinpointObject> objectFrame = frame as ObjectFrame<PixelPinpointObject>;
			if (objectFrame == null)
			{
				// Any other frame type makes decoding fail, and the base records the message as
				// Faulty with the error text "frame".
				throw new ArgumentException(nameof(frame), "frame");
			}
			this.Position = objectFrame.Object.PixelPosition;
			this.ImageReference = objectFrame.Object.ImageReference;
		}
	}
}
