using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Message(MessageIdentity.TupLogicalChannelReportRlcAmPdu)]
	[Serializable]
	[DisplayName("Logical Channel Report RLC - AM PDU")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(TupWcdmaModeReport))]
	public class LogicalChannelReportRlcAmPdu : TupWcdmaModeReport
	{
		private IeLogicalChannelReportContents m_contents;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogicalChannelReportRlcAmPdu));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LogicalChannelReportRlcAmPdu(identity, data);
		}

		protected LogicalChannelReportRlcAmPdu(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeLogicalChannelReportContents contents
		{
			get
			{
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeLogicalChannelReportContents reportContents = new IeLogicalChannelReportContents();
			reportContents.Decode(frame, cursor, context);
			contents = reportContents;
		}

	}

}
