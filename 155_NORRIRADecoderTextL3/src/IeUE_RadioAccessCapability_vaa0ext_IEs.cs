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
	public static class IeUE_RadioAccessCapability_vaa0ext_IEs
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vaa0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
if(ie.OptionalsupportOfUMRLCre_establish_via_reconfig!=null)
{
	// NULL
	formatData.BeginIE("supportOfUMRLCre-establish-via-reconfig: true", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfUMRLCre_establish_via_reconfig));
	global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfUMRLCre_establish_via_reconfig, formatData, context);
	formatData.EndIE();
}
if(ie.Optionalrf_capability!=null)
{
	// SEQUENCE
	formatData.BeginIE("rf-capability", ie.Optionalrf_capability.GetValueText());
	ie.Optionalrf_capability.FormatIE(formatData, context);
	formatData.EndIE();
}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vaa0ext_IEs ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vaa0ext_IEs ie)
		{
			return "UE_RadioAccessCapability_vaa0ext_IEs";
		}
	}
}
