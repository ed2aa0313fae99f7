namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeExtensionContainer
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtensionContainer ie, FormatData formatData,
            TextDecoderContext context)
    {
        if (ie.OptionalprivateExtensionList != null)
        {
            formatData.BeginIE("privateExtensionList", IePrivateExtensionList.GetValueText(ie.OptionalprivateExtensionList));
            IePrivateExtensionList.FormatIE(ie.OptionalprivateExtensionList, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalpcs_Extensions != null)
        {
            formatData.BeginIE(IePCS_Extensions.GetName(ie.Optionalpcs_Extensions), IePCS_Extensions.GetValueText(ie.Optionalpcs_Extensions));
            IePCS_Extensions.FormatIE(ie.Optionalpcs_Extensions, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtensionContainer ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtensionContainer ie)
    {
        return "ExtensionContainer";
    }
}
}
