using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_UnmodifiedService_v770ext {
        public static void FormatIE(this wcdma.IeMBMS_UnmodifiedService_v770ext ie, FormatData formatData, TextDecoderContext context) {
            if ( ie.OptionalmbsfnClusterFrequency != null ) {
                formatData.BeginIE("mbsfnClusterFrequency", IeMBSFN_ClusterFrequency_r7.GetValueText(ie.OptionalmbsfnClusterFrequency));
                
                IeMBSFN_ClusterFrequency_r7.FormatIE(ie.OptionalmbsfnClusterFrequency, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this wcdma.IeMBMS_UnmodifiedService_v770ext ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IeMBMS_UnmodifiedService_v770ext ie) {
            return "MBMS_UnmodifiedService_v770ext";
        }
    }
}
