namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CELL_SYNC_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_SYNC_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            string strSFN = string.Empty;
            if (ie.sfn == 65535)
            {
                strSFN = "Not Synchronized";
            }
            else
            {
                strSFN = string.Format("0x{0:X}", ie.sfn);
            }
            formatData.AddField("SFN", strSFN);
            formatData.AddField("Offset", ie.off);
            formatData.AddField("Timer", ie.tm);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_SYNC_INFO ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_SYNC_INFO ie)
        {
            return "CellSyncInfo";
        }
    }
}
