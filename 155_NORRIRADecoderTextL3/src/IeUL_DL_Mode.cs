namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DL_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DL_Mode ie, FormatData formatData, TextDecoderContext context)
        {
                        string s0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                s0 = "ul";
            }
            else if (ie._choice_2 == 1)
            {
                s0 = "dl";
            }
            else if (ie._choice_2 == 2)
            {
                s0 = "ul-and-dl";
            }
            else
            {
                s0 = "ERROR Unknown choice";
            }
            formatData.AddField("UL-DL-Mode", s0);

            if (ie.Optionalul != null)
            {
                string s1 = string.Empty;
                s1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UL_CompressedModeMethodTable.Lookup(ie.Optionalul.Value));
                formatData.AddField("ul", s1);
            }
            if (ie.Optionaldl != null)
            {
                string s2 = string.Empty;
                s2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_CompressedModeMethodTable.Lookup(ie.Optionaldl.Value));
                formatData.AddField("dl", s2);
            }
            if (ie.Optionalul_and_dl != null)
            {
                string s3 = string.Empty;
                s3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UL_CompressedModeMethodTable.Lookup(ie.Optionalul_and_dl.ul));
                formatData.AddField("ul", s3);
                string s4 = string.Empty;
                s4 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_CompressedModeMethodTable.Lookup(ie.Optionalul_and_dl.dl));
                formatData.AddField("dl", s4);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DL_Mode ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DL_Mode ie)
        {
            return "UL_DL_Mode";
        }
    }
}
