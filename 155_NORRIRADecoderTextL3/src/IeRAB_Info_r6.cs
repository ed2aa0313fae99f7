namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRAB_Info_r6
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("rab-Identity", IeRAB_Identity.GetValueText(ie.rab_Identity));
					IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
			formatData.EndIE();
			if (ie.Optionalmbms_SessionIdentity != null)
			{
				formatData.BeginIE("mbms-SessionIdentity", IeMBMS_SessionIdentity.GetValueText(ie.Optionalmbms_SessionIdentity));
					IeMBMS_SessionIdentity.FormatIE(ie.Optionalmbms_SessionIdentity, formatData, context);
				formatData.EndIE();
			}
			
			string strValue_Cn_DomainIdentity = string.Empty;

			strValue_Cn_DomainIdentity = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
			formatData.AddField("cn-DomainIdentity", strValue_Cn_DomainIdentity);
			if (ie.Optionalnas_Synchronisation_Indicator != null)
			{
				formatData.BeginIE("nas-Synchronisation-Indicator", IeNAS_Synchronisation_Indicator.GetValueText(ie.Optionalnas_Synchronisation_Indicator));
					IeNAS_Synchronisation_Indicator.FormatIE(ie.Optionalnas_Synchronisation_Indicator, formatData, context);
				formatData.EndIE();
			}
			
			string strValue_Re_EstablishmentTimer = string.Empty;

			strValue_Re_EstablishmentTimer = string.Format("{0}", Re_EstablishmentTimerTable.Lookup(ie.re_EstablishmentTimer));
			formatData.AddField("re-EstablishmentTimer", strValue_Re_EstablishmentTimer);
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r6 ie)
		{
			return "RAB_Info_r6";
		}
	}
}
