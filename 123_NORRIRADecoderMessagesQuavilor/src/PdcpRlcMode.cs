namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- PdcpRlcMode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum PdcpRlcMode : long
	{
		Invalid = 0 
		,Am = 1 
		,UmBi = 2 
		,UmUni = 3 
		,Tm = 4 
	}
}
