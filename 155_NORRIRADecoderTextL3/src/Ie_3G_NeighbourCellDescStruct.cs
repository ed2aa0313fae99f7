using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3G_NeighbourCellDescStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3G_NeighbourCellDescStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalIndex_Start_3G != null)
            {
                formatData.AddField("Index_Start_3G", ie.OptionalIndex_Start_3G);
            }

            if (ie.OptionalAbsolute_Index_Start_EMR != null)
            {
                formatData.AddField("Absolute_Index_Start_EMR", ie.OptionalAbsolute_Index_Start_EMR);
            }

            if (ie.OptionalutranFddDesc != null)
            {
                formatData.BeginIE("UTRAN FDD description", ie.OptionalutranFddDesc.GetValueText());
                ie.OptionalutranFddDesc.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalUtranTddDesc != null)
            {
                formatData.BeginIE("UTRAN TDD description", ie.OptionalUtranTddDesc.GetValueText());
                ie.OptionalUtranTddDesc.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3G_NeighbourCellDescStruct ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3G_NeighbourCellDescStruct ie)
        {
            return "_3G_NeighbourCellDescStruct";
        }
    }
}
