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
    [DisplayNameAttribute("Base Station Status Response")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.FtchBaseStationStatusResponse)]
    public static class FtchBaseStationStatusResponse
    {
        /// <summary>Format the message using the specified text format data and context providing external information about the message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data receiving the formatted text.</param>
        /// <param name="context">Context providing external information about the message.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.FtchBaseStationStatusResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo extraFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.FtchExtraFormatMessage", Assembly.GetExecutingAssembly());
                if (extraFormatMethod != null)
                {
                    extraFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

        
    IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
        formatData.AddField("QUAL_INFO_TYPE", string.Format(CultureInfo.CurrentCulture, "0x{0:X} ({1})", message.QUAL_INFO_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.QUAL_INFO_TYPETable.Lookup(message.QUAL_INFO_TYPE)));
        formatData.AddField("QUAL_INFO_LEN", message.QUAL_INFO_LEN);
    formatData.BeginIE(IeBAND_CLASS_InformationElement.GetName(message.BAND_CLASS_InformationElement), IeBAND_CLASS_InformationElement.GetValueText(message.BAND_CLASS_InformationElement));
    IeBAND_CLASS_InformationElement.FormatIE(message.BAND_CLASS_InformationElement, formatData, context);
    formatData.EndIE();
        formatData.AddField("NUM_RECORDS", message.NUM_RECORDS);
    
            string arrayItemText = string.Empty;
            if (message.NUM_RECORDS_ARRAY != null)
            {
                formatData.BeginArray("NUM_RECORDS_ARRAY", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.FtchBaseStationStatusResponse.NUM_RECORDS_ARRAYElement field in message.NUM_RECORDS_ARRAY)
                {
                    formatData.BeginArrayItem(arrayItemText);
        formatData.AddField("RECORD_TYPE", string.Format(CultureInfo.CurrentCulture, "0x{0:X} ({1})", field.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_3_7_3_3_3_47_1Table.Lookup(field.RECORD_TYPE)));
        formatData.AddField("RECORD_LENGTH", field.RECORD_LENGTH);
    if (field.OptionalINCL_RECORD_TYPE != null){
    formatData.AddField("NUM_PILOTS", field.OptionalINCL_RECORD_TYPE.NUM_PILOTS);
    formatData.AddField("SID_NID_IND", field.OptionalINCL_RECORD_TYPE.SID_NID_IND);
    string nUM_PILOTS_ARRAYItemText = string.Empty;
    if (field.OptionalINCL_RECORD_TYPE.NUM_PILOTS_ARRAY != null)
    {
    formatData.BeginArray("NUM_PILOTS_ARRAY", string.Empty);
    foreach (global::NORRIRA.Decoder.Messages.Cdma.FtchBaseStationStatusResponse.NUM_RECORDS_ARRAYElement.TagINCL_RECORD_TYPE.NUM_PILOTS_ARRAYElement nUM_PILOTS_ARRAYField in field.OptionalINCL_RECORD_TYPE.NUM_PILOTS_ARRAY)
    {
    formatData.BeginArrayItem(nUM_PILOTS_ARRAYItemText);
        formatData.AddField("RECORD_LEN", nUM_PILOTS_ARRAYField.RECORD_LEN);
        formatData.AddField("PILOT_PN", nUM_PILOTS_ARRAYField.PILOT_PN);
        formatData.AddField("BASE_ID", nUM_PILOTS_ARRAYField.BASE_ID);
    if (nUM_PILOTS_ARRAYField.OptionalINCL_SID_NID_IND != null){
    formatData.AddField("SID_NID_INCL", nUM_PILOTS_ARRAYField.OptionalINCL_SID_NID_IND.SID_NID_INCL);
    if (nUM_PILOTS_ARRAYField.OptionalINCL_SID_NID_IND.OptionalINCL_SID_NID_INCL != null){
    formatData.AddField("SID", nUM_PILOTS_ARRAYField.OptionalINCL_SID_NID_IND.OptionalINCL_SID_NID_INCL.SID);
    formatData.AddField("NID", nUM_PILOTS_ARRAYField.OptionalINCL_SID_NID_IND.OptionalINCL_SID_NID_INCL.NID);
    }
    }
    formatData.EndArrayItem();
    }
    formatData.EndArray();
    }
    }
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
            global::NORRIRA.Decoder.Messages.Cdma.FtchBaseStationStatusResponse msg = message as global::NORRIRA.Decoder.Messages.Cdma.FtchBaseStationStatusResponse;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                wasFormatted = true;
            }
            return wasFormatted;
        }
    }
}
