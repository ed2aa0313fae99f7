namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaACK
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaACK ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaACK ie)
        {
            string txt = string.Empty;

#line default
#line hidden
            txt = String.Format("{0}",ie.DeltaACK);

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaACK ie)
        {
            return "DeltaACK";
        }

    }
}
