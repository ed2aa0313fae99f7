namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Tx MCS (Tx Modulation and Coding Scheme) of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum TxMcs : long
	{
		Invalid = 0 
		,NbMcs1 = 1 
		,NbMcs2 = 2 
		,NbMcs3 = 3 
		,NbMcs4 = 4 
		,NbMcs5 = 5 
		,NbMcs6 = 6 
		,NbMcs7 = 7 
		,NbMcs8 = 8 
		,NbMcs9 = 9 
		,NbMcs5_7 = 10 
		,NbMcs6_9 = 11 
		,NbMcs3_P = 12 
		,NbMcs6_P = 13 
		,InvalidCs = 47 
		,NotApplicable = 255 
	}
}
