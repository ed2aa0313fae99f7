using System;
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
public static class IeTupProtocolReport_EnableHandover
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_EnableHandover ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Action", string.Format("{0}, {1}", ie.Action, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_EnableHandover_ActionTable.Lookup(ie.Action)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_EnableHandover ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_EnableHandover ie)
    {
        return "Protocol Report-Enable Handover";
    }
}
}
