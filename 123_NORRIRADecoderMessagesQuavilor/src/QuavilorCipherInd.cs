namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Cipher Ind of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorCipherInd : int
	{
		CipherOff = 0 
		,CipherOn = 1 
		,NoCipherChanged = 2 
	}
}
