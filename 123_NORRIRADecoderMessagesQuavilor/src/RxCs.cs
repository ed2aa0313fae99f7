namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Rx CS of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum RxCs : int
	{
		Invalid = 0 
		,NbCs1 = 1 
		,NbCs2 = 2 
		,NbCs3 = 3 
		,NbCs4 = 4 
		,NotApplicable = 255 
	}
}
