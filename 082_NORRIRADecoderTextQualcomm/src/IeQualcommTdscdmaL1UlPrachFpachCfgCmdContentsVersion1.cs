using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1
    {
        /// <summary>
        /// Generate the format data for the specified ie.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <param name="formatData">Format data structure to add to.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            /// EMPSL
            /// AddXmlTag cctrch_id CctrchId
            formatData.AddField("CCTrCH Id", ie.CctrchId);

            /// EMPSL
            /// AddXmlTag uarfcn Uarfcn
            formatData.AddField("UARFCN", ie.Uarfcn);

            /// EMPSL
            /// AddXmlTag cpi Cpi
            formatData.AddField("CPI", ie.Cpi);

            /// EMPSL
            /// AddXmlTag max_allow_tx_pwr MaxAllowTxPwr
            formatData.AddField("Max Allowed TX Power", ie.MaxAllowTxPwr);

            /// EMPSL
            /// AddXmlTag num_prach_fpach_pairs NumPrachFpachPairs
            formatData.AddField("Num Prach Fpach Pairs", ie.NumPrachFpachPairs);

            /// EMPSL
            /// BeginArray ul_fpach_cfg UlFpachCfg TextFormatDefault
            string arrayPrefixUlFpachCfg = String.Empty;
            if (ie.UlFpachCfg != null)
            {
                formatData.BeginArray("UL FPACH Config", String.Empty);

                /// EMPSL
                /// ArrayStructure
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1.UlFpachCfgElement element in ie.UlFpachCfg)
                {
                    formatData.BeginArrayItem(arrayPrefixUlFpachCfg);

                    /// EMPSL
                    /// AddXmlTag ts_num TsNum
                    formatData.AddField("TS Num", element.TsNum);

                    /// EMPSL
                    /// AddXmlTag midamble_alloc_mode MidambleAllocMode: MidambleAllocModeTable
                    string typeMidambleAllocMode = String.Empty;
                    typeMidambleAllocMode = String.Format(EnumFormat.ConstIntValue, MidambleAllocModeTable.Lookup(element.MidambleAllocMode));
                    formatData.AddField("Midamble Alloc Mode", typeMidambleAllocMode);

                    /// EMPSL
                    /// AddXmlTag midamble_cfg MidambleCfg
                    formatData.AddField("Midamble Cfg", element.MidambleCfg);

                    /// EMPSL
                    /// AddXmlTag midamble_shift MidambleShift
                    formatData.AddField("Midamble Shift", element.MidambleShift);

                    /// EMPSL
                    /// AddXmlTag wait_subframes WaitSubframes
                    formatData.AddField("Wait Subframes", element.WaitSubframes);

                    /// EMPSL
                    /// AddXmlTag chan_code ChanCode
                    formatData.AddField("Chan Code", element.ChanCode);

                    /// EMPSL
                    /// AddXmlTag sf Sf
                    formatData.AddField("SF", element.Sf);
                    /// EMPSL
                    /// EndArrayStructure
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            /// EMPSL
            /// EndArray
            /// EndOptional

            /// EMPSL
            /// BeginOptional ul_prach_cfg UlPrachCfg
            /// BeginArray ul_prach_cfg UlPrachCfg TextFormatDefault
            string arrayPrefixUlPrachCfg = String.Empty;
            if (ie.UlPrachCfg != null)
            {
                formatData.BeginArray("UL PRACH Config", String.Empty);

                /// EMPSL
                /// ArrayStructure
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1.UlPrachCfgElement element in ie.UlPrachCfg)
                {
                    formatData.BeginArrayItem(arrayPrefixUlPrachCfg);

                    /// EMPSL
                    /// AddXmlTag ts_num TsNum
                    formatData.AddField("TS Num", element.TsNum);

                    /// EMPSL
                    /// AddXmlTag midamble_alloc_mode MidambleAllocMode: MidambleAllocModeTable
                    string typeMidambleAllocMode = String.Empty;
                    typeMidambleAllocMode = String.Format(EnumFormat.ConstIntValue, MidambleAllocModeTable.Lookup(element.MidambleAllocMode));
                    formatData.AddField("Midamble Alloc Mode", typeMidambleAllocMode);

                    /// EMPSL
                    /// AddXmlTag midamble_cfg MidambleCfg
                    formatData.AddField("Midamble Cfg", element.MidambleCfg);

                    /// EMPSL
                    /// AddXmlTag midamble_shift MidambleShift
                    formatData.AddField("Midamble Shift", element.MidambleShift);

                    /// EMPSL
                    /// AddXmlTag num_chan_code NumChanCode
                    formatData.AddField("Num Chan Code", element.NumChanCode);

                    /// EMPSL
                    /// AddXmlTag chan_code ChanCode
                    formatData.AddField("Chan Code", element.ChanCode);

                    /// EMPSL
                    /// AddXmlTag sf Sf
                    formatData.AddField("SF", element.Sf);
                    /// EMPSL
                    /// EndArrayStructure
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            /// EMPSL
            /// EndArray
            /// EndOptional
        }

        /// <summary>
        /// Get the binary value as text.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The binary value as text, which can be string.Empty if there is no value associated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1 ie)
        {
            /// EMPSL
            /// OutputValueTextNone
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the information element.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The name of the information element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlPrachFpachCfgCmdContentsVersion1 ie)
        {
            /// EMPSL
            /// Name %Q(ivetdsfmt_ul_prach_fpach_cfg_cmd_msg_type_v1)
            return "IveTdsFmt_UL_PRACH_FPACH_CFG_CMD_MSG_TYPE_V1";
        }
    }
}
