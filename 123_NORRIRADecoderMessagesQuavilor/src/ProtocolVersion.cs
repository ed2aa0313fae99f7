namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Protocol Version of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum ProtocolVersion : int
	{
		Unknown = 0 
		,R99 = 1 
		,R4 = 2 
		,R5 = 3 
		,R6 = 4 
		,R7 = 5 
	}
}
