using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePriorityAndEutranParametersDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePriorityAndEutranParametersDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalServingCellPriorityParametersDescription != null)
            {
                formatData.AddField("GERAN_PRIORITY", ie.OptionalServingCellPriorityParametersDescription.GERAN_PRIORITY);
                formatData.AddField("THRESH_Priority_Search", ie.OptionalServingCellPriorityParametersDescription.THRESH_Priority_Search);
                formatData.AddField("THRESH_GSM_Low", ie.OptionalServingCellPriorityParametersDescription.THRESH_GSM_Low);
                formatData.AddField("H_PRIO", ie.OptionalServingCellPriorityParametersDescription.H_PRIO);
                formatData.AddField("T_Reselection", ie.OptionalServingCellPriorityParametersDescription.T_Reselection);
            }

            if (ie.Optional_3gPriorityParametersDescription != null)
            {
                formatData.AddField("UTRAN_Start", ie.Optional_3gPriorityParametersDescription.UTRAN_Start);
                formatData.AddField("UTRAN_Stop", ie.Optional_3gPriorityParametersDescription.UTRAN_Stop);
                if (ie.Optional_3gPriorityParametersDescription.OptionalDEFAULT_UTRAN_PRIORITY != null)
                {
                    formatData.AddField("DEFAULT_UTRAN_PRIORITY", ie.Optional_3gPriorityParametersDescription.OptionalDEFAULT_UTRAN_PRIORITY);
                    formatData.AddField("DEFAULT_THRESH_UTRAN", ie.Optional_3gPriorityParametersDescription.OptionalDEFAULT_THRESH_UTRAN);
                    formatData.AddField("DEFAULT_UTRAN_QRXLEVMIN", ie.Optional_3gPriorityParametersDescription.OptionalDEFAULT_UTRAN_QRXLEVMIN);
                }

                {
                    string strItem = string.Empty;

                    if (ie.Optional_3gPriorityParametersDescription.UtranPriorityParameters != null)
                    {
                        formatData.BeginArray("UtranPriorityParameters", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedUtranPriorityParametersStruct item1 in ie.Optional_3gPriorityParametersDescription.UtranPriorityParameters)
                        {
                            formatData.BeginArrayItem(strItem);

                            formatData.BeginIE(item1.GetName(), item1.GetValueText());
                            item1.FormatIE(formatData, context);
                            formatData.EndIE();

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }

            if (ie.OptionalEutranParametersDescription != null)
            {
                formatData.BeginIE(ie.OptionalEutranParametersDescription.GetName(), ie.OptionalEutranParametersDescription.GetValueText());
                ie.OptionalEutranParametersDescription.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePriorityAndEutranParametersDescriptionStruct ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePriorityAndEutranParametersDescriptionStruct ie)
        {
            return "PriorityAndEutranParametersDescriptionStruct";
        }
    }
}
