using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAGC_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PA_RANGE", ie.PA_RANGE);
            formatData.AddField("TX_ON", ie.TX_ON);
            formatData.AddField("TX_AGC_ACCUM_FROZEN", ie.TX_AGC_ACCUM_FROZEN);
            formatData.AddField("PA_ON", ie.PA_ON);
            formatData.AddField("LNA_RANGE_VAL_CHAIN1", ie.LNA_RANGE_VAL_CHAIN1);
            formatData.AddField("LNA_RANGE_VAL_CHAIN0", ie.LNA_RANGE_VAL_CHAIN0);
            string attValue = string.Empty;
            if (ie.RX_CARR0_CHAIN0_status == 0)
            {
                attValue = "Inactive";
            }
            else
            {
                attValue = "Active";
            }
            formatData.AddField("RX_CARR0_CHAIN0_status", attValue);
            attValue = string.Empty;
            if (ie.RX_CARR0_CHAIN1_status == 0)
            {
                attValue = "Inactive";
            }
            else
            {
                attValue = "Active";
            }
            formatData.AddField("RX_CARR0_CHAIN1_status", attValue);
            attValue = string.Empty;
            if (ie.RX_CARR1_CHAIN0_status == 0)
            {
                attValue = "Inactive";
            }
            else
            {
                attValue = "Active";
            }
            formatData.AddField("RX_CARR1_CHAIN0_status", attValue);
            attValue = string.Empty;
            if (ie.RX_CARR1_CHAIN1_status == 0)
            {
                attValue = "Inactive";
            }
            else
            {
                attValue = "Active";
            }
            formatData.AddField("RX_CARR1_CHAIN1_status", attValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO ie)
        {
            return "AGC info";
        }
    }
}
