using System;
using System.CodeDom.Compiler;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt {
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapChanMeasurementIe
	{
		private ushort diuc;
		private ushort extendedDiuc;
		private ushort length;
		private ushort channelNumber;
		private ushort ofdmaSymbolOffset;
		private ushort cid;
		public ushort Diuc
		{
			get
			{
				return diuc;
			}
			internal set 
            {
				diuc = value;
			}
		}
		public ushort ExtendedDiuc
		{
			get
			{
				return extendedDiuc;
			}
			internal set 
            {
				extendedDiuc = value;
			}
		}
		public ushort Length
		{
			get
			{
				return length;
			}
			internal set 
            {
				length = value;
			}
		}
		public ushort ChannelNumber
		{
			get
			{
				return channelNumber;
			}
			internal set 
            {
				channelNumber = value;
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

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ChannelNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
