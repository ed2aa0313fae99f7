#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSCPforANR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRSCPforANR ie, FormatData formatData, TextDecoderContext context)
        {
             // Present a nullable integer field.
             if (ie.OptionalrSCP != null) formatData.AddField("rSCP", ie.OptionalrSCP);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRSCPforANR ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRSCPforANR ie)
        {
            return "RSCPforANR";
        }
    }
        
}
