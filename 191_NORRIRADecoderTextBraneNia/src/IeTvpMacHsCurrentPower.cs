using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeTvpMacHsCurrentPower
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpMacHsCurrentPower
    {
        public static void FormatIE(this Messages.BraneNia.IeTvpMacHsCurrentPower ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;

			if (ie.TxPower == -128)
			{
				temp = @"P_ed_minus_P_pilot_dpcch_HS <= -30 dB";
			}
			else
			{
				temp = string.Format(@"{0} dB", ie.TxPower);
			}

            formatData.AddField(@"Signed_P_ed_minus_P_pilot_dpcch_HS
", temp
);
        }

        public static string GetValueText(this Messages.BraneNia.IeTvpMacHsCurrentPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeTvpMacHsCurrentPower ie)
        {
            return @"MACdTxPower";
        }
    }
}
