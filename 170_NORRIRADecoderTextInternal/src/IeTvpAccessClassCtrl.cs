using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTvpAccessClassCtrl
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTvpAccessClassCtrl ie, FormatData formatData, TextDecoderContext context)
    {
        string mode = string.Empty;
        if (ie.mode == 0)
        {
            mode = "1_ALLOW_USE_OF_ACCESS_CLASS_RESERVED_FOR_SERVICES";
        }
        else
        {
            mode = "0_DENY_USE_OF_ACCESS_CLASS_RESERVED_FOR_SERVICES";
        }
        formatData.AddField("mode",mode);
        formatData.AddField("accessClass0_7",ie.accessClass0_7);
        formatData.AddField("accessClass8_15",ie.accessClass8_15);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTvpAccessClassCtrl ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTvpAccessClassCtrl ie)
    {
        return "E-UTRAN Access Class Control";
    }
}
}
