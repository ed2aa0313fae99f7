#region Using Directives
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBSFNFrequency
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency ie,
		                            NORRIRA.Decoder.Framework.Text.FormatData formatData,
		                            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo));
			IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
			formatData.EndIE();
			if (ie.OptionalcellParametersID != null)
			{
				formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.OptionalcellParametersID));
				IeCellParametersID.FormatIE(ie.OptionalcellParametersID, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency ie)
		{
			return "MBSFNFrequency";
		}
	}
}
