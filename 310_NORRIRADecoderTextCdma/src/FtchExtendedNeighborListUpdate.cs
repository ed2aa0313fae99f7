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
    /// This class defines methods used to format the FTCH Extended Neighbor List Update messag
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.FtchExtendedNeighborListUpdate)]
    [DisplayName("Extended Neighbor List Update")]
    public static class FtchExtendedNeighborListUpdate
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
            Messages.Cdma.FtchExtendedNeighborListUpdate ftchExtendedNeighborListUpdate = message as Messages.Cdma.FtchExtendedNeighborListUpdate;
            if (ftchExtendedNeighborListUpdate != null)
            {
                FormatMessage(ftchExtendedNeighborListUpdate, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion

        #region Individual Message Formatting
        /// <summary>
        /// This method is used to format a FtchExtendedNeighborListUpdate message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The destination to place formatted message data.</param>
        /// <param name="context">This provides message specific context when needed.  
        /// The context of a message is specific to each message.  Publically known message will have the context specified here.</param>
        private static void FormatMessage(Messages.Cdma.FtchExtendedNeighborListUpdate message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("CdmaProtocolLayer2", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("PILOT_INC", message.PILOT_INC);
                formatData.AddField("NGHBR_SRCH_MODE", string.Format("{0} ({1})", message.NGHBR_SRCH_MODE, NGHBR_SRCH_MODETable.Lookup(message.NGHBR_SRCH_MODE)));
                formatData.AddField("SRCH_WIN_N", string.Format("{0} ({1})", message.SRCH_WIN_N, SRCH_WINTable.Lookup(message.SRCH_WIN_N)));
                formatData.AddField("USE_TIMING", message.USE_TIMING);
                if (message.OptionalINCL_USE_TIMING != null)
                {
                    formatData.AddField("GLOBAL_TIMING_INCL", message.OptionalINCL_USE_TIMING.GLOBAL_TIMING_INCL);
                    if (message.OptionalINCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL != null)
                    {
                        formatData.AddField("GLOBAL_TX_DURATION", string.Format("GLOBAL_TX_DURATION: {0} (µs)", message.OptionalINCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_DURATION, message.OptionalINCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_DURATION * 80));
                        formatData.AddField("GLOBAL_TX_PERIOD", string.Format("GLOBAL_TX_PERIOD: {0} (µs)", message.OptionalINCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_PERIOD, message.OptionalINCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_PERIOD * 80));
                    }
                }

                formatData.AddField("NUM_NGHBR", message.NUM_NGHBR);
                if (message.NUM_NGHBR_ARRAY != null)
                {
                    formatData.BeginArray("NGHBR_PN", string.Empty);
                    foreach (Messages.Cdma.FtchExtendedNeighborListUpdate.NUM_NGHBR_ARRAYElement nghbrArrayElement in message.NUM_NGHBR_ARRAY)
                    {
                        string nghbrArrayElementText = string.Empty;
                        formatData.BeginArrayItem(nghbrArrayElementText);
                        formatData.AddField("NGHBR_PN", nghbrArrayElement.NGHBR_PN);
                        if (nghbrArrayElement.OptionalNGHBR_SRCH_MODE_01_or_11 != null)
                        {
                            formatData.AddField("SEARCH_PRIORITY", string.Format("{0} ({1})", nghbrArrayElement.OptionalNGHBR_SRCH_MODE_01_or_11.SEARCH_PRIORITY, SEARCH_PRIORITYTable.Lookup(nghbrArrayElement.OptionalNGHBR_SRCH_MODE_01_or_11.SEARCH_PRIORITY)));
                        }

                        if (nghbrArrayElement.OptionalNGHBR_SRCH_MODE_10_or_11 != null)
                        {
                            formatData.AddField("SRCH_WIN_NGHBR", string.Format("{0} ({1})", nghbrArrayElement.OptionalNGHBR_SRCH_MODE_10_or_11.SRCH_WIN_NGHBR, SRCH_WINTable.Lookup(nghbrArrayElement.OptionalNGHBR_SRCH_MODE_10_or_11.SRCH_WIN_NGHBR)));
                        }

                        if (nghbrArrayElement.OptionalINCL_USE_TIMING_2 != null)
                        {
                            formatData.AddField("TIMING_INCL", nghbrArrayElement.OptionalINCL_USE_TIMING_2.TIMING_INCL);
                            if (nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL != null)
                            {
                                formatData.AddField("NGHBR_TX_OFFSET", string.Format("NGHBR_TX_OFFSET: {0} (µs)", nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.NGHBR_TX_OFFSET, nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.NGHBR_TX_OFFSET * 80));
                                if (nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.OptionalGLOBAL_TIMING_INCL_2 != null)
                                {
                                    formatData.AddField("NGHBR_TX_DURATION", string.Format("NGHBR_TX_DURATION: {0} (µs)", nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.OptionalGLOBAL_TIMING_INCL_2.NGHBR_TX_DURATION, nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.OptionalGLOBAL_TIMING_INCL_2.NGHBR_TX_DURATION * 80));
                                    formatData.AddField("NGHBR_TX_PERIOD", string.Format("NGHBR_TX_PERIOD: {0} (µs)", nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.OptionalGLOBAL_TIMING_INCL_2.NGHBR_TX_PERIOD, nghbrArrayElement.OptionalINCL_USE_TIMING_2.OptionalINCL_TIMING_INCL.OptionalGLOBAL_TIMING_INCL_2.NGHBR_TX_PERIOD * 80));
                                }
                            }
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.AddField("SRCH_OFFSET_INCL", message.SRCH_OFFSET_INCL);
                if (message.NUM_NGHBR_ARRAY_2 != null)
                {
                    formatData.BeginArray("NGHBR_PILOT_REC_TYPE", string.Empty);
                    foreach (Messages.Cdma.FtchExtendedNeighborListUpdate.NUM_NGHBR_ARRAY_2Element pilotRecordElement in message.NUM_NGHBR_ARRAY_2)
                    {
                        string pilotRecordElementText = string.Empty;
                        formatData.BeginArrayItem(pilotRecordElementText);
                        formatData.AddField("ADD_PILOT_REC_INCL", pilotRecordElement.ADD_PILOT_REC_INCL);
                        if (pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL != null)
                        {
                            formatData.AddField("NGHBR_PILOT_REC_TYPE", string.Format("{0} ({1})", pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE, PILOT_REC_TYPETable.Lookup(pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE)));
                            formatData.AddField("RECORD_LEN", pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
                            formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields));
                            IeNGHBR_TypeSpecificFields.FormatIE(pilotRecordElement.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields, formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                if (message.OptionalINCL_SRCH_OFFSET_INCL != null)
                {
                    formatData.AddField("SRCH_OFFSET_NGHBR", string.Format("{0} ({1})", message.OptionalINCL_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR, SRCH_OFFSET_NGHBRTable.Lookup(message.OptionalINCL_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR)));
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion
    }
}
