using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFTPDataHeader
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeFTPDataHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            byte c = 0;
            System.Text.StringBuilder value = new System.Text.StringBuilder();

            if (null != ie.FtpData)
            {
                foreach (byte b in ie.FtpData)
                {
                    c = b;
                    value.Append(string.Format("{0}", (char)c));
                }
            }

            string valueAsString = value.ToString();

            if (ie.FtpData != null)
            {
                formatData.BeginArray("FtpData", valueAsString);
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFTPDataHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFTPDataHeader ie)
        {
            return "FTPDataHeader";
        }
    }
}
