#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_Info
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info ie, FormatData formatData, TextDecoderContext context)
        {

            string description = String.Empty;
            if (ie._choice_2 == 0)
            {
                description = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                description = "tdd";
            }
            else
            {
                description = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", description);
            string theString = string.Empty;


            if (ie.Optionalfdd != null)
            {
                theString = string.Empty;
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes tItIt in ie.Optionalfdd._sequence_1)
                    {
                        theString = String.Format("{0}", tItIt.HS_SCCH_Codes);
                        formatData.BeginArrayItem(theString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (ie.Optionalfdd.Optionaldl_ScramblingCode != null)
                {
                    formatData.BeginIE("dl-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.Optionaldl_ScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.Optionaldl_ScramblingCode, formatData, context);
                    formatData.EndIE();
                }
            }
            {
                {

                    if (ie.Optionaltdd != null)
                    {

                        theString = string.Empty;
                        if (ie.Optionaltdd._choice_4 == 0)
                        {
                            theString = "tdd384";
                        }
                        else if (ie.Optionaltdd._choice_4 == 1)
                        {
                            theString = "tdd128";
                        }
                        else
                        {
                            theString = "ERROR Unknown choice";
                        }

                        formatData.AddField("tdd", theString);
                        if (ie.Optionaltdd.Optionaltdd384 != null)
                        {
                            formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd384.nack_ack_power_offset);

                            formatData.BeginIE("hs-SICH-PowerControl-Info", IeHS_SICH_Power_Control_Info_TDD384.GetValueText(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info));
                            IeHS_SICH_Power_Control_Info_TDD384.FormatIE(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info, formatData, context);
                            formatData.EndIE();

                            theString = string.Empty;
                            if (ie.Optionaltdd.Optionaltdd384._sequence_2 != null)
                            {
                                formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                                foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384 tItIt in ie.Optionaltdd.Optionaltdd384._sequence_2)
                                {
                                    formatData.BeginArrayItem(theString);
                                    IeHS_SCCH_TDD384.FormatIE(tItIt, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        if (ie.Optionaltdd.Optionaltdd128 != null)
                        {
                            string theString10 = string.Empty;
                            if (ie.Optionaltdd.Optionaltdd128._sequence_3 != null)
                            {
                                formatData.BeginArray("tdd128", string.Empty);
                                foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128 tItIt in ie.Optionaltdd.Optionaltdd128._sequence_3)
                                {
                                    formatData.BeginArrayItem(theString10);
                                    IeHS_SCCH_TDD128.FormatIE(tItIt, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }

                    }
                }
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info ie)
        {
            return "HS_SCCH_Info";
        }
    }

}
