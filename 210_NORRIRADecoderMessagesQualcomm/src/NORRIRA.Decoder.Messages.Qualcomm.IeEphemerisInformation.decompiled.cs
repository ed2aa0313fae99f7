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
	public class IeEphemerisInformation
	{
		private ReadOnlyCollection<ulong> m_sV_PRN_ARRAY;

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

		public ReadOnlyCollection<ulong> SV_PRN_ARRAY
		{
			get
			{
				if (this.m_sV_PRN_ARRAY == null)
				{
					this.m_sV_PRN_ARRAY = new ReadOnlyCollection<ulong>(new List<ulong>());
				}
				return this.m_sV_PRN_ARRAY;
			}
			internal set
			{
				this.m_sV_PRN_ARRAY = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NUM_SV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			GPS_MSEC = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int num2 = NUM_SV <= 256 ? NUM_SV : 256;
			List<ulong> list = new List<ulong>(num2);
			for (int num = 0; num < 256 && num < NUM_SV; num++)
			{
				list.Add(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor));
			}
			SV_PRN_ARRAY = new ReadOnlyCollection<ulong>(list);
		}

		public IeEphemerisInformation()
		{
		}
	}
}
