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
    /// the internal element IeFTPHeader. This class is automatically 
    /// generated based on IeFTPHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFTPHeader
    {
        /// <summary>
        /// This method formats the internal element IeFTPHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeFTPHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeFTPHeader ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
           
            if(ie.FtpHeader!=null){
                foreach (byte b in ie.FtpHeader)
                {                               
                    sb.Append(string.Format("{0}", (char)b));
                }                
            }

             string text = sb.ToString();       

            if (ie.FtpHeader != null)
            {
                //Format Byte    
                formatData.BeginArray("", text);
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeFTPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeFTPHeader ie)
        {
            return "FTPHeader";
        }
    }
}
