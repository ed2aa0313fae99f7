using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceSignalElement
	{
		private ushort m__length;

		public ushort Length
		{
			get
			{
				return m__length;
			}
			internal set
			{
				m__length = value;
			}
		}

		private ushort m_reserved;

		public ushort Reserved
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}

		private ushort m_dataMode;

		public ushort DataMode
		{
			get
			{
				return m_dataMode;
			}
			internal set
			{
				m_dataMode = value;
			}
		}

		private byte m_operationalMode;

		public byte OperationalMode
		{
			get
			{
				return m_operationalMode;
			}
			internal set
			{
				m_operationalMode = value;
			}
		}

		private ulong m_reserved2;

		public ulong Reserved2
		{
			get
			{
				return m_reserved2;
			}
			internal set
			{
				m_reserved2 = value;
			}
		}

		private uint m_reserved3;

		public uint Reserved3
		{
			get
			{
				return m_reserved3;
			}
			internal set
			{
				m_reserved3 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			OperationalMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Reserved2 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
			Reserved3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
		}
	}
}
