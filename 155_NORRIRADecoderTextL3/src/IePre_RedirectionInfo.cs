using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePre_RedirectionInfo 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePre_RedirectionInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string strsupportEUTRAFDD = string.Empty;
            {
                if (ie.supportEUTRA_FDD == 0) { strsupportEUTRAFDD = "False"; } else { strsupportEUTRAFDD = "True"; }
                formatData.AddField("supportEUTRA-FDD", strsupportEUTRAFDD);
            }

            string strsupportEUTRATDD = string.Empty;
            {
                if (ie.supportEUTRA_TDD == 0) { strsupportEUTRATDD = "False"; } else { strsupportEUTRATDD = "True"; }
                formatData.AddField("supportEUTRA-TDD", strsupportEUTRATDD);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePre_RedirectionInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePre_RedirectionInfo ie)
        {
            return "Pre_RedirectionInfo";
        }
    }
}
