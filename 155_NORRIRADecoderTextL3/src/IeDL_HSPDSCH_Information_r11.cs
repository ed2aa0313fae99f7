using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE DL-HSPDSCH-Information-r11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_HSPDSCH_Information_r11
    {
        /// <summary>
        /// Format IE DL-HSPDSCH-Information-r11
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.Optionalhs_scch_Info)
            {
                formatData.BeginIE("hs-scch-Info", IeHS_SCCH_Info_r9.GetValueText(ie.Optionalhs_scch_Info));
                IeHS_SCCH_Info_r9.FormatIE(ie.Optionalhs_scch_Info, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.Optionalmeasurement_feedback_Info)
            {
                formatData.BeginIE("measurement-feedback-Info", IeMeasurement_Feedback_Info_r11.GetValueText(ie.Optionalmeasurement_feedback_Info));
                IeMeasurement_Feedback_Info_r11.FormatIE(ie.Optionalmeasurement_feedback_Info, formatData, context);
                formatData.EndIE();
            }

            string modeSpecificInfoText = string.Empty;
            if (ie._choice_2 == 0)
                modeSpecificInfoText = "tdd";
            else if (ie._choice_2 == 1)
                modeSpecificInfoText = "fdd";
            else 
                modeSpecificInfoText = "ERROR Unknown choice";

            formatData.AddField("modeSpecificInfo", modeSpecificInfoText);

            if (null != ie.Optionaltdd)
            {
                string tddText = string.Empty;
                if (ie.Optionaltdd._choice_4 == 0)
                    tddText = "tdd384";
                else if (ie.Optionaltdd._choice_4 == 1)
                    tddText = "tdd768";
                else if (ie.Optionaltdd._choice_4 == 2)
                    tddText = "tdd128";
                else 
                    tddText = "ERROR Unknown choice";

                formatData.AddField("tdd", tddText);

                if (null != ie.Optionaltdd.Optionaltdd384)
                {
                    if (null != ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration)
                    {
                        formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration));
                        IeDL_HSPDSCH_TS_Configuration.FormatIE(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (null != ie.Optionaltdd.Optionaltdd768)
                {
                    if (null != ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration)
                    {
                        formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration_VHCR.GetValueText(ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration));
                        IeDL_HSPDSCH_TS_Configuration_VHCR.FormatIE(ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (null != ie.Optionaltdd.Optionaltdd128)
                {
                    if (null != ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128)
                    {
                        formatData.BeginIE("hs-PDSCH-Midamble-Configuration-tdd128", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128));
                        IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128, formatData, context);
                        formatData.EndIE();
                    }

                    if (null != ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information)
                    {
                        formatData.BeginIE("dl-MultiCarrier-Information", IeDL_MultiCarrier_Information.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information));
                        IeDL_MultiCarrier_Information.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information, formatData, context);
                        formatData.EndIE();
                    }

                    if (null != ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator)
                    {
                        formatData.BeginIE("tS0-Indicator: true", SharedUtility.IeDummyIE.GetValueText(ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator));
                        SharedUtility.IeDummyIE.FormatIE(ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator, formatData, context);
                        formatData.EndIE();
                    }

                    if (null != ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow)
                    {
                        string valueText = string.Empty;
                        valueText = string.Format("{0}", OutofSyncWindowTable.Lookup(ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow.Value));
                        formatData.AddField("outofSyncWindow", valueText);
                    }
                }
            }

            if (null != ie.Optionalfdd)
            {

                if (null != ie.Optionalfdd.Optionaldl_64QAM_Configured)
                {
                    formatData.BeginIE("dl-64QAM-Configured: true", SharedUtility.IeDummyIE.GetValueText(ie.Optionalfdd.Optionaldl_64QAM_Configured));
                    SharedUtility.IeDummyIE.FormatIE(ie.Optionalfdd.Optionaldl_64QAM_Configured, formatData, context);
                    formatData.EndIE();
                }

                if (null != ie.Optionalfdd.Optionalhs_DSCH_TBSizeTable)
                {
                    string valueText = string.Empty;
                    valueText = string.Format("{0}", HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalfdd.Optionalhs_DSCH_TBSizeTable.Value));
                    formatData.AddField("hs-DSCH-TBSizeTable", valueText);
                }
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r11 ie)
        {
            return "DL_HSPDSCH_Information_r11";
        }

    }
}
