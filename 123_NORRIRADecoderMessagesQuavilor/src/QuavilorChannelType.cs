namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Channel Type of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorChannelType : int
	{
		Invalid = 0 
		,TchF = 1 
		,TchH = 2 
		,Sdcch4 = 3 
		,Sdcch8 = 4 
		,TchHh = 5 
	}
}
