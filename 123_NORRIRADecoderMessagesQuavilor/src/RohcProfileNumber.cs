namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- RohcProfileNumber of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum RohcProfileNumber : long
	{
		RohcUncompressed = 0 
		,RohcRtp = 1 
		,RohcUdpIp = 2 
		,RohcEsp = 3 
		,RohcIp = 4 
		,RohcV2Rtp = 257 
		,RohcV2_UdpIp = 258 
		,RohcV2_Esp = 259 
		,RohcV2_Ip = 260 
		,HeurNone = 398 
		,HeurNext = 399 
		,RohcInitProfile = 400 
	}
}
