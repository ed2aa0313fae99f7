/*
 * Turns a decoded ciphering mode info element into nested text output. The ciphering mode command
 * is always emitted. The DPCH activation time and the downlink ciphering activation-time list
 * follow only when they are present. Each child goes through the same BeginIE, child FormatIE,
 * EndIE bracket, and the header text comes from the child's own GetValueText.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCipheringModeInfo_r7
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo_r7 ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.BeginIE("cipheringModeCommand", IeCipheringModeCommand_r7.GetValueText(ie.cipheringModeCommand));
        IeCipheringModeCommand_r7.FormatIE(ie.cipheringModeCommand, formatData, context);
        formatData.EndIE();

        // A null optional member is skipped entirely, so absent fields leave no empty header in
        // the output.
        if(ie.OptionalactivationTimeForDPCH != null)
        {
            formatData.BeginIE("activationTimeForDPCH", IeActivationTime.GetValueText(ie.OptionalactivationTimeForDPCH));
            IeActivationTime.FormatIE(ie.OptionalactivationTimeForDPCH, formatData, context);
            formatData.EndIE();
        }

        if(ie.Optionalrb_DL_CiphActivationTimeInfo != null)
        {
            formatData.BeginIE("rb-DL-CiphActivationTimeInfo", IeRB_ActivationTimeInfoList.GetValueText(ie.Optionalrb_DL_CiphActivationTimeInfo));
            IeRB_ActivationTimeInfoList.FormatIE(ie.Optionalrb_DL_CiphActivationTimeInfo, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo_r7 ie)
    {
        // The element has no one-line value of its own, so a caller's BeginIE header for it shows
        // no inline text and all detail comes from FormatIE.
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo_r7 ie)
    {
        return "CipheringModeInfo_r7";
    }
}
}
