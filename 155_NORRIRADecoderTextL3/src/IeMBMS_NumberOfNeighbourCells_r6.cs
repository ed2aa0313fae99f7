namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_NumberOfNeighbourCells_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_NumberOfNeighbourCells_r6 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_NumberOfNeighbourCells_r6 ie)
        {
            string mBMS_NumberOfNeighbourCells_r6Text = string.Empty;
            mBMS_NumberOfNeighbourCells_r6Text = string.Format("{0}", ie.MBMS_NumberOfNeighbourCells_r6);
            return mBMS_NumberOfNeighbourCells_r6Text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_NumberOfNeighbourCells_r6 ie)
        {
            return "MBMS_NumberOfNeighbourCells_r6";
        }
    }

    #pragma warning restore 162
}
