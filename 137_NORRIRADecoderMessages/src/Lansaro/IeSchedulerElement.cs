using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSchedulerElement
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

		private ushort m_schedulerType;

		public ushort SchedulerType
		{
			get
			{
				return m_schedulerType;
			}
			internal set
			{
				m_schedulerType = value;
			}
		}

		private ushort m_schedulerArgument;

		public ushort SchedulerArgument
		{
			get
			{
				return m_schedulerArgument;
			}
			internal set
			{
				m_schedulerArgument = value;
			}
		}

		private ulong m_reserved;

		public ulong Reserved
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

		private ushort m_reserved2;

		public ushort Reserved2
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

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SchedulerType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SchedulerArgument = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Reserved = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
			Reserved2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
