namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeT_313
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_313 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_313 ie)
        {
            string ValueString = string.Empty;
            ValueString=string.Format("{0}",ie.T_313); //EnumeratedLookup
            return ValueString;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT_313 ie)
        {
            return "T_313";
        }
    }

}
