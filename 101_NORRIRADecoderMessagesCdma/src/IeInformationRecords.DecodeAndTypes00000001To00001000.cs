using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Cdma
{
	public partial class IeInformationRecords
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_TYPE, byte RECORD_LEN)
		{
			cursor.PushBitLimit(RECORD_LEN * 8);
			try
			{
				switch (RECORD_TYPE)
				{
					case 0x01:
						TagTYPE_00000001 T_00000001 = new TagTYPE_00000001();
						T_00000001.Decode(frame, cursor, context);
						OptionalTYPE_00000001 = T_00000001;
						break;
					case 0x02:
						TagTYPE_00000010 T_00000010 = new TagTYPE_00000010();
						T_00000010.Decode(frame, cursor, context);
						OptionalTYPE_00000010 = T_00000010;
						break;
					case 0x03:
						TagTYPE_00000011 T_00000011 = new TagTYPE_00000011();
						T_00000011.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00000011 = T_00000011;
						break;
					case 0x04:
						TagTYPE_00000100 T_00000100 = new TagTYPE_00000100();
						T_00000100.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00000100 = T_00000100;
						break;
					case 0x05:
						TagTYPE_00000101 T_00000101 = new TagTYPE_00000101();
						T_00000101.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00000101 = T_00000101;
						break;
					case 0x06:
						TagTYPE_00000110 T_00000110 = new TagTYPE_00000110();
						T_00000110.Decode(frame, cursor, context);
						OptionalTYPE_00000110 = T_00000110;
						break;
					case 0x07:
						TagTYPE_00000111 T_00000111 = new TagTYPE_00000111();
						T_00000111.Decode(frame, cursor, context);
						OptionalTYPE_00000111 = T_00000111;
						break;
					case 0x08:
						TagTYPE_00001000 T_00001000 = new TagTYPE_00001000();
						T_00001000.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00001000 = T_00001000;
						break;
					case 0x09:
						TagTYPE_00001001 T_00001001 = new TagTYPE_00001001();
						T_00001001.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00001001 = T_00001001;
						break;
					case 0x0A:
						TagTYPE_00001010 T_00001010 = new TagTYPE_00001010();
						T_00001010.Decode(frame, cursor, context);
						OptionalTYPE_00001010 = T_00001010;
						break;
					case 0x0B:
						TagTYPE_00001011 T_00001011 = new TagTYPE_00001011();
						T_00001011.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00001011 = T_00001011;
						break;
					case 0x0C:
						TagTYPE_00001100 T_00001100 = new TagTYPE_00001100();
						T_00001100.Decode(frame, cursor, context);
						OptionalTYPE_00001100 = T_00001100;
						break;
					case 0x0D:
						TagTYPE_00001101 T_00001101 = new TagTYPE_00001101();
						T_00001101.Decode(frame, cursor, context);
						OptionalTYPE_00001101 = T_00001101;
						break;
					case 0x0E:
						TagTYPE_00001110 T_00001110 = new TagTYPE_00001110();
						T_00001110.Decode(frame, cursor, context);
						OptionalTYPE_00001110 = T_00001110;
						break;
					case 0x0F:
						TagTYPE_00001111 T_00001111 = new TagTYPE_00001111();
						T_00001111.Decode(frame, cursor, context);
						OptionalTYPE_00001111 = T_00001111;
						break;
					case 0x10:
						TagTYPE_00010000 T_00010000 = new TagTYPE_00010000();
						T_00010000.Decode(frame, cursor, context);
						OptionalTYPE_00010000 = T_00010000;
						break;
					case 0x11:
						TagTYPE_00010001 T_00010001 = new TagTYPE_00010001();
						T_00010001.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010001 = T_00010001;
						break;
					case 0x12:
						TagTYPE_00010010 T_00010010 = new TagTYPE_00010010();
						T_00010010.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010010 = T_00010010;
						break;
					case 0x13:
						TagTYPE_00010011 T_00010011 = new TagTYPE_00010011();
						T_00010011.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010011 = T_00010011;
						break;
					case 0x14:
						TagTYPE_00010100 T_00010100 = new TagTYPE_00010100();
						T_00010100.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010100 = T_00010100;
						break;
					case 0x15:
						TagTYPE_00010101 T_00010101 = new TagTYPE_00010101();
						T_00010101.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010101 = T_00010101;
						break;
					case 0x16:
						TagTYPE_00010110 T_00010110 = new TagTYPE_00010110();
						T_00010110.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00010110 = T_00010110;
						break;
					case 0x17:
						TagTYPE_00010111 T_00010111 = new TagTYPE_00010111();
						T_00010111.Decode(frame, cursor, context);
						OptionalTYPE_00010111 = T_00010111;
						break;
					case 0x18:
						TagTYPE_00011000 T_00011000 = new TagTYPE_00011000();
						T_00011000.Decode(frame, cursor, context);
						OptionalTYPE_00011000 = T_00011000;
						break;
					case 0x19:
						TagTYPE_00011001 T_00011001 = new TagTYPE_00011001();
						T_00011001.Decode(frame, cursor, context);
						OptionalTYPE_00011001 = T_00011001;
						break;
					case 0x1A:
						TagTYPE_00011010 T_00011010 = new TagTYPE_00011010();
						T_00011010.Decode(frame, cursor, context);
						OptionalTYPE_00011010 = T_00011010;
						break;
					case 0x1B:
						TagTYPE_00011011 T_00011011 = new TagTYPE_00011011();
						T_00011011.Decode(frame, cursor, context);
						OptionalTYPE_00011011 = T_00011011;
						break;
					case 0x1C:
						TagTYPE_00011100 T_00011100 = new TagTYPE_00011100();
						T_00011100.Decode(frame, cursor, context);
						OptionalTYPE_00011100 = T_00011100;
						break;
					case 0x1D:
						TagTYPE_00011101 T_00011101 = new TagTYPE_00011101();
						T_00011101.Decode(frame, cursor, context);
						OptionalTYPE_00011101 = T_00011101;
						break;
					case 0x1E:
						TagTYPE_00011110 T_00011110 = new TagTYPE_00011110();
						T_00011110.Decode(frame, cursor, context);
						OptionalTYPE_00011110 = T_00011110;
						break;
					case 0x1F:
						TagTYPE_00011111 T_00011111 = new TagTYPE_00011111();
						T_00011111.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00011111 = T_00011111;
						break;
					case 0x20:
						TagTYPE_00100000 T_00100000 = new TagTYPE_00100000();
						T_00100000.Decode(frame, cursor, context);
						OptionalTYPE_00100000 = T_00100000;
						break;
					case 0x21:
						TagTYPE_00100001 T_00100001 = new TagTYPE_00100001();
						T_00100001.Decode(frame, cursor, context);
						OptionalTYPE_00100001 = T_00100001;
						break;
					case 0x22:
						TagTYPE_00100010 T_00100010 = new TagTYPE_00100010();
						T_00100010.Decode(frame, cursor, context, RECORD_LEN);
						OptionalTYPE_00100010 = T_00100010;
						break;
					case 0x23:
						TagTYPE_00100011 T_00100011 = new TagTYPE_00100011();
						T_00100011.Decode(frame, cursor, context);
						OptionalTYPE_00100011 = T_00100011;
						break;
					case 0x27:
						TagTYPE_00100111 T_00100111 = new TagTYPE_00100111();
						T_00100111.Decode(frame, cursor, context);
						OptionalTYPE_00100111 = T_00100111;
						break;
					case 0xFE:
						TagTYPE_11111110 T_11111110 = new TagTYPE_11111110();
						T_11111110.Decode(frame, cursor, context);
						OptionalTYPE_11111110 = T_11111110;
						break;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000001
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000010
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000011
		{
			private ReadOnlyCollection<byte> m_type3_CHARi_ARRAY;
			public ReadOnlyCollection<byte> Type3_CHARi_ARRAY
			{
				get
				{
					if (m_type3_CHARi_ARRAY == null)
					{
						m_type3_CHARi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_type3_CHARi_ARRAY;
				}
				internal set
				{
					m_type3_CHARi_ARRAY = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				/****************************************************************************
				 * Type 3 for the repeat [i] times
				 ***************************************************************************/
				List<byte> type3_CHARi = new List<byte>((RECORD_LEN <= 256) ? RECORD_LEN : 256);
				for (int i = 0; i < 256; i++)
				{
					if (i < RECORD_LEN)
					{
						type3_CHARi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				Type3_CHARi_ARRAY = new ReadOnlyCollection<byte>(type3_CHARi);
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000100
		{
			private ReadOnlyCollection<byte> m_type4_CHARi_ARRAY;
			public byte NUMBER_TYPE { get; internal set; }
			public byte NUMBER_PLAN { get; internal set; }
			public ReadOnlyCollection<byte> Type4_CHARi_ARRAY
			{
				get
				{
					if (m_type4_CHARi_ARRAY == null)
					{
						m_type4_CHARi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_type4_CHARi_ARRAY;
				}
				internal set
				{
					m_type4_CHARi_ARRAY = value;
				}
			}
			public byte RESERVED { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				UInt32 tmp;
				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				NUMBER_TYPE = (byte)tmp;

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				NUMBER_PLAN = (byte)tmp;

				/****************************************************************************
				 * Type 4 for the repeat [i] times
				 ***************************************************************************/
				List<byte> type4_CHARi = new List<byte>((RECORD_LEN - 1 <= 255) ? (RECORD_LEN - 1) : 255);
				for (int i = 0; i < 255; i++)
				{
					if (i < RECORD_LEN - 1)
					{
						type4_CHARi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				Type4_CHARi_ARRAY = new ReadOnlyCollection<byte>(type4_CHARi);
				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				RESERVED = (byte)tmp;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000101
		{
			private ReadOnlyCollection<byte> m_type5_CHARi_ARRAY;
			public byte NUMBER_TYPE { get; internal set; }
			public byte NUMBER_PLAN { get; internal set; }
			public byte PI { get; internal set; }
			public byte SI { get; internal set; }
			public ReadOnlyCollection<byte> Type5_CHARi_ARRAY
			{
				get
				{
					if (m_type5_CHARi_ARRAY == null)
					{
						m_type5_CHARi_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_type5_CHARi_ARRAY;
				}
				internal set
				{
					m_type5_CHARi_ARRAY = value;
				}
			}
			public byte RESERVED { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				UInt32 tmp;
				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				NUMBER_TYPE = (byte)tmp;

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				NUMBER_PLAN = (byte)tmp;

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				PI = (byte)tmp;

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				SI = (byte)tmp;

				/****************************************************************************
				 * Type 5 for the repeat [i] times
				 ***************************************************************************/
				List<byte> type5_CHARi = new List<byte>((RECORD_LEN - 2 <= 254) ? (RECORD_LEN - 2) : 254);
				for (int i = 0; i < 254; i++)
				{
					if (i < RECORD_LEN - 2)
					{
						type5_CHARi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
				}
				Type5_CHARi_ARRAY = new ReadOnlyCollection<byte>(type5_CHARi);

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				RESERVED = (byte)tmp;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000110
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagTYPE_00000111
		{
			public byte ORIG_MODE { get; internal set; }
			public ushort PRI_SERVICE { get; internal set; }
			public ushort SEC_SERVICE { get; internal set; }
			public byte RESERVED { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UInt32 tmp;
				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ORIG_MODE = (byte)tmp;

				PRI_SERVICE = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				SEC_SERVICE = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

				tmp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				RESERVED = (byte)tmp;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public partial class TagTYPE_00001000
		{
			private ReadOnlyCollection<IeServiceOptionNumber> m_sERVICE_OPTION_ARRAY;
			public byte NUMBER_OF_SO { get; internal set; }
			public byte FROM_PDSN_CONNECTIVITY { get; internal set; }
			public byte TO_PDSN_CONNECTIVITY { get; internal set; }
			public ushort RLP_BLOB_LENGTH { get; internal set; }
			public byte RESERVED1 { get; internal set; }
			public byte IPV4_ONLY { get; internal set; }
			public byte IPV6_ONLY { get; internal set; }
			public byte RESERVED2 { get; internal set; }
		}
	}
}
