using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePredefinedConfigStatusListComp {
        public static void FormatIE(this wcdma.IePredefinedConfigStatusListComp ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("setsWithDifferentValueTag", IePredefinedConfigSetsWithDifferentValueTag.GetValueText(ie.setsWithDifferentValueTag));
            
            IePredefinedConfigSetsWithDifferentValueTag.FormatIE(ie.setsWithDifferentValueTag, formatData, context);
            formatData.EndIE();
            if ( ie.OptionalotherEntries != null ) {
                formatData.BeginIE("otherEntries", IePredefinedConfigStatusListVarSz.GetValueText(ie.OptionalotherEntries));
                
                IePredefinedConfigStatusListVarSz.FormatIE(ie.OptionalotherEntries, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this wcdma.IePredefinedConfigStatusListComp ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IePredefinedConfigStatusListComp ie) {
            return "PredefinedConfigStatusListComp";
        }
    }
}
