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
public static class IeTupProtocolReport_ForcedMultibandReporting
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedMultibandReporting ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("ForcedReporting", string.Format("{0}, {1}", ie.ForcedReporting, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_ForcedMultibandReportingTable.Lookup(ie.ForcedReporting)));
        if (ie.OptionalNumberOfChannelsForced != null)
        {
            formatData.AddField("Number of Channels Forced", string.Format("{0}", ie.OptionalNumberOfChannelsForced));
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedMultibandReporting ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedMultibandReporting ie)
    {
        return "Protocol Report-Forced Multiband Reporting";
    }
}
}
