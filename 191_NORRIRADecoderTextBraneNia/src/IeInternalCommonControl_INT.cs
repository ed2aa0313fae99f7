namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalCommonControl_INT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_INT ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalresult != null)
            {
                formatData.BeginIE(IeCCResultCodeIE.GetName(ie.Optionalresult), IeCCResultCodeIE.GetValueText(ie.Optionalresult));
                IeCCResultCodeIE.FormatIE(ie.Optionalresult, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldefSetting != null)
            {
                formatData.BeginIE(IeCCDefaultSetting.GetName(ie.OptionaldefSetting), IeCCDefaultSetting.GetValueText(ie.OptionaldefSetting));
                IeCCDefaultSetting.FormatIE(ie.OptionaldefSetting, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcallBacks != null)
            {
                formatData.BeginIE(IeInternalCommonControl_IE.GetName(ie.OptionalcallBacks), IeInternalCommonControl_IE.GetValueText(ie.OptionalcallBacks));
                IeInternalCommonControl_IE.FormatIE(ie.OptionalcallBacks, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_INT ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_INT ie)
        {
            return "InternalCommonControl_INT";
        }
    }
}
