using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using db = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)20771)]
	[ParentMessage(474, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[DisplayName(@"PHY Started Indication")]
	[MessagePath(@"Debug;BraneNia;TVP")]
	[Serializable]
	public partial class TvpPhyStartedIndication : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		
		protected static  new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyStartedIndication));
		}
		
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpPhyStartedIndication(identity, data);
		}
		
		private byte m_iei;
		private byte m_ieiLength;
		
		public byte Iei
		{
			get
			{
				return m_iei;
			}
			internal set
			{
				m_iei = value;
			}
		}
		
		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_phyDescription;
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit PHYDescription
		{
			get
			{
				return m_phyDescription;
			}
			internal set
			{
				m_phyDescription = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Iei > 0)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 19643), (object)Iei, gnga8s.qfuvok("", 39396), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength > 80)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 59166), (object)IeiLength, gnga8s.qfuvok("", 61083), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit IeAsciiString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
			IeAsciiString_8bit.Decode(frame, cursor, context, (ushort)IeiLength);
			PHYDescription = IeAsciiString_8bit;
		}
	}
}
