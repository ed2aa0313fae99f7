using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[Message(MessageIdentifierConstants.HiSiliconL2MacRaFail)]
	[ParentMessage(MessageIdentifierConstants.HiSiliconReportedDataMessage, typeof(HiSiliconReportedDataMessage))]
	[DisplayName(@"L2 MAC Random Access Fail")]
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
	public class HiSiliconL2MacRaFail : HiSiliconReportedDataMessage
	{
		
		protected HiSiliconL2MacRaFail(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
			
		}
		
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
		
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2MacRaFail));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconL2MacRaFail(identity, data);
		}
	}
}
