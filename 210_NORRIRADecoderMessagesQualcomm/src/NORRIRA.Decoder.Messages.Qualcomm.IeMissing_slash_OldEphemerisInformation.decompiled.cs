using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMissing_slash_OldEphemerisInformation
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class NUM_SV_ARRAYElement
		{
			private byte m_svPrn;

			private byte m_age;

			public byte SV_PRN
			{
				get
				{
					return this.m_svPrn;
				}
				internal set
				{
					this.m_svPrn = value;
				}
			}

			public byte AGE
			{
				get
				{
					return this.m_age;
				}
				internal set
				{
					this.m_age = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SV_PRN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				AGE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			public NUM_SV_ARRAYElement()
			{
			}
		}

		private ReadOnlyCollection<NUM_SV_ARRAYElement> m_nUM_SV_ARRAY;

		private byte m_numSv;

		private uint m_gpsMsec;

		private uint m_reserved1;

		private uint m_reserved2;

		public byte NUM_SV
		{
			get
			{
				return this.m_numSv;
			}
			internal set
			{
				this.m_numSv = value;
			}
		}

		public uint GPS_MSEC
		{
			get
			{
				return this.m_gpsMsec;
			}
			internal set
			{
				this.m_gpsMsec = value;
			}
		}

		public uint RESERVED_1
		{
			get
			{
				return this.m_reserved1;
			}
			internal set
			{
				this.m_reserved1 = value;
			}
		}

		public uint RESERVED_2
		{
			get
			{
				return this.m_reserved2;
			}
			internal set
			{
				this.m_reserved2 = value;
			}
		}

		public ReadOnlyCollection<NUM_SV_ARRAYElement> NUM_SV_ARRAY
		{
			get
			{
				if (m_nUM_SV_ARRAY == null)
				{
					m_nUM_SV_ARRAY = new ReadOnlyCollection<NUM_SV_ARRAYElement>(new List<NUM_SV_ARRAYElement>());
				}
				return m_nUM_SV_ARRAY;
			}
			internal set
			{
				m_nUM_SV_ARRAY = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NUM_SV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GPS_MSEC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int num;
			if (NUM_SV <= 256)
			{
				num = NUM_SV;
			}
			else
			{
				num = 256;
			}
			List<NUM_SV_ARRAYElement> list = new List<NUM_SV_ARRAYElement>(num);
			for (int num3 = 0; num3 < 256 && num3 < NUM_SV; num3++)
			{
				NUM_SV_ARRAYElement nUM_SV_ARRAYElement = new NUM_SV_ARRAYElement();
				nUM_SV_ARRAYElement.Decode(frame, cursor, context);
				list.Add(nUM_SV_ARRAYElement);
			}
			NUM_SV_ARRAY = new ReadOnlyCollection<NUM_SV_ARRAYElement>(list);
		}

		public IeMissing_slash_OldEphemerisInformation()
		{
		}
	}
}
