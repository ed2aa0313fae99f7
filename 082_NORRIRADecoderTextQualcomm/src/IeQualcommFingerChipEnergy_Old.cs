using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFingerChipEnergy_Old
    {
        public static void FormatIE(this Messages.Qualcomm.IeQualcommFingerChipEnergy_Old ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.Qualcomm.IeQualcommFingerChipEnergy_Old ie)
        {
            string valueText = string.Empty;

            valueText = string.Format("{0} dBm", ((double)ie.ChipEnr_dBx100 / (double)100));

            return valueText;
        }

        public static string GetName(this Messages.Qualcomm.IeQualcommFingerChipEnergy_Old ie)
        {
            return "Chip_Energy";
        }
    }
}
