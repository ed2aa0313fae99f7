using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_TaskScramblingCodeWithCellSetAndFreqType
    {
        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_TaskScramblingCodeWithCellSetAndFreqType ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_TaskScramblingCodeWithCellSetAndFreqType ie)
        {
            return Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqTypeName;
        }//end GetName

        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_TaskScramblingCodeWithCellSetAndFreqType ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            string valueText = string.Empty;
            
            valueText = String.Format(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_ScramblingCode_value,
                ie.scramblingCode, ie.scramblingCode / 16);
            formatData.AddField(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_ScramblingCode, valueText);

            if (ie.OptionalCELL_SET != null)
            {
                string interpretation = string.Empty;
                interpretation = String.Format(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_Q_CellSetWithScramblingCodeOfCellSetType_CellSet_value,
                    ie.OptionalCELL_SET.CellSet,
                    Tables.CellSetTableTable.Lookup(ie.OptionalCELL_SET.CellSet));

                // Add parsed field
                formatData.AddField(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_Q_CellSetWithScramblingCodeOfCellSetType_CellSet,
                    interpretation);
            }//end if not null

            if (ie.OptionalCELL_SET_AND_FREQ_TYPE != null)
            {
                string fType = string.Empty;
                if (ie.OptionalCELL_SET_AND_FREQ_TYPE.FreqType == 0)
                {
                    fType = IeQ_TaskScramblingCodeWithCellSetAndFreqType_FreqTypeConstants.Constant_IFREQ;
                }
                else
                {
                    fType = IeQ_TaskScramblingCodeWithCellSetAndFreqType_FreqTypeConstants.Constant_EFREQ;
                }
                formatData.AddField(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_Type, fType);

                string interpretation2 = string.Empty;
                if (ie.OptionalCELL_SET_AND_FREQ_TYPE.FreqType == 0)
                {
                    interpretation2 = string.Format(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2_value,
                        Tables.CellSetTableIntraTable.Lookup(ie.OptionalCELL_SET_AND_FREQ_TYPE.CellSet2));
                }
                else
                {
                    interpretation2 = string.Format(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2_value,
                        Tables.CellSetTableInterTable.Lookup(ie.OptionalCELL_SET_AND_FREQ_TYPE.CellSet2));
                }
                formatData.AddField(Strings.IeQ_TaskScramblingCodeWithCellSetAndFreqType_CellSet2, interpretation2);
            }//end if not null
        }//end FormatIE
    }//end class
}//end namespace
