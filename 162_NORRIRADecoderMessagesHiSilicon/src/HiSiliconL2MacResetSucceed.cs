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
	[MessageIdentification.Message((MessageIdentity) 64170), MessageIdentification.ParentMessage(66986, typeof (HiSiliconReportedDataMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("L2 MAC Reset Success")]
	public class HiSiliconL2MacResetSucceed : HiSiliconReportedDataMessage
	{
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return InternalCreateMessage(manager, data, typeof(HiSiliconL2MacResetSucceed));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2MacResetSucceed(identity, data);
		}
		
		protected HiSiliconL2MacResetSucceed(MessageIdentity identity, Frame data) : base(identity, data)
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
