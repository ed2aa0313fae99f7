namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Service State of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorServiceState : int
	{
		NormalService = 0 
		,LimitedService = 1 
		,AttachNeeded = 2 
		,AttemptingToAttach = 3 
		,NoImsi = 4 
		,NoCellAvailable = 5 
		,PlmnSearch = 6 
		,UpdateNeeded = 7 
		,AttemptingToUpdate = 8 
		,AttemptingToUpdateMm = 9 
		,ImsiDetachInitiated = 10 
	}
}
