namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Update Period of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum UpdatePeriod : int
	{
		ms20 = 0 
		,ms50 = 1 
		,ms100 = 2 
		,ms200 = 3 
		,ms500 = 4 
		,ms1000 = 5 
		,ms2000 = 6 
		,ms5000 = 7 
		,ms10000 = 8 
	}
}
