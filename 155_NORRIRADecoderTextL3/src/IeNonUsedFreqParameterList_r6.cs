using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNonUsedFreqParameterList_r6
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r6 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{



            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NonUsedFreqParameterList-r6", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
				//NonUsedFreqParameter_r6
				IeNonUsedFreqParameter_r6.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r6 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r6 ie)
		{
			return "NonUsedFreqParameterList_r6";
		}
	} // class
} // namespace
