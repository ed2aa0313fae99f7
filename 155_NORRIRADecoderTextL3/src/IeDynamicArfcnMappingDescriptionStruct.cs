using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicArfcnMappingDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMappingDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDM != null)
            {
                formatData.AddField(@"DM_CHANGE_MARK", ie.OptionalDM.DM_CHANGE_MARK);
            }
            string arrayItemTitle = string.Empty;
            if (ie.DynamicArfcnMappingList != null)
            {
                formatData.BeginArray("Dynamic ARFCN Mapping List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping_11_2_24 item in ie.DynamicArfcnMappingList)
                {
                    formatData.BeginArrayItem(arrayItemTitle);
                    formatData.BeginIE(IeDynamicArfcnMapping_11_2_24.GetName(item), IeDynamicArfcnMapping_11_2_24.GetValueText(item));
                    IeDynamicArfcnMapping_11_2_24.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMappingDescriptionStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMappingDescriptionStruct ie)
        {
            return "Dynamic ARFCN Mapping Description Struct";
        }
    }
}
