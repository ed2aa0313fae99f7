namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonSchedulePhysicalInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeNonSchedulePhysicalInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("numEucch", (ie.NumEucch));
            formatData.AddField("Freq", (ie.Freq));
            formatData.AddField("timeslotResourceRelatedInfo", (ie.TimeslotResourceRelatedInfo));
            formatData.AddField("codeResourceInfo", (ie.CodeResourceInfo));
            formatData.AddField("sfnNum", (ie.SfnNum));
            formatData.AddField("repetitionPeriod", (ie.RepetitionPeriod));
            formatData.AddField("repetitionLength", (ie.RepetitionLength));
            formatData.AddField("frameOffset", (ie.FrameOffset));
            // hichRxDriverInfo (complex)
            {
                formatData.BeginIE(IeDriverInfo.GetName(ie.HichRxDriverInfo), IeDriverInfo.GetValueText(ie.HichRxDriverInfo));
                IeDriverInfo.FormatIE(ie.HichRxDriverInfo, formatData, context);
                formatData.EndIE();
            }
            // hichJdInfo (complex)
            {
                formatData.BeginIE(IeJdInfo.GetName(ie.HichJdInfo), IeJdInfo.GetValueText(ie.HichJdInfo));
                IeJdInfo.FormatIE(ie.HichJdInfo, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("signatureSequenceGroupIndex", (ie.SignatureSequenceGroupIndex));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeNonSchedulePhysicalInfo ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeNonSchedulePhysicalInfo ie)
        {
            // Returns the standardized name of the IE.
            return "IE_NON_SCHEDULE_PHYSICAL_INFO";
        }
    }
}
