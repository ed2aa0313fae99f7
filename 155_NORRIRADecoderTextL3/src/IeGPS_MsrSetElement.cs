namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGPS_MsrSetElement
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrSetElement ie, FormatData formatData,
            TextDecoderContext context)
    {
        if (ie.OptionalrefFrame_1 != null)
        {
            formatData.AddField("refFrame", ie.OptionalrefFrame_1.refFrame);
        }
        formatData.AddField("gpsTOW", ie.gpsTOW);
        formatData.BeginIE("gps-msrList", IeSeqOfGPS_MsrElement.GetValueText(ie.gps_msrList));
        IeSeqOfGPS_MsrElement.FormatIE(ie.gps_msrList, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrSetElement ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrSetElement ie)
    {
        return "GPS_MsrSetElement";
    }
}
}
