namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- UMTS RRC State of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum UmtsRrcState : int
	{
		Idle = 0 
		,CellDch = 1 
		,CellFach = 2 
		,CellPch = 3 
		,UraPch = 4 
	}
}
