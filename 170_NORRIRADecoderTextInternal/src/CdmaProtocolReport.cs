namespace NORRIRA.Decoder.Text.Internal
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Protocol Report (CDMA)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Internal_0x6b10_CDMA_Protocol_Report)]
    public static class CdmaProtocolReport
    {
        /// <summary>
        /// Format a message as text.
        /// </summary>
        /// <param name="message">Message instance to format</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        static private void FormatMessage(NORRIRA.Decoder.Messages.Internal.CdmaProtocolReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo customMethodRef = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Messages_CDMA_Decoder_Text_CdmaProtocolReport", System.Reflection.Assembly.GetExecutingAssembly());
                if (null != customMethodRef)
                {
                    object[] parameters = new object[3];
                    parameters[0] = message;
                    parameters[1] = formatData;
                    parameters[2] = context;
                    customMethodRef.Invoke(null, parameters);
                }

                formatData.AddField(DisplayStrings.TYPE_FIELD_NAME, message.type);

                if (message.OptionalTAG1 != null)
                {
                    formatData.BeginIE("Network Timestamp", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalTAG1.tag1));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalTAG1.tag1, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalCONNECT != null)
                {
                    formatData.BeginIE("Connect Message", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalCONNECT.Connect));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalCONNECT.Connect, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalDISCONNECT != null)
                {
                    formatData.BeginIE("Disconnect Message", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalDISCONNECT.Disconnect));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalDISCONNECT.Disconnect, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalTAG4 != null)
                {
                    formatData.BeginIE("Status", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalTAG4.tag4));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalTAG4.tag4, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalNUMBER_DIALLED != null)
                {
                    formatData.BeginIE("Called Number", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalNUMBER_DIALLED.NumberDialled));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalNUMBER_DIALLED.NumberDialled, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalDECODER_STATUS != null)
                {
                    formatData.BeginIE("Reported Event", IeCdmaDecoderStatus.GetValueText(message.OptionalDECODER_STATUS.decoderStatus));
                    IeCdmaDecoderStatus.FormatIE(message.OptionalDECODER_STATUS.decoderStatus, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalFILTER_SETTINGS != null)
                {
                    formatData.BeginIE("Reported Filter Settings", IeCdmaDecoderStatus_Bit8.GetValueText(message.OptionalFILTER_SETTINGS.filterLevel));
                    IeCdmaDecoderStatus_Bit8.FormatIE(message.OptionalFILTER_SETTINGS.filterLevel, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalScanParams != null)
                {
                    formatData.AddField("Length", message.OptionalScanParams.length);
                    formatData.BeginIE("Scan Params", IeCdmaPilotIncrementSettingsContent.GetValueText(message.OptionalScanParams.ScanParamsContent));
                    IeCdmaPilotIncrementSettingsContent.FormatIE(message.OptionalScanParams.ScanParamsContent, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Format a message as text.
        /// </summary>
        /// <param name="message">Message instance to format</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        /// <returns>True if the message type matches and the message is formatted</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formattedMessage = false;

            if (message is NORRIRA.Decoder.Messages.Internal.CdmaProtocolReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Internal.CdmaProtocolReport)message, formatData, context);
                formattedMessage = true;
            }

            return formattedMessage;
        }

    }
}
