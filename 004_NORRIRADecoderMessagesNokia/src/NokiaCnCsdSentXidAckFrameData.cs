using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// CN CSD Sent XID Ack Frame Data.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.CNCSDSentXIDAckFrameData)]
	[DisplayName("CN CSD Sent XID Ack Frame Data")]
	[ParentMessage(new byte[] {5, 0, 12},typeof(NokiaV3Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdSentXidAckFrameData : NokiaV3Message
	{
		new protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdSentXidAckFrameData));
		}
		
		new protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdSentXidAckFrameData(identity, data);
		}
		
		protected NokiaCnCsdSentXidAckFrameData(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
