using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandCombinationParameters_v1130
    {
        public static void FormatIE(this Messages.L3Eps.IeBandCombinationParameters_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultipleTimingAdvance_r11 != null)
            {
                formatData.BeginIE("multipleTimingAdvance-r11", IeDummyIE.GetValueText(ie.OptionalmultipleTimingAdvance_r11));
                IeDummyIE.FormatIE(ie.OptionalmultipleTimingAdvance_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsimultaneousRx_Tx_r11 != null)
            {
                formatData.BeginIE("simultaneousRx-Tx-r11", IeDummyIE.GetValueText(ie.OptionalsimultaneousRx_Tx_r11));
                IeDummyIE.FormatIE(ie.OptionalsimultaneousRx_Tx_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalbandParameterList_r11 != null)
            {
                string arrayItemDescription = string.Empty;
                if (ie.OptionalbandParameterList_r11._sequence_1 != null)
                {
                    formatData.BeginArray("bandParameterList-r11", string.Empty);
                    foreach (Messages.L3Eps.IeBandParameters_v1130 item in ie.OptionalbandParameterList_r11._sequence_1)
                    {
                        formatData.BeginArrayItem(arrayItemDescription);
                        IeBandParameters_v1130.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeBandCombinationParameters_v1130 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeBandCombinationParameters_v1130 ie)
        {
            return "BandCombinationParameters-v1130";
        }
    }
}
