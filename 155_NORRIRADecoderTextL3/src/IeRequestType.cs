using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE Request Type 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRequestType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRequestType ie, FormatData formatData, TextDecoderContext context)
        {
            
	  formatData.AddField("Request Type Value", string.Format("({0}) {1}", ie.RequestTypeValue, RequestTypeValueTable.Lookup(ie.RequestTypeValue))); 
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRequestType ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRequestType ie)
        {
            return "Request Type";
        }


    }
}
