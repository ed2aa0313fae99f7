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
    public static class IeCellPointerWithPribenia
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithPribenia ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(IeCellPointer.GetName(ie.CellPointer), IeCellPointer.GetValueText(ie.CellPointer));

            IeCellPointer.FormatIE(ie.CellPointer, formatData, context);

            formatData.EndIE();

            formatData.BeginIE(IePribeniaUtranId.GetName(ie.PribeniaUtranId), IePribeniaUtranId.GetValueText(ie.PribeniaUtranId));

            IePribeniaUtranId.FormatIE(ie.PribeniaUtranId, formatData, context);

            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithPribenia ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithPribenia ie)
        {
            return "CellPointerWithPribenia";
        }
    }
}
