#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE RL-AdditionInformation
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformation
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            ie.primaryCPICH_Info.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL.GetValueText(ie.dl_DPCH_InfoPerRL));
            ie.dl_DPCH_InfoPerRL.FormatIE(formatData, context);
            formatData.EndIE();
            String dummyString = String.Empty;
            if (ie.dummy == 0) {
                dummyString = "False";
            }
            else {
                dummyString = "True";
            }
            formatData.AddField("dummy", dummyString);
            if (ie.Optionaldummy2 != null) {
                formatData.BeginIE("dummy2", IeSCCPCH_InfoForFACH.GetValueText(ie.Optionaldummy2));
                ie.Optionaldummy2.FormatIE(formatData, context);
                formatData.EndIE();
             }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation ie)
        {
            return @"RL_AdditionInformation";
        }

    }
}
#pragma warning restore 1591
