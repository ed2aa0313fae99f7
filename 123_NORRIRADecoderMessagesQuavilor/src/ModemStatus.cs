namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor modem status of version 9.2.1 or above, also can used for future status derivations</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum ModemStatus : int
	{
		Initial = 0 
		,Acquisition = 1 
		,Idle = 2 
		,Access = 3 
		,Traffic = 4 
		,NoService = 5 
	}
}
