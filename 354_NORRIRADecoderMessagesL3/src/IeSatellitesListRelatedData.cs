using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSatellitesListRelatedData
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ satId

        satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        // ------ iod

        iod = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
    }

	public byte satId { get; internal set; }
	public UInt16 iod { get; internal set; }
}
}
