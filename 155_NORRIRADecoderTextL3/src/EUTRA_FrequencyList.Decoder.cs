#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList ie, FormatData formatData, TextDecoderContext context)
        {
            // Format the IE instance ie and add any interesting contents to the formatData object.
            formatData.BeginIE("eutraFrequencyRemoval", IeEUTRA_FrequencyRemoval.GetValueText(ie.eutraFrequencyRemoval)); IeEUTRA_FrequencyRemoval.FormatIE(ie.eutraFrequencyRemoval, formatData, context); formatData.EndIE(); 
			if(ie.OptionaleutraNewFrequencies != null)
			{
				formatData.BeginIE("eutraNewFrequencies", IeEUTRA_FrequencyInfoList.GetValueText(ie.OptionaleutraNewFrequencies)); IeEUTRA_FrequencyInfoList.FormatIE(ie.OptionaleutraNewFrequencies, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList ie)
        {
            return "EUTRA_FrequencyList";
        }
    }
        
}
