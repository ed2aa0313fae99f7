namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeIonosphericModel
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIonosphericModel ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("alfa0", ie.alfa0);
        formatData.AddField("alfa1", ie.alfa1);
        formatData.AddField("alfa2", ie.alfa2);
        formatData.AddField("alfa3", ie.alfa3);
        formatData.AddField("beta0", ie.beta0);
        formatData.AddField("beta1", ie.beta1);
        formatData.AddField("beta2", ie.beta2);
        formatData.AddField("beta3", ie.beta3);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIonosphericModel ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIonosphericModel ie)
    {
        return "IonosphericModel";
    }
}
}
