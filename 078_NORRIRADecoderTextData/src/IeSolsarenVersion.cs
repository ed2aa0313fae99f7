using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenVersion
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenVersion ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenVersion ie)
        {
            string value;
            value = string.Empty;
            value = string.Format("{0}.{1}", ie.SolsarenVersionMajor, ie.SolsarenVersionMinor);
            return value;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenVersion ie)
        {
            return "SolsarenVersion";
        }
    }
}
