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
	[Message((MessageIdentity)64143)]
	[DisplayName("ESM Bearer 15 Release")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[ParentMessage(66959, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconEsmBearer15Release : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer15Release));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEsmBearer15Release(identity, data);
		}

		protected HiSiliconEsmBearer15Release(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context){
			base.DecodeMessage(frame, cursor, context);}
	}
}
