using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterleavedAddressFields
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_NUM_BCAST
		{
			private byte m_numBcast;

			public byte NUM_BCAST
			{
				get
				{
					return m_numBcast;
				}
				internal set
				{
					m_numBcast = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NUM_BCAST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_NUM_IMSI
		{
			private byte m_numImsi;

			public byte NUM_IMSI
			{
				get
				{
					return m_numImsi;
				}
				internal set
				{
					m_numImsi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NUM_IMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_NUM_TMSI
		{
			private byte m_numTmsi;

			public byte NUM_TMSI
			{
				get
				{
					return m_numTmsi;
				}
				internal set
				{
					m_numTmsi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NUM_TMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_NUM_RESERVED_TYPE
		{
			private byte m_numReservedType;

			public byte NUM_RESERVED_TYPE
			{
				get
				{
					return m_numReservedType;
				}
				internal set
				{
					m_numReservedType = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NUM_RESERVED_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentElement
		{
			private IeBitString m_bcAddrBlock;

			private IeBitString m_imsiAddrBlock;

			private IeBitString m_tmsiAddrBlock;

			private IeBitString m_reservedAddrBlock;

			public IeBitString OptionalBC_ADDR_BLOCK
			{
				get
				{
					return m_bcAddrBlock;
				}
				internal set
				{
					m_bcAddrBlock = value;
				}
			}

			public IeBitString OptionalIMSI_ADDR_BLOCK
			{
				get
				{
					return m_imsiAddrBlock;
				}
				internal set
				{
					m_imsiAddrBlock = value;
				}
			}

			public IeBitString OptionalTMSI_ADDR_BLOCK
			{
				get
				{
					return m_tmsiAddrBlock;
				}
				internal set
				{
					m_tmsiAddrBlock = value;
				}
			}

			public IeBitString OptionalRESERVED_ADDR_BLOCK
			{
				get
				{
					return m_reservedAddrBlock;
				}
				internal set
				{
					m_reservedAddrBlock = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_NUM_BCAST OptionalINCL_NUM_BCAST, TagINCL_NUM_IMSI OptionalINCL_NUM_IMSI, TagINCL_NUM_TMSI OptionalINCL_NUM_TMSI, TagINCL_NUM_RESERVED_TYPE OptionalINCL_NUM_RESERVED_TYPE)
			{
				if (OptionalINCL_NUM_BCAST != null)
				{
					IeBitString ieBitString = new IeBitString();
					ieBitString.Decode(frame, cursor, context, (byte)(OptionalINCL_NUM_BCAST.NUM_BCAST + 1));
					OptionalBC_ADDR_BLOCK = ieBitString;
				}
				if (OptionalINCL_NUM_IMSI != null)
				{
					IeBitString ieBitString2 = new IeBitString();
					ieBitString2.Decode(frame, cursor, context, (byte)(OptionalINCL_NUM_IMSI.NUM_IMSI + 1));
					OptionalIMSI_ADDR_BLOCK = ieBitString2;
				}
				if (OptionalINCL_NUM_TMSI != null)
				{
					IeBitString ieBitString3 = new IeBitString();
					ieBitString3.Decode(frame, cursor, context, (byte)(OptionalINCL_NUM_TMSI.NUM_TMSI + 1));
					OptionalTMSI_ADDR_BLOCK = ieBitString3;
				}
				if (OptionalINCL_NUM_RESERVED_TYPE != null)
				{
					IeBitString ieBitString4 = new IeBitString();
					ieBitString4.Decode(frame, cursor, context, (byte)(OptionalINCL_NUM_RESERVED_TYPE.NUM_RESERVED_TYPE + 1));
					OptionalRESERVED_ADDR_BLOCK = ieBitString4;
				}
			}
		}

		private ReadOnlyCollection<ContentElement> m_content;

		private byte m_bcastIncluded;

		private TagINCL_NUM_BCAST m_inclNumBcast;

		private byte m_imsiIncluded;

		private TagINCL_NUM_IMSI m_inclNumImsi;

		private byte m_tmsiIncluded;

		private TagINCL_NUM_TMSI m_inclNumTmsi;

		private byte m_reservedTypeIncluded;

		private TagINCL_NUM_RESERVED_TYPE m_inclNumReservedType;

		private ReadOnlyCollection<byte> m_burstTypeArray;

		public byte BCAST_INCLUDED
		{
			get
			{
				return m_bcastIncluded;
			}
			internal set
			{
				m_bcastIncluded = value;
			}
		}

		public TagINCL_NUM_BCAST OptionalINCL_NUM_BCAST
		{
			get
			{
				return m_inclNumBcast;
			}
			internal set
			{
				m_inclNumBcast = value;
			}
		}

		public byte IMSI_INCLUDED
		{
			get
			{
				return m_imsiIncluded;
			}
			internal set
			{
				m_imsiIncluded = value;
			}
		}

		public TagINCL_NUM_IMSI OptionalINCL_NUM_IMSI
		{
			get
			{
				return m_inclNumImsi;
			}
			internal set
			{
				m_inclNumImsi = value;
			}
		}

		public byte TMSI_INCLUDED
		{
			get
			{
				return m_tmsiIncluded;
			}
			internal set
			{
				m_tmsiIncluded = value;
			}
		}

		public TagINCL_NUM_TMSI OptionalINCL_NUM_TMSI
		{
			get
			{
				return m_inclNumTmsi;
			}
			internal set
			{
				m_inclNumTmsi = value;
			}
		}

		public byte RESERVED_TYPE_INCLUDED
		{
			get
			{
				return m_reservedTypeIncluded;
			}
			internal set
			{
				m_reservedTypeIncluded = value;
			}
		}

		public TagINCL_NUM_RESERVED_TYPE OptionalINCL_NUM_RESERVED_TYPE
		{
			get
			{
				return m_inclNumReservedType;
			}
			internal set
			{
				m_inclNumReservedType = value;
			}
		}

		public ReadOnlyCollection<byte> OptionalBURST_TYPE_ARRAY
		{
			get
			{
				return m_burstTypeArray;
			}
			internal set
			{
				m_burstTypeArray = value;
			}
		}

		public ReadOnlyCollection<ContentElement> Content
		{
			get
			{
				if (m_content == null)
				{
					m_content = new ReadOnlyCollection<ContentElement>(new List<ContentElement>());
				}
				return m_content;
			}
			internal set
			{
				m_content = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BCAST_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (BCAST_INCLUDED == 1)
			{
				TagINCL_NUM_BCAST value = new TagINCL_NUM_BCAST();
				value.Decode(frame, cursor, context);
				OptionalINCL_NUM_BCAST = value;
			}
			IMSI_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (IMSI_INCLUDED == 1)
			{
				TagINCL_NUM_IMSI value2 = new TagINCL_NUM_IMSI();
				value2.Decode(frame, cursor, context);
				OptionalINCL_NUM_IMSI = value2;
			}
			TMSI_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (TMSI_INCLUDED == 1)
			{
				TagINCL_NUM_TMSI value3 = new TagINCL_NUM_TMSI();
				value3.Decode(frame, cursor, context);
				OptionalINCL_NUM_TMSI = value3;
			}
			RESERVED_TYPE_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (RESERVED_TYPE_INCLUDED == 1)
			{
				TagINCL_NUM_RESERVED_TYPE value4 = new TagINCL_NUM_RESERVED_TYPE();
				value4.Decode(frame, cursor, context);
				OptionalINCL_NUM_RESERVED_TYPE = value4;
			}
			if (BCAST_INCLUDED == 1)
			{
				List<byte> list = (OptionalINCL_NUM_BCAST.NUM_BCAST + 1 <= 1) ? new List<byte>((int)(OptionalINCL_NUM_BCAST.NUM_BCAST + 1)) : new List<byte>(1);
				for (int i = 0; i < 1 && i < OptionalINCL_NUM_BCAST.NUM_BCAST + 1; i++)
				{
					list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
				}
				OptionalBURST_TYPE_ARRAY = new ReadOnlyCollection<byte>(list);
			}
			List<ContentElement> lst = new List<ContentElement>(16);
			for (int i = 0; i < 16; i++)
			{
				ContentElement contentElement = new ContentElement();
				contentElement.Decode(frame, cursor, context, OptionalINCL_NUM_BCAST, OptionalINCL_NUM_IMSI, OptionalINCL_NUM_TMSI, OptionalINCL_NUM_RESERVED_TYPE);
				lst.Add(contentElement);
			}
			Content = new ReadOnlyCollection<ContentElement>(lst);
		}
	}
}
