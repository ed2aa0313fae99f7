using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE PDSCH-Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_Info
    {
        /// <summary>
        /// Format IE PDSCH-Info
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.Optionaltfcs_ID)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalcommonTimeslotInfo)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.Optionalpdsch_TimeslotsCodes)
            {
                formatData.BeginIE("pdsch-TimeslotsCodes", IeDownlinkTimeslotsCodes.GetValueText(ie.Optionalpdsch_TimeslotsCodes));
                IeDownlinkTimeslotsCodes.FormatIE(ie.Optionalpdsch_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info ie)
        {
            return "PDSCH_Info";
        }

    }
}
