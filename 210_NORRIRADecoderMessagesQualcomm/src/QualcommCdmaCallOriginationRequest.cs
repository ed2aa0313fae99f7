/*
 * Decodes a CDMA call origination request that sits under a Qualcomm diagnostics request. The
 * framework's static identify and create hooks build the instance. DecodeMessage then lets the
 * base class read its part first, reads a length-prefixed dialled number inside a bit window, and
 * reads a service option number after it.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[ParentMessage((byte)53, typeof(QualcommDiagnosticsRequestMessage))]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)27957)]
	[global::System.Serializable, global::System.ComponentModel.DisplayName("Call Origination Request (CDMA)"), global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommCdmaCallOriginationRequest : QualcommDiagnosticsRequestMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Cursor and context are not used: the type alone decides which message is created.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCdmaCallOriginationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommCdmaCallOriginationRequest(identity, data);
		}

		protected QualcommCdmaCallOriginationRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		IeLength8AsciiString_8bit m_dialledNumber;

		private IeServiceOptionNumber m_serviceOption;
		/// <summary>
		/// Gets the dialled number.
		/// </summary>
		public IeLength8AsciiString_8bit dialledNumber
		{
			get
			{
				return this.m_dialledNumber;
			}
			internal set
			{
				this.m_dialledNumber = value;
			}
		}

		/// <summary>
		/// Gets the service option number.
		/// </summary>
		public IeServiceOptionNumber so
		{
			get
			{
				return this.m_serviceOption;
			}
			internal set
			{
				this.m_serviceOption = value;
			}
		}

		/// <summary>
		/// Decodes the message part of a message.
		/// </summary>
		/// <param name="frame">The frame to decode from.</param>
		/// <param name="cursor">The current position in the frame.</param>
		/// <param name="context">The context for decoding.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base call must run first so the cursor sits past the parent's fields before this
			// message's own fields are read.
			base.DecodeMessage(frame, cursor, context);
			// Caps how far the dialled-number decode may read at 264 bits, which is 33 bytes.
			cursor.PushBitLimit(264);
			try
			{
				IeLength8AsciiString_8bit ieLength8AsciiString_8bit = new IeLength8AsciiString_8bit();
				ieLength8AsciiString_8bit.Decode(frame, cursor, context);
				this.dialledNumber = ieLength8AsciiString_8bit;
			}
			finally
			{
				// Popping in finally lifts the cap even if the string decode throws, so later
				// reads are not left limited.
				cursor.PopBitLimit();
			}
			// The service option is read outside the 264-bit window, from wherever the string
			// decode left the cursor.
			IeServiceOptionNumber ieServiceOptionNumber = new IeServiceOptionNumber();
			ieServiceOptionNumber.Decode(frame, cursor, context);
			this.so = ieServiceOptionNumber;
		}

	}

}
