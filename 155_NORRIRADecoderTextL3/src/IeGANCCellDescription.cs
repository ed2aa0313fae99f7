namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANCCellDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANCCellDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCellDescription.GetName(ie.cellDescription), IeCellDescription.GetValueText(ie.cellDescription));
                    IeCellDescription.FormatIE(ie.cellDescription, formatData, context);
                    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANCCellDescription ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANCCellDescription ie)
        {
            return "GANC Cell Description";
        }
    }

}
