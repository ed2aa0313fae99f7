namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
    using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	/// <summary> The base "Layer3SchMessage" containing fields and methods common to all SCH Layer 3 messages. </summary>
	[Serializable()]
	[ParentMessage(true, typeof(CdmaLayer3Message))]
	[Message(MessageIdentity.Invalid)]
	[MessagePath("Layer 3 Messages;CDMA;SCH")]
	public class Layer3SchMessage : CdmaLayer3Message
	{
		#region fields
        private byte m_messageCode;
        private byte m_length;
		#endregion

		#region accessor properties
		public byte MessageCode
		{
			get { return m_messageCode; }
			private set { m_messageCode = value; }
		}

        public byte Length
        {
            get { return m_length; }
            private set { m_length = value; }
        }

		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.Sch; }
		}
		#endregion

		#region static methods

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;

			//Don't waste time if we don't have a cursor to work with
			if (null == cursor)
			{
				throw new ArgumentNullException("cursor");
			}

			//Skip the first byte, it just tells us what type of LTE message
            //Next byte is the SCH subtype
            cursor.BitPosition += 8;
            Byte SchType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            //Setup the Message to identify
            Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3SchMessage), context, SchType);

			// If the requested message wasn't identified, just create whatever type of message.
            if (null == message)
			{
				message = InternalCreateMessage(manager, dataFrame, typeof(Layer3SchMessage));
			}

			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new Layer3SchMessage(identity, frame);
		}
		#endregion

		#region methods
		/// <summary> Decodes the message from the provided source frame/cursor. </summary>
		/// <param name="frame"> The source data frame containing this message. </param>
		/// <param name="cursor"> Indicates the starting, current and ending offsets for decoding the message. </param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// decode parent
			base.DecodeMessage(frame, cursor, context);

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MessageCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion

		#region construction

		/// <summary>Creates an instance of the Layer3SchMessage class. </summary>
		protected Layer3SchMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
		#endregion
	}
}
