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
public static class IeTupProtocolReport_CellBarred
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_CellBarred ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("IgnoreCellBarred", string.Format("{0}, {1}", ie.IgnoreCellBarred, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_LockArfcn_IgnoreCellBarredTable.Lookup(ie.IgnoreCellBarred)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_CellBarred ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_CellBarred ie)
    {
        return "Protocol Report-Cell Barred";
    }
}
}
