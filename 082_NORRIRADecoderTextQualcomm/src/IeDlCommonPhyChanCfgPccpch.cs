using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlCommonPhyChanCfgPccpch
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDlCommonPhyChanCfgPccpch ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CctrchID", ie.CctrchID);
            formatData.AddField("Uarfcn", ie.Uarfcn);
            formatData.AddField("Cpi", ie.Cpi);
            String mappingText = string.Empty;
            mappingText = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PccpchDetetionTypeTable.Lookup(ie.PccpchDetetionType));
            formatData.AddField("PccpchDetetionType", mappingText);

            String mappingText1 = string.Empty;
            mappingText1 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.tstdIndTable.Lookup(ie.tstdInd));
            formatData.AddField("tstdInd", mappingText1);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDlCommonPhyChanCfgPccpch ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDlCommonPhyChanCfgPccpch ie) 
        {
            return "DL Phy Chan Setup";
        }
    }
}
