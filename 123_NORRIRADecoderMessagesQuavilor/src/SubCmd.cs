namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Subcommand of version 9.2.1 or above</para>
	///<para>- Note the enums here starts with upper case, hence looked into NORRIRA2LTETerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum SubCmd : int
	{
		DmControlMsg = 0 
		,DmComDataOut = 1 
		,DmLteDataOut = 2 
		,DmEdgeDataOut = 3 
		,DmHspaDataOut = 4 
		,DmTraceDataOut = 5 
		,DmReserved = 6 
		,DmHexDataOut = 7 
	}
}
