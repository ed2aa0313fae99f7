namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeRel98_Ext_ExpOTD
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRel98_Ext_ExpOTD ie, FormatData formatData,
            TextDecoderContext context)
    {
        if (ie.OptionalmsrAssistData_R98_ExpOTD != null)
        {
            formatData.BeginIE("msrAssistData-R98-ExpOTD", IeMsrAssistData_R98_ExpOTD.GetValueText(ie.OptionalmsrAssistData_R98_ExpOTD));
            IeMsrAssistData_R98_ExpOTD.FormatIE(ie.OptionalmsrAssistData_R98_ExpOTD, formatData, context);
            formatData.EndIE();
        }
        if (ie.OptionalsystemInfoAssistData_R98_ExpOTD != null)
        {
            formatData.BeginIE("systemInfoAssistData-R98-ExpOTD", IeSystemInfoAssistData_R98_ExpOTD.GetValueText(ie.OptionalsystemInfoAssistData_R98_ExpOTD));
            IeSystemInfoAssistData_R98_ExpOTD.FormatIE(ie.OptionalsystemInfoAssistData_R98_ExpOTD, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRel98_Ext_ExpOTD ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRel98_Ext_ExpOTD ie)
    {
        return "Rel98_Ext_ExpOTD";
    }
}
}
