using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_KPI_StartReport
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_KPI_StartReport ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("type", ie.type);
        formatData.AddField("gprsAvailability", ie.gprsAvailability);
        formatData.AddField("LocationLen", ie.LocationLen);
        formatData.BeginIE(IeAsciiString_8bit.GetName(ie.LocationCategory), IeAsciiString_8bit.GetValueText(ie.LocationCategory));
        IeAsciiString_8bit.FormatIE(ie.LocationCategory,formatData,context);
        formatData.EndIE();
        if (ie.OptionalKPI_MMS != null)
        {
            formatData.AddField("TargetLen", ie.OptionalKPI_MMS.TargetLen);
            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.OptionalKPI_MMS.TargetMS), IeAsciiString_8bit.GetValueText(ie.OptionalKPI_MMS.TargetMS));
            IeAsciiString_8bit.FormatIE(ie.OptionalKPI_MMS.TargetMS, formatData, context);
            formatData.EndIE();
            formatData.AddField("MsgIdLen", ie.OptionalKPI_MMS.MsgIdLen);
            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.OptionalKPI_MMS.MsgId), IeAsciiString_8bit.GetValueText(ie.OptionalKPI_MMS.MsgId));
            IeAsciiString_8bit.FormatIE(ie.OptionalKPI_MMS.MsgId, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_KPI_StartReport ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_KPI_StartReport ie)
    {
        return "Protocol Report-KPI Start Report";
    }
}
}
