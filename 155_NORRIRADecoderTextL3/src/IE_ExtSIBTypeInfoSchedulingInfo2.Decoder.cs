using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtSIBTypeInfoSchedulingInfo2
    {
        public static void FormatIE(this Messages.L3.IeExtSIBTypeInfoSchedulingInfo2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("extensionSIB-Type2", IeSIB_TypeExt2.GetValueText(ie.extensionSIB_Type2));
            ie.extensionSIB_Type2.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("schedulingInfo", IeSchedulingInformation.GetValueText(ie.schedulingInfo));
            ie.schedulingInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("valueTagInfo", IeValueTagInfo.GetValueText(ie.valueTagInfo));
            ie.valueTagInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this Messages.L3.IeExtSIBTypeInfoSchedulingInfo2 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeExtSIBTypeInfoSchedulingInfo2 ie)
        {
            return "ExtSIBTypeInfoSchedulingInfo2";
        }
    }
}
