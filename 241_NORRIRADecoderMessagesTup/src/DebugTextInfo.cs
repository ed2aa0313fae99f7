using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Message(MessageIdentity.TupDebugTextInfo)]
	[Serializable]
	[DisplayName("Debug Text Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(TupWcdmaModeReport))]
	public class DebugTextInfo : TupWcdmaModeReport
	{
		private IeAsciiString_8bit m_debugText;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugTextInfo));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DebugTextInfo(identity, data);
		}

		protected DebugTextInfo(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeAsciiString_8bit DebugText
		{
			get
			{
				return m_debugText;
			}
			internal set
			{
				m_debugText = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeAsciiString_8bit debugText = new IeAsciiString_8bit();
			debugText.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
			DebugText = debugText;
		}

	}

}
