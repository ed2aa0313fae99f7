using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)65309)]
	[DisplayName("Interlayer Synchronization")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[ParentMessage(2308, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconInterlayerSynchronization : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerSynchronization));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconInterlayerSynchronization(identity, data);
		}

		protected HiSiliconInterlayerSynchronization(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
