using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[Message(MessageIdentifierConstants.HiSiliconUeTdsThroughputConfirmationMessage)]
	[ParentMessage(MessageIdentifierConstants.HiSiliconCommandResponseMessage, typeof(HiSiliconCommandResponseMessage))]
	[DisplayName(@"TDS DT Throughput Confirmation")]
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
	public class HiSiliconUeTdsThroughputConfirmation : HiSiliconCommandResponseMessage
	{
		
		protected HiSiliconUeTdsThroughputConfirmation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
			
		}
		
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
		
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsThroughputConfirmation));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconUeTdsThroughputConfirmation(identity, data);
		}
	}
}
