using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCOptions
    {
        /// <summary>
        /// Format the IE IeCCOptions message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeCCOptions ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type", string.Format("0x{0:X}({1})", ie.Type, PCM_PPP_CC_OPTIONS_TYPETable.Lookup(ie.Type)));

            {
                StringBuilder stbData = new StringBuilder();
                byte data = default(byte);
                string textData = string.Empty;

                if (null != ie.Data)
                {
                    foreach (byte item in ie.Data)
                    {
                        data = item;
                        stbData.Append(string.Format("0x{0:X} ", data));
                    }
                }

                textData = stbData.ToString();
            
                if (null != ie.Data)
                {

                    formatData.BeginArray("Data", textData);

                    // Close the array
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Query type name of IeCCOptions PDU included in protocol message PPP_CC
        /// </summary>
        /// <returns>IE type name for IeCCOptions</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeCCOptions ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeCCOptions PDU included in protocol message PPP_CC
        /// </summary>
        /// <returns>IE type name for IeCCOptions</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeCCOptions ie)
        {
            return "Options";
        }
    }
}
