using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIPv4Header
	{
		private IeSaveBitPosition m_IpV4StartPosition;

		private byte m_HeaderLength;

		private IeIP_ToS_Content m_ToS;

		private ushort m_TotalLength;

		private byte m_IdentificationB1;

		private byte m_IdentificationB2;

		private byte m_IP_Flags;

		private ushort m_FragmentOffset;

		private byte m_CALDARIO;

		private byte m_Protocol;

		private byte m_HeaderChecksumB1;

		private byte m_HeaderChecksumB2;

		private byte m_SourceAddrB1;

		private byte m_SourceAddrB2;

		private byte m_SourceAddrB3;

		private byte m_SourceAddrB4;

		private byte m_DestAddrB1;

		private byte m_DestAddrB2;

		private byte m_DestAddrB3;

		private byte m_DestAddrB4;

		private TagEsp m_OptionalEsp;

		public IeSaveBitPosition IpV4StartPosition
		{
			get
			{
				return m_IpV4StartPosition;
			}
			internal set
			{
				m_IpV4StartPosition = value;
			}
		}

		public byte HeaderLength
		{
			get
			{
				return m_HeaderLength;
			}
			internal set
			{
				m_HeaderLength = value;
			}
		}

		public IeIP_ToS_Content ToS
		{
			get
			{
				return m_ToS;
			}
			internal set
			{
				m_ToS = value;
			}
		}

		public ushort TotalLength
		{
			get
			{
				return m_TotalLength;
			}
			internal set
			{
				m_TotalLength = value;
			}
		}

		public byte IdentificationB1
		{
			get
			{
				return m_IdentificationB1;
			}
			internal set
			{
				m_IdentificationB1 = value;
			}
		}

		public byte IdentificationB2
		{
			get
			{
				return m_IdentificationB2;
			}
			internal set
			{
				m_IdentificationB2 = value;
			}
		}

		public byte IP_Flags
		{
			get
			{
				return m_IP_Flags;
			}
			internal set
			{
				m_IP_Flags = value;
			}
		}

		public ushort FragmentOffset
		{
			get
			{
				return m_FragmentOffset;
			}
			internal set
			{
				m_FragmentOffset = value;
			}
		}

		public byte CALDARIO
		{
			get
			{
				return m_CALDARIO;
			}
			internal set
			{
				m_CALDARIO = value;
			}
		}

		public byte Protocol
		{
			get
			{
				return m_Protocol;
			}
			internal set
			{
				m_Protocol = value;
			}
		}

		public byte HeaderChecksumB1
		{
			get
			{
				return m_HeaderChecksumB1;
			}
			internal set
			{
				m_HeaderChecksumB1 = value;
			}
		}

		public byte HeaderChecksumB2
		{
			get
			{
				return m_HeaderChecksumB2;
			}
			internal set
			{
				m_HeaderChecksumB2 = value;
			}
		}

		public byte SourceAddrB1
		{
			get
			{
				return m_SourceAddrB1;
			}
			internal set
			{
				m_SourceAddrB1 = value;
			}
		}

		public byte SourceAddrB2
		{
			get
			{
				return m_SourceAddrB2;
			}
			internal set
			{
				m_SourceAddrB2 = value;
			}
		}

		public byte SourceAddrB3
		{
			get
			{
				return m_SourceAddrB3;
			}
			internal set
			{
				m_SourceAddrB3 = value;
			}
		}

		public byte SourceAddrB4
		{
			get
			{
				return m_SourceAddrB4;
			}
			internal set
			{
				m_SourceAddrB4 = value;
			}
		}

		public byte DestAddrB1
		{
			get
			{
				return m_DestAddrB1;
			}
			internal set
			{
				m_DestAddrB1 = value;
			}
		}

		public byte DestAddrB2
		{
			get
			{
				return m_DestAddrB2;
			}
			internal set
			{
				m_DestAddrB2 = value;
			}
		}

		public byte DestAddrB3
		{
			get
			{
				return m_DestAddrB3;
			}
			internal set
			{
				m_DestAddrB3 = value;
			}
		}

		public byte DestAddrB4
		{
			get
			{
				return m_DestAddrB4;
			}
			internal set
			{
				m_DestAddrB4 = value;
			}
		}

		public TagEsp OptionalEsp
		{
			get
			{
				return m_OptionalEsp;
			}
			internal set
			{
				m_OptionalEsp = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IpV4StartPosition = new IeSaveBitPosition();
			IpV4StartPosition.Decode(frame, cursor, context);
			HeaderLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			cursor.PushBitLimit(HeaderLength * 32 - 8);
			try
			{
				ToS = new IeIP_ToS_Content();
				ToS.Decode(frame, cursor, context);
				TotalLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				IdentificationB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IdentificationB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IP_Flags = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				FragmentOffset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
				CALDARIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Protocol = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				HeaderChecksumB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				HeaderChecksumB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SourceAddrB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SourceAddrB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SourceAddrB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				SourceAddrB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DestAddrB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DestAddrB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DestAddrB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DestAddrB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			if (Protocol == 50)
			{
				TagEsp tagEsp = new TagEsp();
				tagEsp.Decode(frame, cursor, context);
				OptionalEsp = tagEsp;
			}
		}

		public IeIPv4Header()
		{
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagEsp
		{
			private IeSaveBitPosition m_EspStartPosition;

			private IeEncapsulatingSecurityPayloadHeader m_EncapsulatingSecurityPayloadHeader;

			public IeSaveBitPosition EspStartPosition
			{
				get
				{
					return m_EspStartPosition;
				}
				internal set
				{
					m_EspStartPosition = value;
				}
			}

			public IeEncapsulatingSecurityPayloadHeader EncapsulatingSecurityPayloadHeader
			{
				get
				{
					return m_EncapsulatingSecurityPayloadHeader;
				}
				internal set
				{
					m_EncapsulatingSecurityPayloadHeader = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EspStartPosition = new IeSaveBitPosition();
				EspStartPosition.Decode(frame, cursor, context);
				EncapsulatingSecurityPayloadHeader = new IeEncapsulatingSecurityPayloadHeader();
				EncapsulatingSecurityPayloadHeader.Decode(frame, cursor, context);
			}
		}
	}
}
