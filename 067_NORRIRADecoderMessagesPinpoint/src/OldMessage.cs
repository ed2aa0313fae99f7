/*
 * Decodes obsolete Pinpoint frames from raw bytes into a geographical position. Decoding is lazy:
 * reading Position, or any coordinate property built on it, triggers the base class's one-time
 * decode, which calls the override below.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pinpoint
{
	[ParentMessage((short)MessageIdentity.Pinpoint_obsolete, typeof(BaseMessage))]
	[Message(MessageIdentity.Pinpoint_obsolete)]
	[DisplayName("Old Pinpoint")]
	[Serializable]
	public class OldMessage : BaseMessage
	{
		private GeographicalPosition position;
		public GeographicalPosition Position
		{
			get
			{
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
		protected OldMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			DataFrame dataFrame = (DataFrame)data;
			// Frames shorter than two bytes are not identified as this message, and null is
			// returned.
			if (dataFrame.Length >= 2)
			{
				return DecodedMessage.InternalCreateMessage(manager, data, typeof(OldMessage));
			}
			return null;
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new OldMessage(identity, frame);
		}
		protected override void DecodeMessage(Frame frame)
		{
			DataFrame dataFrame = (DataFrame)frame;
			Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
			// The first two bytes are skipped, so the payload starts at offset 2.
			cursor.ArrayIndex += 2;
			// Reads a double in the host's byte order; if the buffer is too short, BitConverter
			// throws and the base decode records the message as Faulty.
			double num = BitConverter.ToDouble(dataFrame.Data.GetInternalData(), cursor.ArrayIndex);
			cursor.ArrayIndex += 8;
			double num2 = BitConverter.ToDouble(dataFrame.Data.GetInternalData(), cursor.ArrayIndex);
			// The first double (bytes 2 to 9) becomes the longitude and the second (bytes 10 to
			// 17) the latitude; no altitude is read from the frame.
			this.position = new GeographicalPosition(new Latitude(num2), new Longitude(num));
		}
	}
}
