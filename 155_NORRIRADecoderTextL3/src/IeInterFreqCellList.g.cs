using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeInterFreqCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string indexLabel = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("InterFreqCellList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeInterFreqCell item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexLabel);
                    IeInterFreqCell.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellList ie)
        {
            return "InterFreqCellList";
        }
    }
}
