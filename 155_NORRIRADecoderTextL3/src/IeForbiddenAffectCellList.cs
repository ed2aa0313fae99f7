using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForbiddenAffectCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string strIndex = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ForbiddenAffectCellList", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell sequence_1Elem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strIndex);
                    IeForbiddenAffectCell.FormatIE(sequence_1Elem, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList ie)
        {
            return "ForbiddenAffectCellList";
        }
    }
}
