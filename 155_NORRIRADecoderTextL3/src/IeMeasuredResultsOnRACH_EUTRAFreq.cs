using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsOnRACH_EUTRAFreq
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_EUTRAFreq ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("eutraFrequencyIndication-SIB19", ie.eutraFrequencyIndication_SIB19);
            StringBuilder stringBuilder_eutraFrequencyIndicator = new StringBuilder();
    		if (ie._BitStringArray_eutraFrequencyIndicator != null)
    		{
    			foreach (Byte bitStringValue in ie._BitStringArray_eutraFrequencyIndicator)
    			{
    				stringBuilder_eutraFrequencyIndicator.Append(string.Format("{0}", bitStringValue));
    			}
    		}
    		System.String bitStringStr_eutraFrequencyIndicator = stringBuilder_eutraFrequencyIndicator.ToString();
    		System.String outputField = String.Empty;
    		if (ie._BitStringArray_eutraFrequencyIndicator != null)
    		{
    			formatData.BeginArray("eutraFrequencyIndicator", bitStringStr_eutraFrequencyIndicator);
    			foreach (Byte bitStringValue in ie._BitStringArray_eutraFrequencyIndicator)
    			{
    				outputField = string.Format("{0}", bitStringValue);
    				formatData.BeginArrayItem(outputField);
    				formatData.EndArrayItem();
    			}
    			formatData.EndArray();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_EUTRAFreq ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_EUTRAFreq ie)
        {
            return "MeasuredResultsOnRACH_EUTRAFreq";
        }
    }
}
