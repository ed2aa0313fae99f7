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
	[MessageAttribute(MessageIdentity.QualcommWcdmaUlTpcPacketMultiCarrier)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(16818, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("UL TPC Packet Multicarrier")]
	[Serializable()]
	public class QualcommWcdmaUlTpcPacketMultiCarrier : QualcommWcdmaLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaUlTpcPacketMultiCarrier));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new QualcommWcdmaUlTpcPacketMultiCarrier(identity, data);
		}

		protected QualcommWcdmaUlTpcPacketMultiCarrier(MessageIdentity identity, Frame data) : base(identity, data)
		{
			
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
