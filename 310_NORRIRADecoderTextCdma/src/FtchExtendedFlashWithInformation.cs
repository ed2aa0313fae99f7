namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    
    //Quoting SL# here[Do not manually modify this file---it's code-generated!]
    /// <summary>This file is contains code-generated message decoder code.</summary>
    [DisplayNameAttribute("Extended Flash With Information")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.FtchExtendedFlashWithInformation)]
    public static class FtchExtendedFlashWithInformation
    {
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.FtchExtendedFlashWithInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo extraFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.FtchExtraFormatMessage", Assembly.GetExecutingAssembly());
                if (extraFormatMethod != null)
                {
                    extraFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

        
    IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
    
            formatData.AddField("CON_REF_INCL", message.CON_REF_INCL);
    if (message.OptionalINCL_CON_REF_INCL != null){
    formatData.AddField("CON_REF", message.OptionalINCL_CON_REF_INCL.CON_REF);
    }
            formatData.AddField("NUM_REC", message.NUM_REC);
        
            string arrayItemText = string.Empty;
            if (message.NUM_REC_ARRAY != null)
            {
                formatData.BeginArray("NUM_REC_ARRAY", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.FtchExtendedFlashWithInformation.NUM_REC_ARRAYElement field in message.NUM_REC_ARRAY)
                {
                    formatData.BeginArrayItem(arrayItemText);
        formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(field.RECORD_TYPE), IeRECORD_TYPE_3_7_5_1.GetValueText(field.RECORD_TYPE));
    IeRECORD_TYPE_3_7_5_1.FormatIE(field.RECORD_TYPE, formatData, context);
    formatData.EndIE();
        formatData.AddField("RECORD_LEN", field.RECORD_LEN);
    formatData.BeginIE(IeInformationRecords_3_7_5.GetName(field.InformationRecord), IeInformationRecords_3_7_5.GetValueText(field.InformationRecord));
    IeInformationRecords_3_7_5.FormatIE(field.InformationRecord, formatData, context);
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
            global::NORRIRA.Decoder.Messages.Cdma.FtchExtendedFlashWithInformation msg = message as global::NORRIRA.Decoder.Messages.Cdma.FtchExtendedFlashWithInformation;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                wasFormatted = true;
            }
            return wasFormatted;
        }
    }
}
