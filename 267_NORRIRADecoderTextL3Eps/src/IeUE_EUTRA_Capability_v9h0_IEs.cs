using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_EUTRA_Capability_v9h0_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9h0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if (ie.OptionalinterRAT_ParametersUTRA_v9h0 != null)
				{
					formatData.BeginIE("interRAT-ParametersUTRA-v9h0", IeIRAT_ParametersUTRA_v9h0.GetValueText(ie.OptionalinterRAT_ParametersUTRA_v9h0));
					IeIRAT_ParametersUTRA_v9h0.FormatIE(ie.OptionalinterRAT_ParametersUTRA_v9h0, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionallateNonCriticalExtension != null)
				{
					formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalnonCriticalExtension != null)
				{
					formatData.BeginIE("nonCriticalExtension", IeUE_EUTRA_Capability_v10c0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
					IeUE_EUTRA_Capability_v10c0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9h0_IEs ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9h0_IEs ie)
		{
			{
				return "IeUE_EUTRA_Capability_v9h0_IEs";
			};
		}
	}
}
