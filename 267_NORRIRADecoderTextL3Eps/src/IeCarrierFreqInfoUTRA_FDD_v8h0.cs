using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    // CarrierFreqInfoUTRA-FDD-v8h0
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCarrierFreqInfoUTRA_FDD_v8h0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqInfoUTRA_FDD_v8h0 ie, FormatData formatData, TextDecoderContext context)
        {
            string name;
            if (ie.OptionalmultiBandInfoList != null)
            {
                if (ie.OptionalmultiBandInfoList._sequence_1 != null)
                {
                    formatData.BeginArray("", string.Empty);
                    foreach (var val in ie.OptionalmultiBandInfoList._sequence_1)
                    {
                        name = string.Format("[{0}]", val.FreqBandIndicator_UTRA_FDD);
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqInfoUTRA_FDD_v8h0 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqInfoUTRA_FDD_v8h0 ie)
        {
            return "CarrierFreqInfoUTRA-FDD-v8h0";
        }
    }

}
