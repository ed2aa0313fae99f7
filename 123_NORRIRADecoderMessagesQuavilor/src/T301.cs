namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- T301 Timer of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum T301 : int
	{
		ms100 = 0 
		,ms200 = 1 
		,ms400 = 2 
		,ms600 = 3 
		,ms1000 = 4 
		,ms1500 = 5 
		,ms2000 = 6 
		,spare = 7 
	}
}
