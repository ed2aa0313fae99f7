using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{   
    [GeneratedCode("EMPSL","2.0 (C#.NET)")] 
    public static class IeUtf8StringNullTerminated
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated ie, FormatData formatData, TextDecoderContext context)
        { 
            ;
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated ie)
        {
            ;
            string valueStr = string.Empty;
            if(ie != null)
            {
                valueStr = string.Format("{0}", ie.utf8String.String);
            }
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated ie)
        {
            ;
            return "UTF-8 string";
        }

    }
}
