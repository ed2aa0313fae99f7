namespace NORRIRA.Decoder.Messages.L3Eps
{
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDeltaTxD_OffsetListPUCCH_v1130
{
			byte deltaTxDOffsetFormat1bCS;
			public byte deltaTxD_OffsetPUCCH_Format1bCS_r11
			{
				get
				{
					return deltaTxDOffsetFormat1bCS;
				}
				internal set
				{
					deltaTxDOffsetFormat1bCS = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				deltaTxD_OffsetPUCCH_Format1bCS_r11 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
}
}
