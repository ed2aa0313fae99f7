namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    
    //Quoting SL# here[Do not manually modify this file---it's code-generated!]
    /// <summary>This file is contains code-generated message decoder code.</summary>
    [DisplayNameAttribute("Resource Release Request Mini Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.Rtch6BitMiniResourceReleaseRequestMini)]
    public static class Rtch6BitMiniResourceReleaseRequestMini
    {
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.Rtch6BitMiniResourceReleaseRequestMini message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo extraFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Rtch6BitMiniExtraFormatMessage", Assembly.GetExecutingAssembly());
                if (extraFormatMethod != null)
                {
                    extraFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

        if (message.OptionalRevA != null){
        formatData.AddField("GATING_DISCONNECT_IND", message.OptionalRevA.GATING_DISCONNECT_IND);
    if (message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND != null){
    formatData.AddField("CON_REF", message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND.CON_REF);
    formatData.AddField("PURGE_SERVICE", message.OptionalRevA.OptionalINCL_GATING_DISCONNECT_IND.PURGE_SERVICE);
    }
    }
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
            global::NORRIRA.Decoder.Messages.Cdma.Rtch6BitMiniResourceReleaseRequestMini msg = message as global::NORRIRA.Decoder.Messages.Cdma.Rtch6BitMiniResourceReleaseRequestMini;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                wasFormatted = true;
            }
            return wasFormatted;
        }
    }
}
