namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor MM State of version 9.2.1 or aboveNote the enums here starts with upper case, hence looked into NORRIRA2LTETerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorMmState : int
	{
		Null = 0 
		,Idle = 1 
		,WaitForRrConImsiDet = 2 
		,WaitForRrConLocUpd = 3 
		,WaitForRrConMmCon = 4 
		,WaitForRrConPaging = 5 
		,WaitForNetworkCommand = 6 
		,WaitForMmCon = 7 
		,WaitForMmEstoutCon = 8 
		,ConActive = 9 
		,LocUpdInitiated = 10 
		,LocUpdRejected = 11 
		,ImsiDetInitiated = 12 
		,ProcessCmServicePrompt = 13 
		,WaitForReEstablish = 14 
		,WaitForLcsEnd = 15 
	}
}
