namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- RrcState of version 9.2.1 or aboveNote the enums here starts with upper case, hence looked into NORRIRA2LTETerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum RrcState : int
	{
		Null = 0 
		,Idle = 1 
		,Connected = 2 
		,Disconnecting = 3 
		,Disconnected = 4 
		// The cell selection state that the Quavilor refinement (104) names beside idle (a guess: the next number).
		,Selecting = 5
	}
}
