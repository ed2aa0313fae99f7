using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.Data.BitMaskTables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This static class has only static members which are used to format
    /// the internal element IeHTTPHeader. This class is automatically 
    /// generated based on IeHTTPHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHTTPHeader
    {
        /// <summary>
        /// This method formats the internal element IeHTTPHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeHTTPHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeHTTPHeader ie, FormatData formatData, TextDecoderContext context)
        {
           StringBuilder sb = new StringBuilder();
           if (ie.HttpHeader != null)
           {
               foreach (byte b in ie.HttpHeader)
                {
                    sb.Append(string.Format("{0}", (char)b));
                }
            }
            string text = sb.ToString();
            if (ie.HttpHeader != null)
            {
                //Format Byte    
                formatData.BeginArray("", text);
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeHTTPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeHTTPHeader ie)
        {
            return "HTTPHeader";
        }
    }
}
