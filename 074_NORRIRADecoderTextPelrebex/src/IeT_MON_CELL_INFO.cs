namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MON_CELL_INFO
    {
        public static void FormatIE(this Messages.IeT_MON_CELL_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Arfcn", ie.Arfcn);
            string strC1 = string.Empty;

            if (ie.C1 <= -127)
            {
                strC1 = "Invalid";
            }
            else if (ie.C1 >= 127)
            {
                strC1 = "Invalid";
            }
            else
            {
                strC1 = string.Format("{0}", ie.C1);
            }

            formatData.AddField("C1", strC1);

            string strC2 = string.Empty;

            if (ie.C2 <= -127)
            {
                strC2 = "Invalid";
            }
            else if (ie.C2 >= 127)
            {
                strC2 = "Invalid";
            }
            else
            {
                strC2 = string.Format("{0}", ie.C2);
            }

            formatData.AddField("C2", strC2);

            string strC31 = string.Empty;

            if (ie.C31 <= -127 || ie.C31 >= 127)
            {
                strC31 = "Invalid";
            }
            else
            {
                strC31 = string.Format("{0}", ie.C31);
            }

            formatData.AddField("C31", strC31);

            string strC32 = string.Empty;

            if (ie.C32 <= -127)
            {
                strC32 = "Invalid";
            }
            else if (ie.C32 >= 127)
            {
                strC32 = "Invalid";
            }
            else
            {
                strC32 = string.Format("{0}", ie.C32);
            }

            formatData.AddField("C32", strC32);
            formatData.AddField("C1Offset", ie.C1Offset);
            
        }

        public static string GetValueText(this Messages.IeT_MON_CELL_INFO ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_MON_CELL_INFO ie)
        {
            return "IeT_MON_CELL_INFO";
        }
    }
}
