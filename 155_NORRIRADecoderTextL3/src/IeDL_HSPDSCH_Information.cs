#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_HSPDSCH_Information
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    if (ie.Optionalhs_scch_Info != null)
    {
        formatData.BeginIE("hs-scch-Info", NORRIRA.Decoder.Text.L3.IeHS_SCCH_Info.GetValueText(ie.Optionalhs_scch_Info));
        NORRIRA.Decoder.Text.L3.IeHS_SCCH_Info.FormatIE(ie.Optionalhs_scch_Info, formatData, context);
        formatData.EndIE();
    }

    if (ie.Optionalmeasurement_feedback_Info != null)
    {
        formatData.BeginIE("measurement-feedback-Info", NORRIRA.Decoder.Text.L3.IeMeasurement_Feedback_Info.GetValueText(ie.Optionalmeasurement_feedback_Info));
        NORRIRA.Decoder.Text.L3.IeMeasurement_Feedback_Info.FormatIE(ie.Optionalmeasurement_feedback_Info, formatData, context);
        formatData.EndIE();
    }

    string modeSpecificInfo_text = System.String.Empty;
    if (ie._choice_2 == 0)
    {
        modeSpecificInfo_text = "tdd";
    }
    else if (ie._choice_2 == 1)
    {
        modeSpecificInfo_text = "fdd";
    }
    else
    {
        modeSpecificInfo_text = "ERROR Unknown choice";
    }

    formatData.AddField("modeSpecificInfo", modeSpecificInfo_text);

    if (ie.Optionaltdd != null)
    {
        string tdd_text = System.String.Empty;
        if (ie.Optionaltdd._choice_4 == 0)
        {
            tdd_text = "tdd384";
        }
        else if (ie.Optionaltdd._choice_4 == 1)
        {
            tdd_text = "tdd128";
        }
        else
        {
            tdd_text = "ERROR Unknown choice";
        }

        formatData.AddField("tdd", tdd_text);

        if ((ie.Optionaltdd.Optionaltdd384 != null) && (ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration != null))
        {
            formatData.BeginIE("dl-HSPDSCH-TS-Configuration", NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_TS_Configuration.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration));
            NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_TS_Configuration.FormatIE(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration, formatData, context);
            formatData.EndIE();
        }

        if ((ie.Optionaltdd.Optionaltdd128 != null) && (ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128 != null))
        {
            formatData.BeginIE("hs-PDSCH-Midamble-Configuration-tdd128", NORRIRA.Decoder.Text.L3.IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128));
            NORRIRA.Decoder.Text.L3.IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128, formatData, context);
            formatData.EndIE();
        }
    }

    if (ie.Optionalfdd != null)
    {
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information ie)
        {
            return "DL_HSPDSCH_Information";
        }
    }
}
#pragma warning restore 1591
