using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePreDefRadioConfiguration_v920ext {
        public static void FormatIE(this wcdma.IePreDefRadioConfiguration_v920ext ie, FormatData formatData, TextDecoderContext context) {
          string tmp_mac_renbebexWindowSize;
            tmp_mac_renbebexWindowSize = string.Empty;

            tmp_mac_renbebexWindowSize = string.Format("{0}", Tables.MAC_hs_WindowSize_r9Table.Lookup(ie.mac_renbebexWindowSize));
            formatData.AddField("mac-renbebexWindowSize", tmp_mac_renbebexWindowSize);
        }

        public static string GetValueText(this wcdma.IePreDefRadioConfiguration_v920ext ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IePreDefRadioConfiguration_v920ext ie) {
            return "PreDefRadioConfiguration_v920ext";
        }
    }
}
