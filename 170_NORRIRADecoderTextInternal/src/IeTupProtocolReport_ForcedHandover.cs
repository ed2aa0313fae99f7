using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_ForcedHandover
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedHandover ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Action",string.Format("{0}, {1}", ie.Action, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_EnableHandover_ActionTable.Lookup(ie.Action)));
        if (ie.OptionalChannelNumberEnable != null)
        {
            formatData.BeginIE(IeTupChannelNumber.GetName(ie.OptionalChannelNumberEnable), IeTupChannelNumber.GetValueText(ie.OptionalChannelNumberEnable));
            IeTupChannelNumber.FormatIE(ie.OptionalChannelNumberEnable, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedHandover ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedHandover ie)
    {
        return "Protocol Report-Forced Handover";
    }
}
}
