/*
 * Decodes the FTCH variant of a CDMA layer 3 message, registered under its own identity and
 * message path with CdmaLayer3Message as parent. IdentifyMessage reads one discriminator byte and
 * passes it to InternalIdentifyMessage; if that returns null, it falls back to a plain instance of
 * this type. Decoding runs the base decode first, then reads one more byte as the message code.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using DebugEx = System.Diagnostics.Debug;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[MessageAttribute(MessageIdentity.Layer3FtchMessage)]
	[MessagePathAttribute("Layer 3 Messages;CDMA;FTCH")]
	[ParentMessageAttribute(true, typeof(CdmaLayer3Message))]
	public class Layer3FtchMessage : CdmaLayer3Message
	{
		#region Attributes

		byte m_messageCode;
		//Tags: NaturalCSharpSyntax(False).

		#endregion

		#region Public Properties

		public byte MessageCode
		{
			get
			{
				return m_messageCode;
			}
			private set
			{
				m_messageCode = value;
			}
		}

		public override Layer3Protocol Protocol
		{
			get
			{
				// The protocol is fixed for this type and does not depend on frame contents.
				return Layer3Protocol.Ftch;
			}
		}

		#endregion

		#region Protected Methods

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dframe = frame as DataFrame;
			if (cursor == null)
			{
				throw new ArgumentNullException(String.Empty);
			}

			#region Decoded Message
			// The byte at the cursor is the discriminator handed to InternalIdentifyMessage
			// together with this type.
			byte discriminator = DataBitConverter.ToByteBigEndian(dframe.Data, cursor);
			Message decodedMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3FtchMessage), context, discriminator);
			#endregion

			#region Check for null
			// With no match for the discriminator, a plain Layer3FtchMessage is created, so a
			// message is still returned.
			if (decodedMessage == null)
			{
				decodedMessage = InternalCreateMessage(manager, dframe, typeof(Layer3FtchMessage));
			}
			#endregion

			return decodedMessage;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			#region Standard
			return new Layer3FtchMessage(identity, frame);
			#endregion

		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base fields are read first from the same cursor, so the message code comes after
			// them in the frame.
			base.DecodeMessage(frame, cursor, context);
			MessageCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		#endregion

		#region Construction

		protected Layer3FtchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		#endregion

	}
}
