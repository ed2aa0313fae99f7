using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeTddCellInformationFieldElement
    {
        // TddCellInformationFieldElement

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeTddCellInformationFieldElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Diversity", ie.Diversity);
            formatData.AddField("SyncCase", ie.SyncCase);
            formatData.AddField("CellParameter", ie.CellParameter);
        }

        public static string GetValueText(this Messages.L3.IeTddCellInformationFieldElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeTddCellInformationFieldElement ie)
        {
            return "TddCellInformationFieldElement";
        }



    }
}
