using System.CodeDom.Compiler;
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
    /// the internal element IeHTTPSHeader. This class is automatically 
    /// generated based on IeHTTPSHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHTTPSHeader
    {
        /// <summary>
        /// This method formats the internal element IeHTTPSHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeHTTPSHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeHTTPSHeader ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
           
            if(ie.HttpsHeader!=null){
                formatData.BeginArray("", string.Empty);
                foreach (byte b in ie.HttpsHeader)
                {
                    value = string.Format("{0}", b);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeHTTPSHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeHTTPSHeader ie)
        {
            return "HTTPSHeader";
        }
    }
}
