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
	public static class IeIRAT_ParametersUTRA_TDD128
	{
		public static void FormatIE (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD128 ie,
			FormatData formatData,
			TextDecoderContext context
		)
		{
            formatData.BeginIE("supportedBandListUTRA-TDD128", IeSupportedBandListUTRA_TDD128.GetValueText(ie.supportedBandListUTRA_TDD128));
            IeSupportedBandListUTRA_TDD128.FormatIE(ie.supportedBandListUTRA_TDD128, formatData, context);
            formatData.EndIE();
		}

		public static string GetValueText (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD128 ie
		)
		{
			return string.Empty;
		}

		public static string GetName (
			this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD128 ie
		)
		{
			return "IRAT-ParametersUTRA-TDD128";
		}
	}
}
