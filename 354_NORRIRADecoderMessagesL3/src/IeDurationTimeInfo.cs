using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDurationTimeInfo
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ DurationTimeInfo

		DurationTimeInfo = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) + 1);

	}
	public UInt16 DurationTimeInfo { get; internal set; }

}
}
