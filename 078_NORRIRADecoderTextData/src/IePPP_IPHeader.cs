using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Provides extensions to allow decoding of IEs to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_IPHeader
    {
        /// <summary>
        /// Format the IE for text decoding.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <param name="formatData">Structure containing field to format the IE with.</param>
        /// <param name="context">The context of the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePPP_IPHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Code
            formatData.AddField("Code", string.Format("{0} ({1})", ie.Code, NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_CC_CODETable.Lookup(ie.Code)));

            // Identifier
            formatData.AddField("Identifier", string.Format("0x{0:X2}", ie.Identifier));

            // Length
            formatData.AddField("Length", ie.Length);

            if (null != ie.OptionalipOptions)
            {
                // OptionalipOptions
                formatData.BeginIE(NORRIRA.Decoder.Text.Data.IeIPOptions.GetName(ie.OptionalipOptions), NORRIRA.Decoder.Text.Data.IeIPOptions.GetValueText(ie.OptionalipOptions));
                NORRIRA.Decoder.Text.Data.IeIPOptions.FormatIE(ie.OptionalipOptions, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The value text formatted to display in the treeview.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePPP_IPHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name text.
        /// </summary>
        /// <param name="ie">The the IE to format.</param>
        /// <returns>The name text formatted to display in the treeview.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePPP_IPHeader ie)
        {
            return "PPP_IPHeader";
        }
    }
}
