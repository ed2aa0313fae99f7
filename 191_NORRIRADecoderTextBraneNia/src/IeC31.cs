namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeC31
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeC31 ie, FormatData formatData, TextDecoderContext context)
        {
            string TestPlmnStr = string.Empty;
            if(ie.value == -128)
		      TestPlmnStr = "(--not set--)";
            else
               TestPlmnStr = string.Format("({0})", ie.value); 
            
            formatData.AddField("TP", TestPlmnStr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeC31 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeC31 ie)
        {
            return "C31";
        }
    }
}
