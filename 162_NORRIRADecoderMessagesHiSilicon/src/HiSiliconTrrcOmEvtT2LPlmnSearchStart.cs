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
	[MessageIdentification.Message((MessageIdentity) 64225), MessageIdentification.ParentMessage(67868, typeof (HiSiliconReportedDataMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("T-RRC Event T2 L PLMN Search Start")]
	public partial class HiSiliconTrrcOmEvtT2LPlmnSearchStart : HiSiliconReportedDataMessage
	{
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LPlmnSearchStart));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtT2LPlmnSearchStart(identity, data);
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
