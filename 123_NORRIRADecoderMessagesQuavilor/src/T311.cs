namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- T311 Timer of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum T311 : int
	{
		ms1000 = 0 
		,ms3000 = 1 
		,ms5000 = 2 
		,ms10000 = 3 
		,spare4 = 4 
		,spare3 = 5 
		,spare2 = 6 
		,spare1 = 7 
	}
}
