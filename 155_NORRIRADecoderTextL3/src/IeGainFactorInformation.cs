#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGainFactorInformation
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGainFactorInformation ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        string text = string.Empty;
        if (ie._choice_2 == 0)
        {
            text = "signalledGainFactors";
        }
        else if (ie._choice_2 == 1)
        {
            text = "computedGainFactors";
        }
        else
        {
            text = "ERROR Unknown choice";
        }
        formatData.AddField("GainFactorInformation", text);
        if (ie.OptionalsignalledGainFactors != null)
        {
            formatData.BeginIE("signalledGainFactors", IeSignalledGainFactors.GetValueText(ie.OptionalsignalledGainFactors));
            IeSignalledGainFactors.FormatIE(ie.OptionalsignalledGainFactors, formatData, context);
            formatData.EndIE();
        }
        if (ie.OptionalcomputedGainFactors != null)
        {
            formatData.BeginIE("computedGainFactors", IeReferenceTFC_ID.GetValueText(ie.OptionalcomputedGainFactors));
            IeReferenceTFC_ID.FormatIE(ie.OptionalcomputedGainFactors, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGainFactorInformation ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGainFactorInformation ie)
    {
         return "GainFactorInformation";
    }
} // class IeGainFactorInformation
} // namespace NORRIRA.Decoder.Text.L3
