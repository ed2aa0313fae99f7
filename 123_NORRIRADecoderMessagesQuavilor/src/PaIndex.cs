namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- PA index of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum PaIndex : long
	{
		Minus6dB = 0 
		,Minus4_77dB = 1 
		,Minus3dB = 2 
		,Minus1_76dB = 3 
		,Plus0dB = 4 
		,Plus1dB = 5 
		,Plus2dB = 6 
		,Plus3dB = 7 
	}
}
