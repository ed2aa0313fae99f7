namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CFN
    {
        public static void FormatIE(this Messages.IeT_CFN ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cfn", ie.cfn);
        }

        public static string GetValueText(this Messages.IeT_CFN ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_CFN ie)
        {
            return "IeT_CFN";
        }
    }
}
