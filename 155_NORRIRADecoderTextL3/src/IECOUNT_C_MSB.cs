namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCOUNT_C_MSB
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C_MSB ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C_MSB ie)
        {
            string value;
            value = string.Format("{0}", ie.COUNT_C_MSB);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C_MSB ie)
        {
            return "COUNT_C_MSB";
        }
    }

}
