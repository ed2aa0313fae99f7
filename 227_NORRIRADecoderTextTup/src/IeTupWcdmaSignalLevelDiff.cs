using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTupWcdmaSignalLevelDiff{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff ie, FormatData formatData, TextDecoderContext context) {
            String diffValueStr = String.Empty;
            if (ie.Value != -1) {                
                if (ie.Value == ie.Value / 2 * 2) {
                    diffValueStr = String.Format(gnga8s.qfuvok("",22499), ie.Value, (ie.Value - 49) / 2);
                } else {
                    diffValueStr = String.Format(gnga8s.qfuvok("",1895), ie.Value, (ie.Value - 49) / 2);
                }
            } else {
                diffValueStr = gnga8s.qfuvok("",59047);
            }
            formatData.AddField(gnga8s.qfuvok("",12274), diffValueStr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaSignalLevelDiff ie) {
            return gnga8s.qfuvok("",38282);
        }
    }
}
