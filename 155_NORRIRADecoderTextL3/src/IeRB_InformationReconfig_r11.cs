#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_InformationReconfig_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    formatData.BeginIE("rb-Identity", NORRIRA.Decoder.Text.L3.IeRB_Identity.GetValueText(ie.rb_Identity));
    NORRIRA.Decoder.Text.L3.IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
    formatData.EndIE();

    if (ie.Optionalpdcp_Info != null)
    {
        formatData.BeginIE("pdcp-Info", NORRIRA.Decoder.Text.L3.IePDCP_InfoReconfig_r4.GetValueText(ie.Optionalpdcp_Info));
        NORRIRA.Decoder.Text.L3.IePDCP_InfoReconfig_r4.FormatIE(ie.Optionalpdcp_Info, formatData, context);
        formatData.EndIE();
    }

    if (ie.Optionalpdcp_SN_Info != null)
    {
        formatData.BeginIE("pdcp-SN-Info", NORRIRA.Decoder.Text.L3.IePDCP_SN_Info.GetValueText(ie.Optionalpdcp_SN_Info));
        NORRIRA.Decoder.Text.L3.IePDCP_SN_Info.FormatIE(ie.Optionalpdcp_SN_Info, formatData, context);
        formatData.EndIE();
    }

    if (ie.Optionalrlc_Info != null)
    {
        formatData.BeginIE("rlc-Info", NORRIRA.Decoder.Text.L3.IeRLC_Info_r11.GetValueText(ie.Optionalrlc_Info));
        NORRIRA.Decoder.Text.L3.IeRLC_Info_r11.FormatIE(ie.Optionalrlc_Info, formatData, context);
        formatData.EndIE();
    }

    if (ie.Optionalrb_MappingInfo != null)
    {
        formatData.BeginIE("rb-MappingInfo", NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r8.GetValueText(ie.Optionalrb_MappingInfo));
        NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r8.FormatIE(ie.Optionalrb_MappingInfo, formatData, context);
        formatData.EndIE();
    }

    if (ie.Optionalrb_StopContinue != null)
    {
        string rb_StopContinue_text = System.String.Empty;
        rb_StopContinue_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RB_StopContinueTable.Lookup(ie.Optionalrb_StopContinue.Value));
        formatData.AddField("rb-StopContinue", rb_StopContinue_text);
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r11 ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r11 ie)
        {
            return "RB_InformationReconfig_r11";
        }
    }
}
#pragma warning restore 1591
