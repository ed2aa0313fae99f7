using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class IeMobilityFromEUTRACommand_v8a0_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			///<ContextVars>
			///</ContextVars>
			/// if (lateNonCriticalExtension_present) 
			if (ie.OptionallateNonCriticalExtension != null)
			{
				/// lateNonCriticalExtension 
				{
					formatData.BeginIE("lateNonCriticalExtension", ie.OptionallateNonCriticalExtension.lateNonCriticalExtension.GetValueText());
					ie.OptionallateNonCriticalExtension.lateNonCriticalExtension.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			/// if (nonCriticalExtension_present) 
			if (ie.OptionalnonCriticalExtension != null)
			{
				/// nonCriticalExtension 
				{
					formatData.BeginIE("nonCriticalExtension", IeMobilityFromEUTRACommand_v8d0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
					IeMobilityFromEUTRACommand_v8d0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
			}
			return;
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8a0_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v8a0_IEs ie)
		{
			return "MobilityFromEUTRACommand_v8a0_IEs";
		}
	}
}
