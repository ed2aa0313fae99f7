/*
 * Writes this system-information extension as text. Its only content is an optional FDD
 * multiple-frequency list, written as one nested element when present, so an absent list yields no
 * output.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSysInfoType11bis_va80ext_IEs
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_va80ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
        // When this is null the whole extension renders as nothing.
        if(ie.OptionalmultipleFrequencyInfoListFDD != null)
        {
            formatData.BeginIE("multipleFrequencyInfoListFDD", IeMultipleFrequencyInfoListFDD.GetValueText(ie.OptionalmultipleFrequencyInfoListFDD));
            IeMultipleFrequencyInfoListFDD.FormatIE(ie.OptionalmultipleFrequencyInfoListFDD, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_va80ext_IEs ie)
    {
        // The extension has no inline value; content comes only from FormatIE.
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_va80ext_IEs ie)
    {
        return "SysInfoType11bis_va80ext_IEs";
    }
}
}
