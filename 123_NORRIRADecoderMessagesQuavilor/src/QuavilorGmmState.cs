namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor GMM State of version 9.2.1 or aboveNote the enums here starts with upper case, hence looked into NORRIRA2LTETerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorGmmState : int
	{
		Null = 0 
		,Deregistered = 1 
		,RegisteredInitiated = 2 
		,Registered = 3 
		,RauInitiated = 4 
		,ServiceRequestInitiated = 5 
		,DeregisteredInitiated = 6 
		,Suspended = 7 
	}
}
