using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    // CountingResponseList-r10
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCountingResponseList_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (var val in ie._sequence_1)
                {
                    formatData.BeginArrayItem(name);
                    NORRIRA.Decoder.Text.L3Eps.IeCountingResponseInfo_r10.FormatIE(val, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseList_r10 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCountingResponseList_r10 ie)
        {
            return "CountingResponseList-r10";
        }
    }
    
}
