/*
 * Base data message for the JalmeVik producer. Identification reads a little-endian 16-bit log
 * code from the frame and passes it to the framework to choose a registered subtype, falling back
 * to a plain JalmeVikDataMessage. Decoding reads the same code again with a fresh cursor, and
 * subclasses call base.DecodeMessage first, so their fields follow those two bytes.
 */
namespace NORRIRA.Decoder.Messages.JalmeVik
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Framework.MessageIdentification.MessageAttribute((MessageIdentity)62207)]
	[ParentMessage(0, typeof(DecodedMessage))]
	[MessagePath("Mode Reports;JalmeVik;Data")]
	public partial class JalmeVikDataMessage : DecodedMessage
	{
		public int LogCode
		{
			get;
			private set;
		}

		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.LogCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;

			if (dataFrame == null)
			{
				return null;
			}

			// The log code needs two bytes, so shorter frames identify as no message.
			if (dataFrame.Length < 2)
			{
				return null;
			}

			// Without a caller cursor, reading starts from a new cursor sized to the whole frame.
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}

			int LogCode = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
			Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(JalmeVikDataMessage), context, LogCode);
			// No subtype matched the log code, so the generic data message is created.
			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(JalmeVikDataMessage));
			}
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new JalmeVikDataMessage(identity, frame);
		}

		protected JalmeVikDataMessage(MessageIdentity identity, Frame data) : base(identity, data) {}

		protected sealed override void DecodeMessage()
		{
			if (this.IsDecoded)
			{
				return ; // Framework may call this function twice in some circumstances.
			}

			DataFrame data = (DataFrame)this.Frame;
			Cursor<byte> cursor = new Cursor<byte>(data.Length);
			this.DecodeMessage(data, cursor, this.Context);

			this.IsDecoded = true;
		}
	}
}
