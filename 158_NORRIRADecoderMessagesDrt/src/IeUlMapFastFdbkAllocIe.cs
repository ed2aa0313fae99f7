using System;
using System.CodeDom.Compiler;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt {
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapFastFdbkAllocIe
	{
		private ushort cid;
		private ushort uiuc;
		private ushort ofdmaSymbolOffset;
		private ushort subchannelOffset;
		private ushort numOfdmaSymbols;
		private ushort numSubchannels;
		
		public ushort Cid
		{
			get
			{
				return cid;
			}
			internal set 
            {
				cid = value;
			}
		}
		public ushort Uiuc
		{
			get
			{
				return uiuc;
			}
			internal set 
            {
				uiuc = value;
			}
		}
		public ushort OfdmaSymbolOffset
		{
			get
			{
				return ofdmaSymbolOffset;
			}
			internal set 
            {
				ofdmaSymbolOffset = value;
			}
		}
		public ushort SubchannelOffset
		{
			get
			{
				return subchannelOffset;
			}
			internal set 
            {
				subchannelOffset = value;
			}
		}
		public ushort NumOfdmaSymbols
		{
			get
			{
				return numOfdmaSymbols;
			}
			internal set 
            {
				numOfdmaSymbols = value;
			}
		}
		public ushort NumSubchannels
		{
			get
			{
				return numSubchannels;
			}
			internal set 
            {
				numSubchannels = value;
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
		}
	}
}
