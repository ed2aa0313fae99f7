namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- RACH Cause of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum RachCause : int
	{
		Invalid = 0 
		,InitialRrcConnectionRequest = 1 
		,NonContentionBasedHandover = 2 
		,ContentionBasedHandover = 3 
		,RadioLinkFailure = 4 
		,UplinkDataTrigger = 5 
		,NonContentionBasedPdcchOrder = 6 
		,ContentionBasedPdcchOrder = 7 
	}
}
