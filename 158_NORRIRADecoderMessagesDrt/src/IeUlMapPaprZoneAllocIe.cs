using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapPaprZoneAllocIe
    {
		private UInt16 m_cid; // = 0
 

		public UInt16 Cid
		{
			get {
				return m_cid;
			}
			internal set {
				m_cid = value;
			}
		}

		private UInt16 m_uiuc; // = 0
 

		public UInt16 Uiuc
		{
			get {
				return m_uiuc;
			}
			internal set {
				m_uiuc = value;
			}
		}
		
		private UInt16 m_ofdmaSymbolOffset; // = 0
 

		public UInt16 OfdmaSymbolOffset
		{
			get {
				return m_ofdmaSymbolOffset;
			}
			internal set {
				m_ofdmaSymbolOffset = value;
			}
		}

		private UInt16 m_subchannelOffset; // = 0
 

		public UInt16 SubchannelOffset
		{
			get {
				return m_subchannelOffset;
			}
			internal set {
				m_subchannelOffset = value;
			}
		}

		private UInt16 m_numOfdmaSymbols; // = 0
 

		public UInt16 NumOfdmaSymbols
		{
			get {
				return m_numOfdmaSymbols;
			}
			internal set {
				m_numOfdmaSymbols = value;
			}
		}

		private UInt16 m_numSubchannels; // = 0
 

		public UInt16 NumSubchannels
		{
			get {
				return m_numSubchannels;
			}
			internal set {
				m_numSubchannels = value;
			}
		}

		private IeAllocationType m_allocation;
 

		public IeAllocationType Allocation
		{
			get {
				return m_allocation;
			}
			internal set {
				m_allocation = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeAllocationType allocation = new IeAllocationType();
			allocation.Decode(frame, cursor, context);
			Allocation = allocation;
		}
	}
}
