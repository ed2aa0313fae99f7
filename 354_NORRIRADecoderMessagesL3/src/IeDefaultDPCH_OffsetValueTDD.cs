using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDefaultDPCH_OffsetValueTDD
	{
		
		public Byte DefaultDPCH_OffsetValueTDD { get; internal set; } 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element DefaultDPCH_OffsetValueTDD 
			UInt32 DefaultDPCH_OffsetValueTDDTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			DefaultDPCH_OffsetValueTDD = (Byte)DefaultDPCH_OffsetValueTDDTemp;
		}
	}
}
