using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[ParentMessage(0x4168, typeof(QualcommWcdmaLogrecordMessage))]
	[MessagePath("Debug;Qualcomm")]
	[DisplayName("RLC DL Cipher PDU Combination")]
	[Serializable]
	[Message(MessageIdentity.QualcommDownlinkRlcCipherPduCombinationV1)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class QualcommDownlinkRlcCipherPduCombinationV1 : QualcommWcdmaLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommDownlinkRlcCipherPduCombinationV1(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		private byte m_logicalChannelId;

		private uint m_cipheringKeyId;

		private byte m_cipheringAlgorithm;

		private uint m_beforeDeciphering;

		private uint m_countC;

		public override bool Internal => true;

		public byte logicalChannelId
		{
			get
			{
				return m_logicalChannelId;
			}
			internal set
			{
				m_logicalChannelId = value;
			}
		}

		public uint cipheringKeyId
		{
			get
			{
				return m_cipheringKeyId;
			}
			internal set
			{
				m_cipheringKeyId = value;
			}
		}

		public byte cipheringAlgorithm
		{
			get
			{
				return m_cipheringAlgorithm;
			}
			internal set
			{
				m_cipheringAlgorithm = value;
			}
		}

		public uint beforeDeciphering
		{
			get
			{
				return m_beforeDeciphering;
			}
			internal set
			{
				m_beforeDeciphering = value;
			}
		}

		public uint countC
		{
			get
			{
				return m_countC;
			}
			internal set
			{
				m_countC = value;
			}
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDownlinkRlcCipherPduCombinationV1));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommDownlinkRlcCipherPduCombinationV1(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			logicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cipheringKeyId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			cipheringAlgorithm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			beforeDeciphering = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			countC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
