/*
 * Decodes a message that adds a single byte, exposed as function, after the fields the
 * NokiaV3Message base decode reads. IdentifyMessage and CreateMessage only create an instance of
 * this type from the frame; the byte is filled in later by DecodeMessage from the shared cursor.
 */
using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaCNCSDUFrameReceived), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[]
	{
		5,
		0,
		5
	}, typeof(NokiaV3Message)), System.ComponentModel.DisplayName("CN CSD U Frame Received"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdUFrameReceived : NokiaV3Message
	{
		// Keeps its default of 0 until DecodeMessage runs.
		private byte m_function;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdUFrameReceived));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaCnCsdUFrameReceived(identity, data);
		}

		// Adds no state; the identity and frame go straight to the base constructor.
		protected NokiaCnCsdUFrameReceived(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public byte function
		{
			get
			{
				return m_function;
			}
			internal set
			{
				m_function = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Must run before the byte read, so function comes from the position right after the
			// base fields.
			base.DecodeMessage(frame, cursor, context);
			function = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
