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
    public static class IePSI3_R4_Ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_R4_Ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalccnSupportDescription != null)
            {
                formatData.BeginIE(IeCCO_CcnSupportDescriptionStruct.GetName(ie.OptionalccnSupportDescription), IeCCO_CcnSupportDescriptionStruct.GetValueText(ie.OptionalccnSupportDescription));
                IeCCO_CcnSupportDescriptionStruct.FormatIE(ie.OptionalccnSupportDescription, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_R4_Ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_R4_Ext ie)
        {
            return "PSI3_R4_Ext";
        }
    }
}
