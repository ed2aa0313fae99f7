using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_ForcedBand
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedBand ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Band", string.Format("{0}, {1}", ie.Band, NORRIRA.Decoder.Text.Internal.Tables.TupSystemNameTable.Lookup(ie.Band)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedBand ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedBand ie)
    {
        return "Protocol Report-Forced Band";
    }
}
}
