namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Common Channel Type of version 9.2.1 or above</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorCommonChannelType : int
	{
		LteCcch = 0 
		,LtePcch = 1 
		,LteBcchBch = 2 
		,LteBcchDlSch = 3 
		,LteDcch = 4 
		,GsmDcch = 16 
		,GsmRach = 17 
		,GsmSacch = 18 
		,GsmSdcch = 19 
		,GsmFacch = 20 
		,GsmBcch = 21 
		,GsmCcch = 22 
		,GsmPccch = 23 
		,GsmPrach11bit = 32 
		,GsmPrach8bit = 33 
		,GsmPacchRrbp = 34 
		,GsmPacch = 35 
		,GsmPpch = 36 
		,GsmPagch = 37 
		,GsmPbcch = 38 
		,GsmEgprsRach11bit = 39 
		,WcdmaCcch = 48 
		,WcdmaDcch = 49 
		,WcdmaBcch = 50 
		,Reserved = 51 
		,WcdmaPcch = 52 
		,WcdmaShcch = 53 
		,DmChanNone = 255 
	}
}
