using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHCS_CellReselectInformation_ECN0
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IePenaltyTime_ECN0 HCS_CellReselectInformationPenaltyTimeTemp = new IePenaltyTime_ECN0();
		HCS_CellReselectInformationPenaltyTimeTemp.Decode(frame, cursor, context);
		penaltyTime = HCS_CellReselectInformationPenaltyTimeTemp;
	}

	public IePenaltyTime_ECN0 penaltyTime { get; internal set; }
}
}
