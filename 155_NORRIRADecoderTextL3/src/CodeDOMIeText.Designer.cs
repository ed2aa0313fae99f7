namespace NORRIRA.Decoder.Text.L3
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRC_MessageSequenceNumber
	{
		public static void FormatIE(this Messages.L3.IeRRC_MessageSequenceNumber ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeRRC_MessageSequenceNumber ie)
        {
			string str = string.Empty;
			str = string.Format("{0}", ie.RRC_MessageSequenceNumber);
			return str;
		}
        
		public static string GetName(this Messages.L3.IeRRC_MessageSequenceNumber ie) {
			return "RRC_MessageSequenceNumber";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMessageAuthenticationCode
	{
		public static void FormatIE(this Messages.L3.IeMessageAuthenticationCode ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeMessageAuthenticationCode ie)
        {
			string str = string.Empty;
			str = string.Format("{0} ({1:X8} hex)", ie.MessageAuthenticationCode, ie.MessageAuthenticationCode);
			return str;
		}
        
		public static string GetName(this Messages.L3.IeMessageAuthenticationCode ie) {
			return "MessageAuthenticationCode";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntegrityCheckInfo
	{
		public static void FormatIE(this Messages.L3.IeIntegrityCheckInfo ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("messageAuthenticationCode", IeMessageAuthenticationCode.GetValueText(ie.messageAuthenticationCode));
			IeMessageAuthenticationCode.FormatIE(ie.messageAuthenticationCode, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("rrc-MessageSequenceNumber", IeRRC_MessageSequenceNumber.GetValueText(ie.rrc_MessageSequenceNumber));
			IeRRC_MessageSequenceNumber.FormatIE(ie.rrc_MessageSequenceNumber, formatData, context);
			formatData.EndIE();
		}
        
        public static string GetValueText(this Messages.L3.IeIntegrityCheckInfo ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeIntegrityCheckInfo ie) {
			return "IntegrityCheckInfo";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcMsch
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcMsch ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcMsch ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcMsch ie) {
			return "L3WcdmaRrcMsch";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcCcchUl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcCcchUl ie, FormatData formatData, TextDecoderContext context) {
			if ((ie.OptionalIntegrityCheckInfo != null))
			{
				formatData.BeginIE("integrityCheckInfo", IeIntegrityCheckInfo.GetValueText(ie.OptionalIntegrityCheckInfo));
				IeIntegrityCheckInfo.FormatIE(ie.OptionalIntegrityCheckInfo, formatData, context);
				formatData.EndIE();
			}
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcCcchUl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcCcchUl ie) {
			return "L3WcdmaRrcCcchUl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcDcchDl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcDcchDl ie, FormatData formatData, TextDecoderContext context) {
			if ((ie.OptionalIntegrityCheckInfo != null))
			{
				formatData.BeginIE("integrityCheckInfo", IeIntegrityCheckInfo.GetValueText(ie.OptionalIntegrityCheckInfo));
				IeIntegrityCheckInfo.FormatIE(ie.OptionalIntegrityCheckInfo, formatData, context);
				formatData.EndIE();
			}
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcDcchDl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcDcchDl ie) {
			return "L3WcdmaRrcDcchDl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcShcchDl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcShcchDl ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcShcchDl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcShcchDl ie) {
			return "L3WcdmaRrcShcchDl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcDcchUl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcDcchUl ie, FormatData formatData, TextDecoderContext context) {
			if ((ie.OptionalIntegrityCheckInfo != null))
			{
				formatData.BeginIE("integrityCheckInfo", IeIntegrityCheckInfo.GetValueText(ie.OptionalIntegrityCheckInfo));
				IeIntegrityCheckInfo.FormatIE(ie.OptionalIntegrityCheckInfo, formatData, context);
				formatData.EndIE();
			}
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcDcchUl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcDcchUl ie) {
			return "L3WcdmaRrcDcchUl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcShcchUl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcShcchUl ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcShcchUl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcShcchUl ie) {
			return "L3WcdmaRrcShcchUl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcMcch
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcMcch ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcMcch ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcMcch ie) {
			return "L3WcdmaRrcMcch";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcPcch
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcPcch ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcPcch ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcPcch ie) {
			return "L3WcdmaRrcPcch";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcBcchFach
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcBcchFach ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcBcchFach ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcBcchFach ie) {
			return "L3WcdmaRrcBcchFach";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeL3WcdmaRrcCcchDl
	{
		public static void FormatIE(this Messages.L3.IeL3WcdmaRrcCcchDl ie, FormatData formatData, TextDecoderContext context) {
			if ((ie.OptionalIntegrityCheckInfo != null))
			{
				formatData.BeginIE("integrityCheckInfo", IeIntegrityCheckInfo.GetValueText(ie.OptionalIntegrityCheckInfo));
				IeIntegrityCheckInfo.FormatIE(ie.OptionalIntegrityCheckInfo, formatData, context);
				formatData.EndIE();
			}
		}
        
        public static string GetValueText(this Messages.L3.IeL3WcdmaRrcCcchDl ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeL3WcdmaRrcCcchDl ie) {
			return "L3WcdmaRrcCcchDl";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDigit
	{
		public static void FormatIE(this Messages.L3.IeDigit ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeDigit ie)
        {
			string str = string.Empty;
			str = string.Format("{0}", ie.Digit);
			return str;
		}
        
		public static string GetName(this Messages.L3.IeDigit ie) {
			return "Digit";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNAS_SystemInformationGSM_MAP_Manual
	{
		public static void FormatIE(this Messages.L3.IeNAS_SystemInformationGSM_MAP_Manual ie, FormatData formatData, TextDecoderContext context) {
			if ((ie.OptionalCsInfo != null))
			{
				formatData.BeginIE(IeCsDomainSpecificSystemInformation.GetName(ie.OptionalCsInfo), IeCsDomainSpecificSystemInformation.GetValueText(ie.OptionalCsInfo));
				IeCsDomainSpecificSystemInformation.FormatIE(ie.OptionalCsInfo, formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalPsInfo != null))
			{
				formatData.BeginIE(IePsDomainSpecificSystemInformation.GetName(ie.OptionalPsInfo), IePsDomainSpecificSystemInformation.GetValueText(ie.OptionalPsInfo));
				IePsDomainSpecificSystemInformation.FormatIE(ie.OptionalPsInfo, formatData, context);
				formatData.EndIE();
			}
		}
        
        public static string GetValueText(this Messages.L3.IeNAS_SystemInformationGSM_MAP_Manual ie)
        {
			return string.Empty;
		}
        
		public static string GetName(this Messages.L3.IeNAS_SystemInformationGSM_MAP_Manual ie) {
			return "NAS system information GSM-MAP";
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeC_RNTI
	{
		public static void FormatIE(this Messages.L3.IeC_RNTI ie, FormatData formatData, TextDecoderContext context) {
		}
        
        public static string GetValueText(this Messages.L3.IeC_RNTI ie)
        {
			string str = string.Empty;
			str = string.Format("{0} ({0:X4} hex)", ie.C_RNTI);
			return str;
		}
        
		public static string GetName(this Messages.L3.IeC_RNTI ie) {
			return "C_RNTI";
		}
	}
}
