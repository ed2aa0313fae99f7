using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDcdRegionData
	{
		private ushort m_OfdmaSymbolOffset;
		private ushort m_SubchannelOffset;
		private ushort m_NumOfdmaSymbols;
		private ushort m_NumSubchannels;
		
		public ushort OfdmaSymbolOffset
		{
			get
			{
				return this.m_OfdmaSymbolOffset;
			}
			internal set
			{
				this.m_OfdmaSymbolOffset = value;
			}
		}
		
		public ushort SubchannelOffset
		{
			get
			{
				return this.m_SubchannelOffset;
			}
			internal set
			{
				this.m_SubchannelOffset = value;
			}
		}
		
		public ushort NumOfdmaSymbols
		{
			get
			{
				return this.m_NumOfdmaSymbols;
			}
			internal set
			{
				this.m_NumOfdmaSymbols = value;
			}
		}
		
		public ushort NumSubchannels
		{
			get
			{
				return this.m_NumSubchannels;
			}
			internal set
			{
				this.m_NumSubchannels = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
