using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_PreventCellList
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_PreventCellList ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("EnableList", string.Format("{0}, {1}", ie.EnableList, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_ServingCellList_EnableTable.Lookup(ie.EnableList)));
        if (ie.OptionalListEnable != null)
        {
            IeTupProtocolReport_ChannelNumberList.FormatIE(ie.OptionalListEnable, formatData, context);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_PreventCellList ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_PreventCellList ie)
    {
        return "Protocol Report-Prevent Cell List";
    }
}
}
