using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for IeARFCN_16Bit.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeARFCN_16Bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit ie)
        {
            string result = string.Empty;
            if ((ie.ARFCN >= 0 && ie.ARFCN <= 124) || (ie.ARFCN >= 975 && ie.ARFCN <= 1023))
            {
                result = string.Format("{0} (P-GSM 900 Uplink)", ie.ARFCN);
            }
            else if (ie.ARFCN >= 512 && ie.ARFCN <= 885)
            {
                result = string.Format("{0} (DCS 1800 Uplink)", ie.ARFCN);
            }
            else if (ie.ARFCN >= 128 && ie.ARFCN <= 251)
            {
                result = string.Format("{0} (GSM 850 Uplink)", ie.ARFCN);
            }
            else if(ie.ARFCN >= 1024)
            {
                result = string.Format("{0} (GSM 1900 Uplink)", ie.ARFCN - 1024);
            }
            else
            {
                result = string.Format("{0} (Invalid Uplink)", ie.ARFCN);
            }
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit ie)
        {
            return "ARFCN";
        }
    }
}
