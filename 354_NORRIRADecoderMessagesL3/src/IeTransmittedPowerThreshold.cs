#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTransmittedPowerThreshold
	{
		public sbyte TransmittedPowerThreshold { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			sbyte TransmittedPowerThreshold_ = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)-50);
			TransmittedPowerThreshold = TransmittedPowerThreshold_;
		}
	}
}
