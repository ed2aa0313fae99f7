namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- PB index of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum PbIndex : long
	{
		OneAntenna1 = 0 
		,OneAntenna4_5 = 1 
		,OneAntenna3_5 = 2 
		,OneAntenna2_5 = 3 
		,TwoFourAntenna5_4 = 16 
		,TwoFourantenna1 = 17 
		,TwoFourAntenna3_4 = 18 
		,TwoFourAntenna1_2 = 19 
	}
}
