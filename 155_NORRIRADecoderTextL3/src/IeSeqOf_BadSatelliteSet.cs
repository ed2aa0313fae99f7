namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSeqOf_BadSatelliteSet
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOf_BadSatelliteSet ie, FormatData formatData,
            TextDecoderContext context)
    {
        string lineValue = string.Empty;
        if (ie._tmp != null)
        {
            formatData.BeginArray("SeqOf-BadSatelliteSet", string.Empty);
            foreach (byte lineItem in ie._tmp)
            {
                lineValue = string.Format("{0}", lineItem);
                formatData.BeginArrayItem(lineValue);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOf_BadSatelliteSet ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOf_BadSatelliteSet ie)
    {
        return "SeqOf_BadSatelliteSet";
    }
}
}
