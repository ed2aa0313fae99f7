using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRandomReferenceAndEstablishmentCause
{
	public byte EstablishmentCausePart1 { get; internal set; }
	public byte? OptionalEstablishmentCausePart2 { get; internal set; }
	public byte? OptionalEstablishmentCausePlaceHolder { get; internal set; }
	public byte? OptionalRandomReference { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		EstablishmentCausePart1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		if (EstablishmentCausePart1 == 1)
		{
			OptionalEstablishmentCausePart2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			return;
		}
		OptionalEstablishmentCausePlaceHolder = 0;
		OptionalRandomReference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
	}
}
}
