using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTupWcdmaTimeDiff{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaTimeDiff ie, FormatData formatData, TextDecoderContext context) {
            String timeDifferenceStr = String.Empty;
            if (ie.timeformat != 0) {
                timeDifferenceStr = String.Format(gnga8s.qfuvok("",4323), ie.time);
            } else {
                timeDifferenceStr = String.Format(gnga8s.qfuvok("",40790), ie.time);
            }
            formatData.AddField(gnga8s.qfuvok("",32279), timeDifferenceStr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaTimeDiff ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaTimeDiff ie) {
            return gnga8s.qfuvok("",63905);
        }
    }
}
