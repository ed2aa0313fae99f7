using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: PDSCH_Info_LCR_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IePDSCH_Info_LCR_r4
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) PDSCH_Info_LCR_r4
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                ie.Optionaltfcs_ID.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpdsch_TimeslotsCodes != null)
            {
                formatData.BeginIE("pdsch-TimeslotsCodes", IeDownlinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionalpdsch_TimeslotsCodes));
                ie.Optionalpdsch_TimeslotsCodes.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéPDSCH_Info_LCR_r4 object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_LCR_r4 ie)
        {
            return "PDSCH_Info_LCR_r4";
        }

        #endregion
    }
}
