namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSeqOfOTD_FirstSetMsrs
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs ie, FormatData formatData,
            TextDecoderContext context)
    {
        string lineValue = string.Empty;
        if (ie._tmp != null)
        {
            formatData.BeginArray("SeqOfOTD-FirstSetMsrs", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeOTD_MeasurementWithID lineItem in ie._tmp)
            {
                formatData.BeginArrayItem(lineValue);
                formatData.BeginIE(IeOTD_MeasurementWithID.GetName(lineItem), IeOTD_MeasurementWithID.GetValueText(lineItem));
                IeOTD_MeasurementWithID.FormatIE(lineItem, formatData, context);
                formatData.EndIE();
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs ie)
    {
        return "SeqOfOTD_FirstSetMsrs";
    }
}
}
