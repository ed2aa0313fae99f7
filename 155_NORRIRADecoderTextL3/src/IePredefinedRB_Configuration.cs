#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePredefinedRB_Configuration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedRB_Configuration ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string re_EstablishmentTimer_text = System.String.Empty;

    re_EstablishmentTimer_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.Re_EstablishmentTimerTable.Lookup(ie.re_EstablishmentTimer));
    formatData.AddField("re-EstablishmentTimer", re_EstablishmentTimer_text);

    formatData.BeginIE("srb-InformationList", NORRIRA.Decoder.Text.L3.IeSRB_InformationSetupList.GetValueText(ie.srb_InformationList));
    NORRIRA.Decoder.Text.L3.IeSRB_InformationSetupList.FormatIE(ie.srb_InformationList, formatData, context);
    formatData.EndIE();

    formatData.BeginIE("rb-InformationList", NORRIRA.Decoder.Text.L3.IeRB_InformationSetupList.GetValueText(ie.rb_InformationList));
    NORRIRA.Decoder.Text.L3.IeRB_InformationSetupList.FormatIE(ie.rb_InformationList, formatData, context);
    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedRB_Configuration ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedRB_Configuration ie)
        {
            return "PredefinedRB_Configuration";
        }
    }
}
#pragma warning restore 1591
