namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "ConstantValueTdd" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConstantValueTdd
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConstantValueTdd ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConstantValueTdd ie)
        {
            string valText = string.Empty;
            valText = string.Format("{0}", ie.ConstantValueTdd);
            return valText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConstantValueTdd ie)
        {
            return "ConstantValueTdd";
        }
    }
}
