using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeListSearchExtendedTask
    {
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchExtendedTask ie)
        {
            return Strings.IeListSearchExtendedTaskName;
        }//end GetName

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchExtendedTask ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchExtendedTask ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField(Strings.IeQualcommMeas_NcInt, ie.NcInt);
            formatData.AddField(Strings.IeQualcommMeas_NoncInt, ie.NoncInt);
            formatData.AddField(Strings.IeQualcommMeas_WinStPnPos, ie.WinStPnPos);
            // Register (append) next IE 
            IeQ_TaskScramblingCodeWithCellSetAndFreqType.FormatIE(ie.ScWithCellSet, formatData, context);

            if ((ie.OptionalMBMS != null))
            {
                formatData.AddField(Strings.IeQualcommMeas_Cpich_Mode, ie.OptionalMBMS.MBMS_Mode);
            }
            formatData.AddField(Strings.IeQualcommMeas_ChanCode, ie.ChanCode);

            if (ie.OptionalEXT != null)
            {
                formatData.AddField(Strings.IeQualcommMeas_AlignmentMode, ie.OptionalEXT.AlignmentMode);
                formatData.AddField(Strings.IeQualcommMeas_PeakDetectorMode, ie.OptionalEXT.PeakDetectorMode);
                formatData.AddField(Strings.IeQualcommMeas_PnPosition, ie.OptionalEXT.PnPosition);
            }
        }//end FormatIE
    }//end class
}//end namespace
