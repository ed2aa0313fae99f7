using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_SetCI
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetCI ie, FormatData formatData, TextDecoderContext context)
    {
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetCI ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetCI ie)
    {
        return "Protocol Report-Set CI";
    }
}
}
