namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "DeltaNACK" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaNACK
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaNACK ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaNACK ie)
        {
            string valText = string.Empty;
            valText = string.Format("{0}", ie.DeltaNACK);
            return valText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaNACK ie)
        {
            return "DeltaNACK";
        }
    }
}
