/*
 * Exposes a current Pinpoint frame as a geographical position. CreateMessage wraps the incoming
 * object frame as a PinpointFrame, and the first read of Position or a coordinate triggers the
 * base's one-time decode, which copies the frame's position object.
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
	[ParentMessage((short)MessageIdentity.PinpointCurrent, typeof(BaseMessage))]
	[Message(MessageIdentity.PinpointCurrent)]
	[DisplayName("Pinpoint")]
	[Serializable]
	public class PinpointMessage : BaseMessage
	{
		private GeographicalPosition position;
		public GeographicalPosition Position
		{
			get
			{
				// Calls the base decode, which does nothing after the first attempt.
				this.DecodeMessage();
				return this.position;
			}
			protected set
			{
				this.position = value;
			}
		}
		public Latitude Latitude
		{
			get
			{
				return this.Position.Latitude;
			}
		}
		public Longitude Longitude
		{
			get
			{
				return this.Position.Longitude;
			}
		}
		public Altitude Altitude
		{
			get
			{
				return this.Position.Altitude;
			}
		}
		protected PinpointMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Identification accepts every frame routed to this identity without checking its
			// content.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PinpointMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new PinpointMessage(identity, ObjectFrame.CreateFrame<PinpointFrame>(frame as ObjectFrame));
		}
		protected override void DecodeMessage(Frame frame)
		{
			ObjectFrame<GeographicalPosition> objectFrame = frame as ObjectFrame<GeographicalPosition>;
			if (objectFrame == null)
			{
				// A frame of any other type fails decoding; the base catches this, marks the
				// message Faulty and records the exception text, here just "frame".
				throw new ArgumentException(nameof(frame), "frame");
			}
			this.Position = objectFrame.Object;
		}
	}
}
