namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationType ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallocationEstimateType != null)
            {
                formatData.BeginIE(IeLocationEstimateType.GetName(ie.OptionallocationEstimateType), IeLocationEstimateType.GetValueText(ie.OptionallocationEstimateType));
                IeLocationEstimateType.FormatIE(ie.OptionallocationEstimateType, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldeferredLocationEventType != null)
            {
                formatData.BeginIE(IeDeferredLocationEventType.GetName(ie.OptionaldeferredLocationEventType), IeDeferredLocationEventType.GetValueText(ie.OptionaldeferredLocationEventType));
                IeDeferredLocationEventType.FormatIE(ie.OptionaldeferredLocationEventType, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationType ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLocationType ie)
        {
			return "Location Type";
        }
    }
}
