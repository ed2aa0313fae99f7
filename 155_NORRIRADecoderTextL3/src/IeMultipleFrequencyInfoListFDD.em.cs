using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeMultipleFrequencyInfoListFDD
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyInfoListFDD ie, FormatData formatData, TextDecoderContext context)
    {

        string _decodeTextValue = string.Empty;

        if (ie._sequence_1 != null) {
            formatData.BeginArray("MultipleFrequencyInfoListFDD", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyBandInfo _arrayItem in ie._sequence_1) {
                formatData.BeginArrayItem(_decodeTextValue);

                //----------------------------
                // Encoding _arrayItem
                //----------------------------
                IeMultipleFrequencyBandInfo.FormatIE(_arrayItem, formatData, context);

                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyInfoListFDD ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleFrequencyInfoListFDD ie)
    {
        return "MultipleFrequencyInfoListFDD";
    }
}
}
