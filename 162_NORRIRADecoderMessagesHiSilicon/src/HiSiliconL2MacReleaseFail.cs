using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.Message((MessageIdentity) 64173), MessageIdentification.ParentMessage(66989, typeof (HiSiliconReportedDataMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("L2 MAC Release Fail")]
	public class HiSiliconL2MacReleaseFail : HiSiliconReportedDataMessage
	{
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return InternalCreateMessage(manager, data, typeof(HiSiliconL2MacReleaseFail));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2MacReleaseFail(identity, data);
		}
		
		protected HiSiliconL2MacReleaseFail(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		#endregion
		
		#region Decoding
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
}
