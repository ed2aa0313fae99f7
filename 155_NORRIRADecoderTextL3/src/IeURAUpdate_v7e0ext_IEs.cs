/*
 * Writes this URA update extension as text. Its single optional flag appears as one element only
 * when present, and that element is delegated to the shared dummy formatter.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeURAUpdate_v7e0ext_IEs
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_v7e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
        if(ie.OptionalsupportForTwoDRXSchemesInPCH != null)
        {
            // The value "true" is part of the element name, so presence alone is shown as true;
            // absence writes nothing rather than "false".
            formatData.BeginIE("supportForTwoDRXSchemesInPCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForTwoDRXSchemesInPCH));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForTwoDRXSchemesInPCH, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_v7e0ext_IEs ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_v7e0ext_IEs ie)
    {
        return "URAUpdate_v7e0ext_IEs";
    }
}
}
