namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using System.CodeDom.Compiler;

    #region Text Formatters


    #region PcGeneratedLayer3EpsLppMessage
    /// <summary>
    /// PcGeneratedLayer3EpsLppMessage message interface for the text format decoder.
    /// </summary>
    public static class PcGeneratedLayer3EpsLppMessage
    {
        /// <summary>
        /// Function to format a PcGeneratedLayer3EpsLppMessage
        /// </summary>
        /// <param name="message">PcGeneratedLayer3EpsLppMessage message to format.</param>
        /// <param name="formatData">Output format data.</param>
        /// <param name="context">Decoder context.</param>
        /// <return>True if the function formats the message, false otherwise.</return>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses.PcGeneratedLayer3EpsLppMessage m = message as NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses.PcGeneratedLayer3EpsLppMessage;

            if(m != null)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }

            return formatted;
        }

        /// <summary>
        /// Function to format a PcGeneratedLayer3EpsLppMessage
        /// </summary>
        /// <param name="message">PcGeneratedLayer3EpsLppMessage message to format.</param>
        /// <param name="formatData">Output format data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses.PcGeneratedLayer3EpsLppMessage message, FormatData formatData, TextDecoderContext context)
        {
        }
    }
    #endregion


    #endregion
}
