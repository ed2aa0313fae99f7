#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePrimaryCPICH_TX_Power
	{
		public sbyte PrimaryCPICH_TX_Power { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			sbyte PrimaryCPICH_TX_Power_ = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)-10);
			PrimaryCPICH_TX_Power = PrimaryCPICH_TX_Power_;
		}
	}
}
