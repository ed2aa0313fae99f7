namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeAsn1OpenTypeExt
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.BeginIE("extCount", IeAsn1NonNegWholeNumber.GetValueText(ie.extCount));
        IeAsn1NonNegWholeNumber.FormatIE(ie.extCount, formatData, context);
        formatData.EndIE();
        string lineValue = string.Empty;
        if (ie._tmp != null)
        {
            formatData.BeginArray("_tmp", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt_Element lineItem in ie._tmp)
            {
                formatData.BeginArrayItem(lineValue);
                IeAsn1OpenTypeExt_Element.FormatIE(lineItem, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenTypeExt ie)
    {
        return "extension";
    }
}
}
