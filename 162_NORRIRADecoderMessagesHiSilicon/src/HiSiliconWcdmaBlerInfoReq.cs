using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessagePath(@"Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
	[Message(MessageIdentifierConstants.HiSiliconWcdmaBlerInfoReq)]
	[ParentMessage(MessageIdentifierConstants.HiSiliconCommandRequestMessage, typeof(HiSiliconCommandRequestMessage))]
	[DisplayName(@"WCDMA BLER Info Request")]
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
	public class HiSiliconWcdmaBlerInfoReq : HiSiliconCommandRequestMessage
	{
		private ushort reportType;
		
		private ushort reportPeriod;

		protected HiSiliconWcdmaBlerInfoReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
			
		}
		
		
		public ushort ReportType
		{
			get
			{
				
				return reportType;
			}

			internal set
			{
				
				reportType = value;
			}
		}

		
		public ushort ReportPeriod
		{
			get
			{
				
				return reportPeriod;
			}

			internal set
			{
				
				reportPeriod = value;
			}
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			ReportType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if((ReportType > 3))
			{
				
				context.AddRangeFaultWarning(@"Value Out of Range.", ReportType, @" not within (0 - 3)", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if((ReportPeriod < 100))
			{
				
				context.AddRangeFaultWarning(@"Value Out of Range.", ReportPeriod, @" not within (100 - 65535)", cursor.BitPosition - 16, cursor.BitPosition - 1);
				return ;
			}
			if((ReportPeriod > 2000))
			{
				
				context.AddRangeFaultWarning(@"Value Out of Range.", ReportPeriod, @" not within (100 - 65535)", cursor.BitPosition - 16, cursor.BitPosition - 1);
				return ;
			}
		}
		
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconWcdmaBlerInfoReq));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconWcdmaBlerInfoReq(identity, data);
		}
	}
}
