namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- LteRlcMode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum LteRlcMode : long
	{
		TmUl = 0 
		,TmDl = 1 
		,TmBi = 2 
		,UmUl = 3 
		,UmDl = 4 
		,UmBi = 5 
		,Am = 6 
	}
}
