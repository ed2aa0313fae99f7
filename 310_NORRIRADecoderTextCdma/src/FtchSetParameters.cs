namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    
    //Quoting SL# here[Do not manually modify this file---it's code-generated!]
    /// <summary>This file is contains code-generated message decoder code.</summary>
    [DisplayNameAttribute("Set Parameters")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.FtchSetParameters)]
    public static class FtchSetParameters
    {
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.FtchSetParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo extraFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.FtchExtraFormatMessage", Assembly.GetExecutingAssembly());
                if (extraFormatMethod != null)
                {
                    extraFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

        
    IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
    
            string arrayItemText = string.Empty;
            if (message.Content != null)
            {
                formatData.BeginArray("Content", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.IeSetParameters_ArrayContent field in message.Content)
                {
                    formatData.BeginArrayItem(arrayItemText);
        formatData.BeginIE(IeSetParameters_ArrayContent.GetName(field), IeSetParameters_ArrayContent.GetValueText(field));
    IeSetParameters_ArrayContent.FormatIE(field, formatData, context);
    formatData.EndIE();
                formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        
    IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
    }
        }
        
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        /// <returns>
        /// <b>True</b>, if the message contained information and have been formatted. <br />
        /// <b>False</b>, if the message contained nothing and have not been formatted.
        /// </returns>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool wasFormatted = false;
            global::NORRIRA.Decoder.Messages.Cdma.FtchSetParameters msg = message as global::NORRIRA.Decoder.Messages.Cdma.FtchSetParameters;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                wasFormatted = true;
            }
            return wasFormatted;
        }
    }
}
