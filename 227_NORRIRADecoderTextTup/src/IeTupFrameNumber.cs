using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTupFrameNumber{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupFrameNumber ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalGSM_FN != null) {
                string frameNumber;
                if (ie.OptionalGSM_FN.frameNumber <= 2715647/*26*51*2048-1*/) {
                    frameNumber = string.Format(gnga8s.qfuvok("",10913), ie.OptionalGSM_FN.frameNumber);
                }
                else if (ie.OptionalGSM_FN.frameNumber == 4194303/*(1<<22)-1*/) {
                    frameNumber = gnga8s.qfuvok("",59047);
                }
                else {
                    frameNumber = gnga8s.qfuvok("",21485);
                }
                formatData.AddField(gnga8s.qfuvok("",38135),  frameNumber);
            }
            if (ie.OptionalGEN_MS != null) {
                formatData.AddField(gnga8s.qfuvok("",48811),    string.Format(gnga8s.qfuvok("",11697), ie.OptionalGEN_MS.milliSeconds / 1000, ie.OptionalGEN_MS.milliSeconds % 1000));
            }
            if (ie.OptionalOTHER != null) {
                formatData.AddField(gnga8s.qfuvok("",20262), (object)ie.OptionalOTHER.reserved_other);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupFrameNumber ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupFrameNumber ie) {
            return gnga8s.qfuvok("",41499);
        }
    }
}
