namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeOTD_MsrElementFirst
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("refFrameNumber", ie.refFrameNumber);
        formatData.AddField("referenceTimeSlot", ie.referenceTimeSlot);
        if (ie.OptionaltoaMeasurementsOfRef != null)
        {
            formatData.BeginIE("toaMeasurementsOfRef", IeTOA_MeasurementsOfRef.GetValueText(ie.OptionaltoaMeasurementsOfRef));
            IeTOA_MeasurementsOfRef.FormatIE(ie.OptionaltoaMeasurementsOfRef, formatData, context);
            formatData.EndIE();
        }
        formatData.AddField("stdResolution", ie.stdResolution);
        if (ie.OptionaltaCorrection_3 != null)
        {
            formatData.AddField("taCorrection", ie.OptionaltaCorrection_3.taCorrection);
        }
        if (ie.Optionalotd_FirstSetMsrs != null)
        {
            formatData.BeginIE("otd-FirstSetMsrs", IeSeqOfOTD_FirstSetMsrs.GetValueText(ie.Optionalotd_FirstSetMsrs));
            IeSeqOfOTD_FirstSetMsrs.FormatIE(ie.Optionalotd_FirstSetMsrs, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst ie)
    {
        return "OTD_MsrElementFirst";
    }
}
}
