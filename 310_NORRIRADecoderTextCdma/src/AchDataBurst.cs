namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text; 
    using NORRIRA.DataModel;
	using Messages = NORRIRA.Decoder.Messages.Cdma;
	using E = global::NORRIRA.Decoder.Text.Cdma.Tables;

    /// <summary>
    /// Class definition.
    /// </summary>
    [DisplayName("Data Burst")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.AchDataBurst)]
    public static class AchDataBurst
    {
        /// <summary>
        /// Method to create text.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">format data.</param>
        /// <param name="context">Decode context.</param>
        private static void FormatMessage(Messages.AchDataBurst message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
			{
				var methodInfoOfUserDefinedFunction = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfoOfUserDefinedFunction != null)
				{
					methodInfoOfUserDefinedFunction.Invoke(null, new object[] { message, formatData, context });
				}

				/* Format IE_CONDITIONAL_CDMA_LAYER_2_HEADER_ACH */
				IeConditionalCdmaLayer2Header_ACH.FormatIE(message.layer2Data, formatData, context);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"MSG_NUMBER", message.MSG_NUMBER);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"BURST_TYPE", message.BURST_TYPE);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"NUM_MSGS", message.NUM_MSGS);
				/* Format IE_CONST_REFERENCE */
				formatData.AddField(@"NUM_FIELDS", message.NUM_FIELDS);
				for (int i = 0; i < (message.CHARi != null ? 1 : 0); ++i)
					{
				/* Begin IE */
				formatData.BeginIE(@"CHARi", IeBURST_CHARi.GetValueText(message.CHARi));
				/* Format IE_CONST_REFERENCE */
				IeBURST_CHARi.FormatIE(message.CHARi, formatData, context);
				/* End IE */
				formatData.EndIE();
					}
				/* Format IE_CONDITIONAL_CRC_30_BITS */
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
        }

        /// <summary>
        /// Public format message override.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context information.</param>
        /// <returns>true if successful, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageHandled = false;
            var actualMessage = message as Messages.AchDataBurst;
            if (actualMessage == null)
            {
                return messageHandled;
            }

            FormatMessage(actualMessage, formatData, context);
            messageHandled = true;
            return messageHandled;
        }
    }
}
