using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class IeUEInformationResponse_v930_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v930_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			///<ContextVars>
			///</ContextVars>
			/// if (lateNonCriticalExtension_present) 
			if (ie.OptionallateNonCriticalExtension != null)
			{
				/// lateNonCriticalExtension 
				{
					formatData.BeginIE("lateNonCriticalExtension", IeUEInformationResponse_v9e0_IEsContainer.GetValueText(ie.OptionallateNonCriticalExtension));
					IeUEInformationResponse_v9e0_IEsContainer.FormatIE(ie.OptionallateNonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (nonCriticalExtension_present) 
			if (ie.OptionalnonCriticalExtension != null)
			{
				/// nonCriticalExtension 
				{
					formatData.BeginIE("nonCriticalExtension", IeUEInformationResponse_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
					IeUEInformationResponse_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
			}
			return;
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v930_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_v930_IEs ie)
		{
			return "UEInformationResponse_v930_IEs";
		}
	}
}
