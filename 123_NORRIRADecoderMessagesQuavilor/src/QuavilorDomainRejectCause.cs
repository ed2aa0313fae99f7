namespace NORRIRA.Decoder.Messages.Quavilor
{
	///<summary>
	///<para>This enum is auto generated. It is referenced in .messages file</para>
	///<para>- Quavilor Domain Reject Cause of version 9.2.1 or aboveNote the enums here starts with upper case, hence looked into NORRIRA2LTETerms to identify whether there is any alias available for this</para>
	///</summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum QuavilorDomainRejectCause : int
	{
		LocUpdOk = 0 
		,UnallocaetdTmsiErr = 1 
		,ImsiUnknownInHlrErr = 2 
		,IllegalMsErr = 3 
		,ImsiUnknownInVlrErr = 4 
		,UnacceptableImeiErr = 5 
		,IllegalMeErr = 6 
		,GprsNotAllowedErr = 7 
		,GprsGsmNotAllowedErr = 8 
		,IdNotDerivedByNtwkErr = 9 
		,ImplicitlyDetachedErr = 10 
		,PlmnNotAllowedErr = 11 
		,LaiNotAllowedErr = 12 
		,NatRoamNotAllowedErr = 13 
		,NoGprsInThisPlmnErr = 14 
		,NoSuitableCellInLaiErr = 15 
		,MscTempNotReachableErr = 16 
		,NetworkFailureErr = 17 
		,MacFailureErr = 20 
		,SyncFailureErr = 21 
		,CongestionErr = 22 
		,GsmAuthUnacceptableErr = 23 
		,ServiceNotSupportedErr = 32 
		,ServiceNotSubscribedErr = 33 
		,ServTempOutOfOrderErr = 34 
		,UnidentifiedCallErr = 38 
		,NoPdpContextActivatedErr = 40 
		,RetryInNewCellErr = 48 
		,SemanticMsgErr = 95 
		,MandatoryIeErr = 96 
		,UnimpleOrNonExistMsgErr = 97 
		,MsgTypeInWrongStateErr = 98 
		,NonExistentIeErr = 99 
		,ConditionalIeErr = 100 
		,MsgInWrongStateErr = 101 
		,UnspecifiedProtooclErr = 111 
		,Unspecified = 255 
	}
}
