/*
 * Formats an LPP message as text: the untyped entry point downcasts the message and, on a match,
 * the typed overload decodes it and writes its header inside a "MessageHeader" block.
 */
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using System.CodeDom.Compiler;

    #region Text Formatters


    #region EpsLppMessage
    public static class EpsLppMessage
    {
        /// <summary>
        /// Returns false without writing anything for null or non-LPP messages; returns true on a
        /// match even if decoding then fails.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppMessage m = message as NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppMessage;

            if(m != null)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }
            return formatted;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes no fields at all.
            if (message.TryDecodeMessage())
            {
                formatData.BeginIE("MessageHeader");
                // Header fields written between BeginIE and EndIE nest under the block.
                IeLPP_MessageHeader.FormatIE(message.MessageHeader, formatData, context); 
                formatData.EndIE();
            }
        }
    }
    #endregion



    #endregion
}
