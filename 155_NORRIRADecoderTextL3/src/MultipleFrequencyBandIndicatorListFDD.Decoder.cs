#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleFrequencyBandIndicatorListFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandIndicatorListFDD ie, FormatData formatData, TextDecoderContext context)
        {
			// Format a SEQUENCE OF
			String _sequence_1_elementName = System.String.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("MultipleFrequencyBandIndicatorListFDD", String.Empty);
				foreach(var _sequence_1_element in ie._sequence_1)
				{
					formatData.BeginArrayItem(_sequence_1_elementName); IeFrequencyBandsIndicatorFDD.FormatIE(_sequence_1_element, formatData, context); formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandIndicatorListFDD ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandIndicatorListFDD ie)
        {
            return "MultipleFrequencyBandIndicatorListFDD";
        }
    }
        
}
