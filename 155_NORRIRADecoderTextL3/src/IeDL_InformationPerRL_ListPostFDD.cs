using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_ListPostFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_ListPostFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            if ((object)ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-InformationPerRL-ListPostFDD", string.Empty);
                foreach (var seq in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strValue);
                    NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_PostFDD.FormatIE(seq, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_ListPostFDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_ListPostFDD ie)
        {
            return "DL_InformationPerRL_ListPostFDD";
        }
    }
}
