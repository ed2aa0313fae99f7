namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Network Operation Mode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorNetworkOperationMode : int
	{
		NetworkMode1 = 0 
		,NetworkMode2 = 1 
		,NetworkMode3 = 2 
		,Unspecified = 255 
	}
}
