namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Page Mode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorPageMode : int
	{
		Normal = 0 
		,Extended = 1 
		,PagingReorg = 2 
		,SameAsBefore = 3 
		,Invalid = 255 
	}
}
