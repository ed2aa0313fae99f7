using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: DL_DPCH_InfoPerRL_PostFDD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeDL_DPCH_InfoPerRL_PostFDD
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) DL_DPCH_InfoPerRL_PostFDD
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string pCPICH_UsageForChannelEst = string.Empty;

            {
                pCPICH_UsageForChannelEst = string.Format(
                    "{0}",
                    NORRIRA.Decoder.Text.L3.Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.pCPICH_UsageForChannelEst));
            }
            formatData.AddField("pCPICH-UsageForChannelEst", pCPICH_UsageForChannelEst);
            formatData.BeginIE("dl-ChannelisationCode", IeDL_ChannelisationCode.GetValueText(ie.dl_ChannelisationCode));
            ie.dl_ChannelisationCode.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tpc-CombinationIndex", IeTPC_CombinationIndex.GetValueText(ie.tpc_CombinationIndex));
            ie.tpc_CombinationIndex.FormatIE(formatData, context);
            formatData.EndIE();
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéDL_DPCH_InfoPerRL_PostFDD object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostFDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostFDD ie)
        {
            return "DL_DPCH_InfoPerRL_PostFDD";
        }

        #endregion
    }
}
