using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeTvpChannelModeReportCipheringInformation
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpChannelModeReportCipheringInformation
    {
        /// <summary>
        /// Decoding/analysis of IeTvpChannelModeReportCipheringInformation
        /// </summary>
        /// <param name="ie">IeTvpChannelModeReportCipheringInformation object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportCipheringInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCiperingUsed != null)
            {
                formatData.AddField(Resources.CipheringUsed, string.Format(Resources.XEnterprise, ie.OptionalCiperingUsed.CipherMode, CipherAlgorithmTable.Lookup(ie.OptionalCiperingUsed.CipherMode)), new object[] { });
            }
            if (ie.OptionalNoCipheringUsed != null)
            {
                formatData.BeginIE(ie.OptionalNoCipheringUsed.GetName(), IeDummyIE.GetValueText(ie.OptionalNoCipheringUsed));
                IeDummyIE.FormatIE(ie.OptionalNoCipheringUsed, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the formatted text of the value of IeTvpChannelModeReportCipheringInformation
        /// </summary>
        /// <param name="ie">IeTvpChannelModeReportCipheringInformation object to get text of value from</param>
        /// <returns>Formatted text of IeTvpChannelModeReportCipheringInformation value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportCipheringInformation ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeTvpChannelModeReportCipheringInformation
        /// </summary>
        /// <param name="ie">IeTvpChannelModeReportCipheringInformation object to get name of</param>
        /// <returns>Name of IeTvpChannelModeReportCipheringInformation</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportCipheringInformation ie)
        {
            return Resources.CipheringInformation;
        }
    }
}
