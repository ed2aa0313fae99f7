using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUEInformationRequest_v930_IEs
	{
		public static void FormatIE (
			this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v930_IEs ie,
			FormatData formatData,
			TextDecoderContext context
		)
		{
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeUEInformationRequest_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUEInformationRequest_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
		}

		public static string GetValueText (
			this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v930_IEs ie
		)
		{
			return string.Empty;
		}

		public static string GetName (
			this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v930_IEs ie
		)
		{
			return "UEInformationRequest-v930-IEs";
		}
	}
}
