namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class defines methods used to format the FTCH Extended Handoff Direction message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.FtchExtendedHandoffDirection)]
    [DisplayName("Extended Handoff Direction")]
    public static class FtchExtendedHandoffDirection
    {
        #region Common Message Formatting Methods
        /// <summary>
        /// This method is used to test if a message can be formatted and to format the message.
        /// </summary>
        /// <param name="message">This is the message that will be formatted.</param>
        /// <param name="formatData">This is a destination the formatted output should be placed in.</param>
        /// <param name="context">This provides message specific context when needed.  
        /// The context of a message is specific to each message.  Publically known message will have the context specified here.</param>
        /// <returns>This returns true if the message could be formatted.  This returns false if the message not recognized.</returns>
        /// <exception cref="FormatMessageException">This exception will be thrown if invalid data contained with in the message prevents the formatter from formatting it correctly.</exception>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Cdma.FtchExtendedHandoffDirection ftchExtendedHandoffDirection = message as Messages.Cdma.FtchExtendedHandoffDirection;
            if (ftchExtendedHandoffDirection != null)
            {
                FormatMessage(ftchExtendedHandoffDirection, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion

        #region Individual Message Formatting
        /// <summary>
        /// This method is used to format a FtchExtendedHandoffDirection message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The destination to place formatted message data.</param>
        /// <param name="context">This provides message specific context when needed.  
        /// The context of a message is specific to each message.  Publically known message will have the context specified here.</param>
        private static void FormatMessage(Messages.Cdma.FtchExtendedHandoffDirection message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("CdmaProtocolLayer2", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("USE_TIME", message.USE_TIME);

                formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
                IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
                formatData.EndIE();

                formatData.AddField("HDM_SEQ", message.HDM_SEQ);
                formatData.AddField("SEARCH_INCLUDED", message.SEARCH_INCLUDED);
                if (message.OptionalINCL_SEARCH_INCLUDED != null)
                {
                    formatData.AddField("SRCH_WIN_A", string.Format("{0} ({1})", message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_A, SRCH_WINTable.Lookup(message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_A)));
                    formatData.AddField("T_ADD", string.Format("T_ADD: {0} (dB)", message.OptionalINCL_SEARCH_INCLUDED.T_ADD, message.OptionalINCL_SEARCH_INCLUDED.T_ADD / -2f));
                    formatData.AddField("T_DROP", string.Format("T_DROP: {0} (dB)", message.OptionalINCL_SEARCH_INCLUDED.T_DROP, message.OptionalINCL_SEARCH_INCLUDED.T_DROP / -2f));
                    formatData.AddField("T_COMP", string.Format("T_COMP: {0} (dB)", message.OptionalINCL_SEARCH_INCLUDED.T_COMP, message.OptionalINCL_SEARCH_INCLUDED.T_COMP / 2f));
                    formatData.AddField("T_TDROP", string.Format("{0} ({1})", message.OptionalINCL_SEARCH_INCLUDED.T_TDROP, T_TDROPTable.Lookup(message.OptionalINCL_SEARCH_INCLUDED.T_TDROP)));
                }

                formatData.AddField("HARD_INCLUDED", message.HARD_INCLUDED);
                if (message.OptionalINCL_HARD_INCLUDED != null)
                {
                    formatData.AddField("FRAME_OFFSET", string.Format("FRAME_OFFSET: {0} (ms)", message.OptionalINCL_HARD_INCLUDED.FRAME_OFFSET, message.OptionalINCL_HARD_INCLUDED.FRAME_OFFSET * 5 / 4f));
                    formatData.AddField("PRIVATE_LCM", message.OptionalINCL_HARD_INCLUDED.PRIVATE_LCM);
                    formatData.AddField("RESET_L2", message.OptionalINCL_HARD_INCLUDED.RESET_L2);
                    formatData.AddField("RESET_FPC", message.OptionalINCL_HARD_INCLUDED.RESET_FPC);
                    formatData.AddField("SERV_NEG_TYPE", message.OptionalINCL_HARD_INCLUDED.SERV_NEG_TYPE);
                    formatData.AddField("ENCRYPT_MODE", message.OptionalINCL_HARD_INCLUDED.ENCRYPT_MODE);
                    formatData.AddField("NOM_PWR_EXT", message.OptionalINCL_HARD_INCLUDED.NOM_PWR_EXT);
                    formatData.AddField("NOM_PWR", string.Format("NOM_PWR: {0} (dB)", message.OptionalINCL_HARD_INCLUDED.NOM_PWR, message.OptionalINCL_HARD_INCLUDED.NOM_PWR));
                    formatData.AddField("NUM_PREAMBLE", string.Format("{0} ({1})", message.OptionalINCL_HARD_INCLUDED.NUM_PREAMBLE, NUM_PREAMBLETable.Lookup(message.OptionalINCL_HARD_INCLUDED.NUM_PREAMBLE)));
                    formatData.AddField("BAND_CLASS", message.OptionalINCL_HARD_INCLUDED.BAND_CLASS);
                    formatData.AddField("CDMA_FREQ", message.OptionalINCL_HARD_INCLUDED.CDMA_FREQ);
                }

                formatData.AddField("ADD_LENGTH", message.ADD_LENGTH);
                if (message.OptionalINCL_AdditionalFields != null)
                {
                    if (message.OptionalINCL_AdditionalFields.P_REV_ARRAY != null)
                    {
                        formatData.BeginArray("P_REV", string.Empty);
                        foreach (byte additionalFields in message.OptionalINCL_AdditionalFields.P_REV_ARRAY)
                        {
                            string additionalFieldsText = string.Format("P_REV: (0x{0:X2})", additionalFields);
                            formatData.BeginArrayItem(additionalFieldsText);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }

                if (message.Contents != null)
                {
                    formatData.BeginArray("CONTENTS", string.Empty);
                    foreach (Messages.Cdma.FtchExtendedHandoffDirection.ContentsElement contents in message.Contents)
                    {
                        string contentsText = string.Empty;
                        formatData.BeginArrayItem(contentsText);
                        formatData.AddField("PILOT_PN", contents.PILOT_PN);
                        formatData.AddField("PWR_COMB_IND", contents.PWR_COMB_IND);
                        formatData.AddField("CODE_CHAN", contents.CODE_CHAN);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion
    }
}
