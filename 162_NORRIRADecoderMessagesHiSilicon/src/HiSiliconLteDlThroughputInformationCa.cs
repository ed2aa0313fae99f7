using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[Message(MessageIdentifierConstants.HiSiliconLteDlThroughputInformationCa)]
	[ParentMessage(MessageIdentifierConstants.HiSiliconReportedDataMessage, typeof(HiSiliconReportedDataMessage))]
	[DisplayName(@"DL Throughput Information CA")]
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
	public class HiSiliconLteDlThroughputInformationCa : HiSiliconReportedDataMessage
	{
		private IeDlThroughputInformationCa throughputInformation;

		protected HiSiliconLteDlThroughputInformationCa(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
			
		}
		
		
		public IeDlThroughputInformationCa DlThroughputInformationCa
		{
			get
			{
				
				return throughputInformation;
			}

			internal set
			{
				
				throughputInformation = value;
			}
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			IeDlThroughputInformationCa dlThroughputInformationCa = new IeDlThroughputInformationCa();
			dlThroughputInformationCa.Decode(frame, cursor, context);
			DlThroughputInformationCa = dlThroughputInformationCa;
		}
		
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDlThroughputInformationCa));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconLteDlThroughputInformationCa(identity, data);
		}
	}
}
