using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeNcp2PropertyStruct
    {
        // Ncp2PropertyStruct

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeNcp2PropertyStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SAME_RA_AS_SERVING_CELL", string.Format("({0}) {1}", ie.SAME_RA_AS_SERVING_CELL, NORRIRA.Decoder.Text.L3.Tables.SAME_RA_AS_SERVING_CELLTable.Lookup(ie.SAME_RA_AS_SERVING_CELL)));
            formatData.AddField("CELL_BAR_ACCESS_2", string.Format("({0}) {1}", ie.CELL_BAR_ACCESS_2, NORRIRA.Decoder.Text.L3.Tables.CELL_BAR_ACCESS_2Table.Lookup(ie.CELL_BAR_ACCESS_2)));
            formatData.AddField("BCC", ie.BCC);
        }

        public static string GetValueText(this Messages.L3.IeNcp2PropertyStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeNcp2PropertyStruct ie)
        {
            return "Ncp2PropertyStruct";
        }



    }
}
