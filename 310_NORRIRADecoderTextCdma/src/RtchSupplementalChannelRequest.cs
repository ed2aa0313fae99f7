namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [DisplayName("Supplemental Channel Request")]
    [Message(MessageIdentity.SUPPLEMENTAL_CHANNEL_REQUEST)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchSupplementalChannelRequest
    {
        #region private method

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest message, FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // Invoke the format message method if one is available for this message.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData,
                    context);

                formatData.AddField("SIZE_OF_REQ_BLOB", message.SIZE_OF_REQ_BLOB);

                string SIZE_OF_REQ_BLOB_text = string.Empty;
                if (message.SIZE_OF_REQ_BLOB_ARRAY != null)
                {
                    formatData.BeginArray("SIZE_OF_REQ_BLOB_ARRAY", string.Empty);
                    foreach (byte SIZE_OF_REQ_BLOB_element in message.SIZE_OF_REQ_BLOB_ARRAY)
                    {
                        SIZE_OF_REQ_BLOB_text = string.Format(CultureInfo.InvariantCulture, "{0}", SIZE_OF_REQ_BLOB_element);
                        formatData.BeginArrayItem(SIZE_OF_REQ_BLOB_text);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.AddField("USE_SCRM_SEQ_NUM", message.USE_SCRM_SEQ_NUM);
                if (message.OptionalINCL_USE_SCRM_SEQ_NUM != null)
                {
                    formatData.AddField("SCRM_SEQ_NUM", message.OptionalINCL_USE_SCRM_SEQ_NUM.SCRM_SEQ_NUM);
                    if (message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN != null)
                    {
                        formatData.AddField("REF_PN", message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.REF_PN);
                        formatData.AddField("PILOT_STRENGTH", message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.PILOT_STRENGTH);
                        formatData.AddField("NUM_ACT_PN", message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.NUM_ACT_PN);
                        string NUM_ACT_PN_ARRAY_text = string.Empty;
                        if (message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.NUM_ACT_PN_ARRAY != null)
                        {
                            formatData.BeginArray("NUM_ACT_PN_ARRAY", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest.TagINCL_USE_SCRM_SEQ_NUM.TagINCL_REF_PN.NUM_ACT_PN_ARRAYElement NUM_ACT_PN_ARRAY_element in message.OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.NUM_ACT_PN_ARRAY)
                            {
                                formatData.BeginArrayItem(NUM_ACT_PN_ARRAY_text);
                                formatData.AddField("ACT_PN_PHASE", NUM_ACT_PN_ARRAY_element.ACT_PN_PHASE);
                                formatData.AddField("ACT_PILOT_STRENGTH", NUM_ACT_PN_ARRAY_element.ACT_PILOT_STRENGTH);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                }

                if (message.OptionalINCL_NUM_NGHBR_PN != null)
                {
                    formatData.AddField("NUM_NGHBR_PN", message.OptionalINCL_NUM_NGHBR_PN.NUM_NGHBR_PN);
                    string NUM_NGHBR_PN_ARRAY_text = string.Empty;
                    if (message.OptionalINCL_NUM_NGHBR_PN.OptionalNUM_NGHBR_PN_ARRAY != null)
                    {
                        formatData.BeginArray("NUM_NGHBR_PN_ARRAY", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest.TagINCL_NUM_NGHBR_PN.NUM_NGHBR_PN_ARRAYElement NUM_NGHBR_PN_ARRAY_element in message.OptionalINCL_NUM_NGHBR_PN.OptionalNUM_NGHBR_PN_ARRAY)
                        {
                            formatData.BeginArrayItem(NUM_NGHBR_PN_ARRAY_text);
                            formatData.AddField("NGHBR_PN_PHASE", NUM_NGHBR_PN_ARRAY_element.NGHBR_PN_PHASE);
                            formatData.AddField("NGHBR_PILOT_STRENGTH", NUM_NGHBR_PN_ARRAY_element.NGHBR_PILOT_STRENGTH);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    if (message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA != null)
                    {
                        formatData.AddField("REF_PILOT_REC_INCL", message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.REF_PILOT_REC_INCL);
                        if (message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL != null)
                        {
                            formatData.AddField("REF_PILOT_REC_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}={1}", message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC_TYPE)));
                            formatData.AddField("REF_RECORD_LEN", message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_RECORD_LEN);
                            formatData.BeginIE(IePILOT_REC_2_7_2_3_2_34.GetName(message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC),
                               IePILOT_REC_2_7_2_3_2_34.GetValueText(message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC));
                            IePILOT_REC_2_7_2_3_2_34.FormatIE(message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_REF_PILOT_REC_INCL.REF_PILOT_REC,
                                formatData,
                                 context);
                            formatData.EndIE();
                        }
                        if (message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_PILOT_REC_INCL != null)
                        {
                            string PILOT_REC_ARRAY_text = string.Empty;
                            if (message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_PILOT_REC_INCL.PILOT_REC_ARRAY != null)
                            {
                                formatData.BeginArray("PILOT_REC_ARRAY", string.Empty);
                                foreach (NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest.TagINCL_NUM_NGHBR_PN.TagRevA.TagINCL_PILOT_REC_INCL.PILOT_REC_ARRAYElement PILOT_REC_ARRAY_element in message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_PILOT_REC_INCL.PILOT_REC_ARRAY)
                                {
                                    formatData.BeginArrayItem(PILOT_REC_ARRAY_text);
                                    formatData.AddField("PILOT_REC_INCL", PILOT_REC_ARRAY_element.PILOT_REC_INCL);
                                    if (PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL != null)
                                    {
                                        formatData.AddField("PILOT_REC_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}={1}", PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE)));
                                        formatData.AddField("RECORD_LEN", PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.RECORD_LEN);
                                        formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields),
                                           IeNGHBR_TypeSpecificFields.GetValueText(PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields));
                                        IeNGHBR_TypeSpecificFields.FormatIE(PILOT_REC_ARRAY_element.OptionalINCL_PILOT_REC_INCL.TypeSpecificFields,
                                            formatData,
                                             context);
                                        formatData.EndIE();
                                    }
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                            string NUM_NGHBR_PN_ARRAY_2_text = string.Empty;
                            if (message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_PILOT_REC_INCL.NUM_NGHBR_PN_ARRAY != null)
                            {
                                formatData.BeginArray("NUM_NGHBR_PN_ARRAY", string.Empty);
                                foreach (NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest.TagINCL_NUM_NGHBR_PN.TagRevA.TagINCL_PILOT_REC_INCL.NUM_NGHBR_PN_ARRAYElement NUM_NGHBR_PN_ARRAY_2_element in message.OptionalINCL_NUM_NGHBR_PN.OptionalRevA.OptionalINCL_PILOT_REC_INCL.NUM_NGHBR_PN_ARRAY)
                                {
                                    formatData.BeginArrayItem(NUM_NGHBR_PN_ARRAY_2_text);
                                    formatData.AddField("PILOT_REC_INCL_2", NUM_NGHBR_PN_ARRAY_2_element.PILOT_REC_INCL_2);
                                    if (NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2 != null)
                                    {
                                        formatData.AddField("PILOT_REC_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}={1}", NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.PILOT_REC_TYPE)));
                                        formatData.AddField("RECORD_LEN", NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.RECORD_LEN);
                                        formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.TypeSpecificFields),
                                           IeNGHBR_TypeSpecificFields.GetValueText(NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.TypeSpecificFields));
                                        IeNGHBR_TypeSpecificFields.FormatIE(NUM_NGHBR_PN_ARRAY_2_element.OptionalINCL_PILOT_REC_INCL_2.TypeSpecificFields,
                                            formatData,
                                             context);
                                        formatData.EndIE();
                                    }
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                    }
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData,
                    context);
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Called by framework to format message.
        /// </summary>
        /// <param name="message">Analyzer event containing message.</param>
        /// <param name="formatData">Format data used to format message.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>Returns true only if the message is of this type.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ApplicationFramework")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "ApplicationFramework")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
            TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.Cdma.RtchSupplementalChannelRequest, formatData, context);

                formatted = true;
            }
            return (formatted);
        }

        #endregion
    }
}
