namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- PHICH Duration (4 Bytes) of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum PhichDuration4bytes : long
	{
		Invalid = 0 
		,Short = 1 
		,Extended = 3 
	}
}
