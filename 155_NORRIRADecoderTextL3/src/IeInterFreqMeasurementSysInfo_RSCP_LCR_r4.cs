#region Using Directives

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
    public static class IeInterFreqMeasurementSysInfo_RSCP_LCR_r4
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {

            // IECompound optional

            do
            {

                if (ie.OptionalinterFreqCellInfoSI_List != null)
                {
                    formatData.BeginIE("interFreqCellInfoSI-List", IeInterFreqCellInfoSI_List_RSCP_LCR.GetValueText(ie.OptionalinterFreqCellInfoSI_List));
                    IeInterFreqCellInfoSI_List_RSCP_LCR.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP_LCR_r4 ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP_LCR_r4 ie)
        {
            return "InterFreqMeasurementSysInfo_RSCP_LCR_r4";
        }
    }

}
