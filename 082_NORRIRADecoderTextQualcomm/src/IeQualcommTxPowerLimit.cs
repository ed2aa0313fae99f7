using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTxPowerLimit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPowerLimit ie, FormatData formatData, TextDecoderContext context)
        {  }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPowerLimit ie)
        {
            string valueStr = string.Empty;
            switch (ie.TxPowerLimit_raw)
            {
                case 0x00:
                    valueStr = string.Format("{0} dBm", ie.TxPowerLimit_dBm);
                    break;
                case 0xFF:
                    valueStr = string.Format("{0} dBm", ie.TxPowerLimit_dBm);
                    break;
                default:
                    valueStr = string.Format("{0} dBm", ie.TxPowerLimit_dBm);
                    break;    
            }
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPowerLimit ie)
        {
            return "Tx Power Limit";
        }
    }
}
