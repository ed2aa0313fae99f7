using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTpcPerCellVersion1
	{
		private byte m_length;

		private ushort m_startSlotNumber;

		private ReadOnlyCollection<TPCInfoArrayElement> m_tPCInfoArray;

		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		public ushort StartSlotNumber
		{
			get
			{
				return this.m_startSlotNumber;
			}
			internal set
			{
				this.m_startSlotNumber = value;
			}
		}

		public ReadOnlyCollection<TPCInfoArrayElement> TPCInfoArray
		{
			get
			{
				if (this.m_tPCInfoArray == null)
				{
					this.m_tPCInfoArray = new ReadOnlyCollection<TPCInfoArrayElement>(new List<TPCInfoArrayElement>());
				}
				return this.m_tPCInfoArray;
			}
			internal set
			{
				this.m_tPCInfoArray = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				this.StartSlotNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				List<TPCInfoArrayElement> list = new List<TPCInfoArrayElement>(7);
				int num = 0;
				while (num < 7 && cursor.BitsLeft > 255)
				{
					TPCInfoArrayElement item = new TPCInfoArrayElement();
					item.Decode(frame, cursor, context);
					list.Add(item);
					num++;
				}
				this.TPCInfoArray = new ReadOnlyCollection<TPCInfoArrayElement>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TPCInfoArrayElement
		{
			private ushort m_scramblingCode;

			private ReadOnlyCollection<TPCInfoElement> m_tPCInfo;

			public ushort ScramblingCode
			{
				get
				{
					return this.m_scramblingCode;
				}
				internal set
				{
					this.m_scramblingCode = value;
				}
			}

			public ReadOnlyCollection<TPCInfoElement> TPCInfo
			{
				get
				{
					if (this.m_tPCInfo == null)
					{
						this.m_tPCInfo = new ReadOnlyCollection<TPCInfoElement>(new List<TPCInfoElement>());
					}
					return this.m_tPCInfo;
				}
				internal set
				{
					this.m_tPCInfo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				List<TPCInfoElement> list = new List<TPCInfoElement>(15);
				for (int num = 0; num < 15; num++)
				{
					TPCInfoElement item = new TPCInfoElement();
					item.Decode(frame, cursor, context);
					list.Add(item);
				}
				this.TPCInfo = new ReadOnlyCollection<TPCInfoElement>(list);
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TPCInfoElement
			{
				private byte m_value8;

				private byte m_value7;

				private byte m_value6;

				private byte m_value5;

				private byte m_value4;

				private byte m_value3;

				private byte m_value2;

				private byte m_value1;

				public byte value8
				{
					get
					{
						return this.m_value8;
					}
					internal set
					{
						this.m_value8 = value;
					}
				}

				public byte value7
				{
					get
					{
						return this.m_value7;
					}
					internal set
					{
						this.m_value7 = value;
					}
				}

				public byte value6
				{
					get
					{
						return this.m_value6;
					}
					internal set
					{
						this.m_value6 = value;
					}
				}

				public byte value5
				{
					get
					{
						return this.m_value5;
					}
					internal set
					{
						this.m_value5 = value;
					}
				}

				public byte value4
				{
					get
					{
						return this.m_value4;
					}
					internal set
					{
						this.m_value4 = value;
					}
				}

				public byte value3
				{
					get
					{
						return this.m_value3;
					}
					internal set
					{
						this.m_value3 = value;
					}
				}

				public byte value2
				{
					get
					{
						return this.m_value2;
					}
					internal set
					{
						this.m_value2 = value;
					}
				}

				public byte value1
				{
					get
					{
						return this.m_value1;
					}
					internal set
					{
						this.m_value1 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] bytes = new byte[2];
					Cursor bitCursor = new Cursor<byte>(16, true);
					bytes[0] = (byte)(raw >> 8 & 255u);
					bytes[1] = (byte)(raw & 255u);
					this.value8 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value7 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value6 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value5 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value4 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value3 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value2 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
					this.value1 = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
				}
			}
		}
	}
}
