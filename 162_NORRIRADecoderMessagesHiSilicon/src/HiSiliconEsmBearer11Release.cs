using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("ESM Bearer 11 Release")]
	[Message((MessageIdentity)64131), ParentMessage(66947, typeof(HiSiliconReportedDataMessage)), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	public class HiSiliconEsmBearer11Release : HiSiliconReportedDataMessage
	{   
		protected static new Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer11Release));
		}
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new HiSiliconEsmBearer11Release(identity, data);
		}
		protected HiSiliconEsmBearer11Release (MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}
		protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
