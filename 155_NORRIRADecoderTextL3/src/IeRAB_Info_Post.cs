using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRAB_Info_Post
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRAB_Info_Post ie, FormatData formatData, TextDecoderContext context)
		{
	// INTEGER
	formatData.BeginIE("rab-Identity", ie.rab_Identity.GetValueText());
	ie.rab_Identity.FormatIE(formatData, context);
	formatData.EndIE();
	// ENUMERATED
					System.String cn_DomainIdentityName;
cn_DomainIdentityName = String.Empty;
cn_DomainIdentityName = String.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
formatData.AddField("cn-DomainIdentity", cn_DomainIdentityName);
if(ie.Optionalnas_Synchronisation_Indicator!=null)
{
	// OCTET STRING
	formatData.BeginIE("nas-Synchronisation-Indicator", ie.Optionalnas_Synchronisation_Indicator.GetValueText());
	ie.Optionalnas_Synchronisation_Indicator.FormatIE(formatData, context);
	formatData.EndIE();
}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRAB_Info_Post ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRAB_Info_Post ie)
		{
			return "RAB_Info_Post";
		}
	}
}
