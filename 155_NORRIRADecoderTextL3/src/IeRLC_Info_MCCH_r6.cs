using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: RLC_Info_MCCH_r6
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeRLC_Info_MCCH_r6
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) RLC_Info_MCCH_r6
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MCCH_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string dl_UM_RLC_LI_size = string.Empty;

            {
                dl_UM_RLC_LI_size = string.Format(
                    "{0}",
                    NORRIRA.Decoder.Text.L3.Tables.DL_UM_RLC_LI_sizeTable.Lookup(ie.dl_UM_RLC_LI_size));
            }
            formatData.AddField("dl-UM-RLC-LI-size", dl_UM_RLC_LI_size);

            if (ie.Optionaldl_UM_RLC_OutOSeqDelivery_Info != null)
            {
                formatData.BeginIE("dl-UM-RLC-OutOSeqDelivery-Info", IeUM_RLC_OutOSeqDelivery_Info_r6.GetValueText(ie.Optionaldl_UM_RLC_OutOSeqDelivery_Info));
                ie.Optionaldl_UM_RLC_OutOSeqDelivery_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéRLC_Info_MCCH_r6 object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MCCH_r6 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MCCH_r6 ie)
        {
            return "RLC_Info_MCCH_r6";
        }

        #endregion
    }
}
