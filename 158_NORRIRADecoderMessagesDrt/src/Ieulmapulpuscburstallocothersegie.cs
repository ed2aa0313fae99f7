using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUlMapUlPuscBurstAllocOtherSegIe
	{
		private ushort m_cid;

		private ushort m_uiuc;

		private ushort m_extendedUiuc;

		private ushort m_length;

		private ushort m_uiucOtherBs;

		private ushort m_segment;

		private ushort m_ulPermBase;

		private ushort m_ofdmaSymbolOffset;

		private ushort m_subchannelOffset;

		private ushort m_duration;

		private IeRepCodingIndType m_repcodingInd;

		public ushort Cid
		{
			get
			{
				return m_cid;
			}
			internal set
			{
				m_cid = value;
			}
		}

		public ushort Uiuc
		{
			get
			{
				return m_uiuc;
			}
			internal set
			{
				m_uiuc = value;
			}
		}

		public ushort ExtendedUiuc
		{
			get
			{
				return m_extendedUiuc;
			}
			internal set
			{
				m_extendedUiuc = value;
			}
		}

		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public ushort UiucOtherBs
		{
			get
			{
				return m_uiucOtherBs;
			}
			internal set
			{
				m_uiucOtherBs = value;
			}
		}

		public ushort Segment
		{
			get
			{
				return m_segment;
			}
			internal set
			{
				m_segment = value;
			}
		}

		public ushort UlPermBase
		{
			get
			{
				return m_ulPermBase;
			}
			internal set
			{
				m_ulPermBase = value;
			}
		}

		public ushort OfdmaSymbolOffset
		{
			get
			{
				return m_ofdmaSymbolOffset;
			}
			internal set
			{
				m_ofdmaSymbolOffset = value;
			}
		}

		public ushort SubchannelOffset
		{
			get
			{
				return m_subchannelOffset;
			}
			internal set
			{
				m_subchannelOffset = value;
			}
		}

		public ushort Duration
		{
			get
			{
				return m_duration;
			}
			internal set
			{
				m_duration = value;
			}
		}

		public IeRepCodingIndType RepcodingInd
		{
			get
			{
				return m_repcodingInd;
			}
			internal set
			{
				m_repcodingInd = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UiucOtherBs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Segment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeRepCodingIndType ieRepCodingIndType = new IeRepCodingIndType();
			ieRepCodingIndType.Decode(frame, cursor, context);
			RepcodingInd = ieRepCodingIndType;
		}

		public IeUlMapUlPuscBurstAllocOtherSegIe()
		{
		}
	}
}
