namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Channel Mode of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorChannelMode : int
	{
		SignallingOnly = 0 
		,SpeechV1 = 1 
		,Data96 = 2 
		,Data48 = 3 
		,Data24 = 4 
		,Data144 = 5 
		,SpeechV2 = 6 
		,SpeechV3 = 7 
		,Invalid = 255 
	}
}
