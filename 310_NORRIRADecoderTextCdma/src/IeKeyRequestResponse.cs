using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "KeyRequestResponse".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeKeyRequestResponse
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "KeyRequestResponse".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeKeyRequestResponse ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TransactionID", ie.TransactionID);
            formatData.AddField("Timeout", ie.Timeout);
            {
                StringBuilder _ownbytes = new StringBuilder();
                if (ie.ANPubKeyArray != null)
                {
                    foreach (byte _byte in ie.ANPubKeyArray)
                    {
                        _ownbytes.Append(string.Format(" {0:x2}", _byte));
                    }
                }
                string _ownbytestr = _ownbytes.ToString();
                if (ie.ANPubKeyArray != null)
                {
                    formatData.BeginArray("ANPubKeyArray", _ownbytestr);
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeKeyRequestResponse ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeKeyRequestResponse ie)
        {
            return "KeyRequestResponse";
        }
        #endregion
    }
    
    #endregion
}
