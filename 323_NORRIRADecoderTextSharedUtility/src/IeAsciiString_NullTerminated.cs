using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{   
    [GeneratedCode("EMPSL","2.0 (C#.NET)")] 
    public static class IeAsciiString_NullTerminated
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated ie, FormatData formatData, TextDecoderContext context)
        { 
            ;
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated ie)
        {
            ;
            string valueStr = string.Empty;
            
            valueStr = string.Format("{0}", Encoding.ASCII.GetString(ie.asciiString.CharArray));
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated ie)
        {
            ;
            return "ASCII string";
        }

    }
}
