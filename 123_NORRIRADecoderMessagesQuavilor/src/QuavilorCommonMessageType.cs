namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Common Message Typeof version3.0.0 or above</para>
	///<para>- Note the enums here start with upper case, hence looked into NORRIRA2LteTerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorCommonMessageType : int
	{
		///<summary>
		///<para>NON_ACCESS_STRATUM_LTE</para>
		///</summary>
		NasLte = 0 
		///<summary>
		///<para>NON_ACCESS_STRATUM_WCDMA</para>
		///</summary>
		,NasWcdma = 1 
		///<summary>
		///<para>LTE_RRC_MESSAGE</para>
		///</summary>
		,LteRrc = 16 
		///<summary>
		///<para>GSM_RR_MESSAGE</para>
		///</summary>
		,GsmRr = 32 
		///<summary>
		///<para>GSM_RLCMAC_MESSAGE</para>
		///</summary>
		,GsmRlcMac = 33 
		,Wcdma = 48 
		,Unknown = 255 
	}
}
