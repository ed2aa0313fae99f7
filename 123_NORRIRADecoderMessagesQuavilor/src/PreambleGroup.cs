namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Preamble Group of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum PreambleGroup : int
	{
		GroupA = 0 
		,GroupB = 1 
	}
}
