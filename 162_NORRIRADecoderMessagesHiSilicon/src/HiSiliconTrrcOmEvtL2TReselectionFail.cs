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
	[MessageIdentification.Message((MessageIdentity) 64230), MessageIdentification.ParentMessage(67873, typeof (HiSiliconReportedDataMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("T-RRC Event L2 T Reselection Fail")]
	public class HiSiliconTrrcOmEvtL2TReselectionFail : HiSiliconReportedDataMessage
	{
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtL2TReselectionFail));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtL2TReselectionFail(identity, data);
		}
		
		protected HiSiliconTrrcOmEvtL2TReselectionFail(MessageIdentity identity, Frame data) : base(identity, data)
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
