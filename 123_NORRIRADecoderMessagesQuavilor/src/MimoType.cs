namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- MIMO (0--SISO,1--MISO,2--SIMO,3--MIMO)of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum MimoType : int
	{
		SISO = 0 
		,SIMO = 2 
		,MISO = 1 
		,MIMO = 3 
	}
}
