namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Internal TraceItemId of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum TraceItemId : int
	{
		Ltel1 = 0 
		,Ltel2 = 1 
		,LteRrc = 2 
		,LteSmc = 3 
		,NascMm = 4 
		,NascSm = 5 
		,NascSms = 6 
		,NascSs = 7 
		,NasuCommon = 8 
		,NasuCt = 9 
		,NasuDm = 10 
		,NasuErabm = 11 
		,NasuGda = 12 
		,NasuHostif = 13 
		,NasuIpch = 14 
		,NasuLlc = 15 
		,NasuMemmng = 16 
		,NasuMtm = 17 
		,NasuPkthnd = 18 
		,NasuPktrout = 19 
		,NasuPpp = 20 
		,NasuRohc = 21 
		,NasuSndcp = 22 
		,NasuUdh = 23 
		,Platform = 24 
		,AppAtins = 25 
		,AppNs = 26 
		,AppUsim = 27 
	}
}
