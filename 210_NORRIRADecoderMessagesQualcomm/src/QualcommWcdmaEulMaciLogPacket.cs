using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[MessageAttribute(MessageIdentity.QualcommWcdmaEulMaciLogPacket)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(17166, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("EUL MAC-i/is Log Packet")]
	[Serializable()]
	public class QualcommWcdmaEulMaciLogPacket : QualcommWcdmaLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaEulMaciLogPacket));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommWcdmaEulMaciLogPacket(identity, data);
		}

		protected QualcommWcdmaEulMaciLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
