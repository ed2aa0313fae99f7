namespace NORRIRA.Decoder.Text.Cdma
{
    using System.Globalization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    
    //Quoting SL# here[Do not manually modify this file---it's code-generated!]
    /// <summary>This file is contains code-generated message decoder code.</summary>
    [DisplayNameAttribute("Service Request")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.FtchServiceRequest)]
    public static class FtchServiceRequest
    {
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.FtchServiceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo extraFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.FtchExtraFormatMessage", Assembly.GetExecutingAssembly());
                if (extraFormatMethod != null)
                {
                    extraFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

        
    IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
        formatData.AddField("SERV_REQ_SEQ", message.SERV_REQ_SEQ);
        formatData.AddField("REQ_PURPOSE", string.Format(CultureInfo.CurrentCulture, "0x{0:X} ({1})", message.REQ_PURPOSE, NORRIRA.Decoder.Text.Cdma.Tables.REQ_PURPOSETable.Lookup(message.REQ_PURPOSE)));
    if (message.OptionalINCL_REQ_PURPOSE != null){
    formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(message.OptionalINCL_REQ_PURPOSE.RECORD_TYPE), IeRECORD_TYPE_3_7_5_1.GetValueText(message.OptionalINCL_REQ_PURPOSE.RECORD_TYPE));
    IeRECORD_TYPE_3_7_5_1.FormatIE(message.OptionalINCL_REQ_PURPOSE.RECORD_TYPE, formatData, context);
    formatData.EndIE();
        formatData.AddField("RECORD_LEN", message.OptionalINCL_REQ_PURPOSE.RECORD_LEN);
    formatData.BeginIE(IeServiceConfiguration.GetName(message.OptionalINCL_REQ_PURPOSE.ServiceConfiguration), IeServiceConfiguration.GetValueText(message.OptionalINCL_REQ_PURPOSE.ServiceConfiguration));
    IeServiceConfiguration.FormatIE(message.OptionalINCL_REQ_PURPOSE.ServiceConfiguration, formatData, context);
    formatData.EndIE();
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
            global::NORRIRA.Decoder.Messages.Cdma.FtchServiceRequest msg = message as global::NORRIRA.Decoder.Messages.Cdma.FtchServiceRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                wasFormatted = true;
            }
            return wasFormatted;
        }
    }
}
