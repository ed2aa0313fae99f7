namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtGANSS_SchedulingInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SchedulingInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("extensionGANSS-SIBType", IeSIB_TypeExtGANSS.GetValueText(ie.extensionGANSS_SIBType));
            IeSIB_TypeExtGANSS.FormatIE(ie.extensionGANSS_SIBType, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("schedulingInfo", IeSchedulingInformation.GetValueText(ie.schedulingInfo));
            IeSchedulingInformation.FormatIE(ie.schedulingInfo, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("valueTagInfo", IeValueTagInfo.GetValueText(ie.valueTagInfo));
            IeValueTagInfo.FormatIE(ie.valueTagInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SchedulingInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtGANSS_SchedulingInfo ie)
        {
            return "ExtGANSS_SchedulingInfo";
        }
    }
}
