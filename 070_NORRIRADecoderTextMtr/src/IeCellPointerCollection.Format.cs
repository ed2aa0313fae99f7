using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellPointerCollection
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerCollection ie, FormatData formatData, TextDecoderContext context)
        {

            string cellPointerItemString = string.Empty;
            if ((ie.CellPointers != null))
            {

                formatData.BeginArray("CellPointers", string.Empty);

                foreach (var arrayItem in ie.CellPointers)
                {
                    formatData.BeginArrayItem(cellPointerItemString);

                    formatData.BeginIE(IeCellPointerOrNeighborCell.GetName(arrayItem), IeCellPointerOrNeighborCell.GetValueText(arrayItem));

                    IeCellPointerOrNeighborCell.FormatIE(arrayItem, formatData, context);

                    formatData.EndIE();

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerCollection ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerCollection ie)
        {
            return "CellPointerCollection";
        }
    }
}
