using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            #region attribute CurCfn
            formatData.AddField("CurCfn", ie.CurCfn);
            #endregion attribute CurCfn

            #region attribute CurSubFrm
            formatData.AddField("CurSubFrm", ie.CurSubFrm);
            #endregion attribute CurSubFrm

            #region attribute Dtx
            {
                string value = string.Empty;

                value = string.Format("{0}", DtxTable.Lookup(ie.Dtx));
                formatData.AddField("Dtx", value);
            }
            #endregion attribute Dtx

            #region attribute Sb
            {
                string value = string.Empty;

                value = string.Format("{0}", SbTable.Lookup(ie.Sb));
                formatData.AddField("Sb", value);
            }
            #endregion attribute Sb

            #region attribute UncodedTfci
            formatData.AddField("UncodedTfci", ie.UncodedTfci);
            #endregion attribute UncodedTfci

            #region attribute DpchTxPwr
            formatData.AddField("DpchTxPwr", ie.DpchTxPwr);
            #endregion attribute DpchTxPwr

            #region attribute NumPhyChanUsed
            formatData.AddField("NumPhyChanUsed", ie.NumPhyChanUsed);
            #endregion attribute NumPhyChanUsed

            #region attribute DpchPerPhyConfig

            {
                string valueTemp_DpchPerPhyConfig = string.Empty;

                if (ie.DpchPerPhyConfig != null)
                {
                    formatData.BeginArray("DpchPerPhyConfig", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1.DpchPerPhyConfigElement DpchPerPhyConfig in ie.DpchPerPhyConfig)
                    {
                        formatData.BeginArrayItem(valueTemp_DpchPerPhyConfig);

                        string value = string.Empty;

                        value = string.Format("{0}", DpchPerPhyConfig.TsId);
                        formatData.AddField("TsId", value);

                        formatData.AddField("ChanCode", DpchPerPhyConfig.ChanCode);
                        formatData.AddField("Sf", DpchPerPhyConfig.Sf);
                        formatData.AddField("CctrchId", DpchPerPhyConfig.CctrchId);
                        formatData.AddField("NumSsTpc", DpchPerPhyConfig.NumSsTpc);
                        formatData.AddField("NumTfci", DpchPerPhyConfig.NumTfci);
                        formatData.AddField("MidambleShift", DpchPerPhyConfig.MidambleShift);

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            #endregion attribute DpchPerPhyConfig
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 ie)
        {
            return "L1UlFwDpchCfgCmdContentsVersion1";
        }
    }
}
