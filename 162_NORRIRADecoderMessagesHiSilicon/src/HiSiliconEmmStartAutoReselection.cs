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
	[Message((MessageIdentity)64075)]
	[DisplayName("EMM Start Auto Reselection")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[ParentMessage(66891, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconEmmStartAutoReselection : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmStartAutoReselection));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEmmStartAutoReselection(identity, data);
		}

		protected HiSiliconEmmStartAutoReselection(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
