namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// <para>This message is used by the network to request information from the UE.</para>
    /// <para>Direction: Network to UE</para>
    /// <para>Reference: 3GPP TS 36.331</para>
    /// </summary>
    [Message((MessageIdentity)14345)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Information Request (DL-DCCH)")]
    public static class EpsUeInformationRequest
    {
        #region Methods

        /// <summary>
        /// Formats a LTE-NormalMessage UEInformationRequest.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// The formatted data.
        /// </param>
        /// <param name="context">
        /// The decoding context.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsUeInformationRequest message, FormatData formatData, TextDecoderContext context)
        {
            //// Verify that the entire message is present.
            if (message.TryDecodeMessage())
            {
                ////Find extension method for IE containers in same assembly if present.
                var method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    //// Call extension method for IE container
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                ////All IE's are assumed to be present
                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                string _criticalExtensions = string.Empty; ////To break misra-c2012-15.2
                if (!(message._choice_2 == 1))
                {
                    if (message._choice_2 != 0)
                    {
                        //// Unknown choice
                        _criticalExtensions = "Unknown";
                    }
                    else
                    {
                        _criticalExtensions = "criticalExtensionsFuture";
                    }
                }
                else
                {
                    _criticalExtensions = "spare";
                }
                formatData.AddField("criticalExtensions", _criticalExtensions);
                if (message.Optionalc1 != null)
                {
                    string field = string.Empty;
                    if (!(message.Optionalc1._choice_4 == 0))
                    {
                        if (!(message.Optionalc1._choice_4 == 1))
                        {
                            if (!(message.Optionalc1._choice_4 == 2))
                            {
                                if (!(message.Optionalc1._choice_4 == 3))
                                {
                                    //// Unknown choice
                                    field = "Unknown";
                                }
                                else
                                {
                                    field = "spare1 NULL";
                                }
                            }
                            else
                            {
                                field = "spare2 NULL";
                            }
                        }
                        else
                        {
                            field = "spare3 NULL";
                        }
                    }
                    else
                    {
                        field = "ueInformationRequest-r9";
                    }
                    formatData.AddField("criticalExtensionsFuture", field);
                    if (message.Optionalc1.OptionalueInformationRequest_r9 != null)
                    {
                        formatData.BeginIE("ueInformationRequest-r9", IeUEInformationRequest_r9_IEs.GetValueText(message.Optionalc1.OptionalueInformationRequest_r9));
                        IeUEInformationRequest_r9_IEs.FormatIE(message.Optionalc1.OptionalueInformationRequest_r9, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.Optionalc1.Optionalspare3 != null)
                    {
                        /// Not used
                    }
                    if (message.Optionalc1.Optionalspare2 != null)
                    {
                        /// Not used
                    }
                    if (message.Optionalc1.Optionalspare1 != null)
                    {
                        /// Not used
                    }
                }
                if (message.OptionalcriticalExtensionsFuture != null)
                {
                    /// Not used
                }
            }
    }
    #endregion

        #region Formatter Methods
        /// <summary>
        /// Formats LTE-NormalMessage UEInformationRequest if it is, and returns true if successful.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// The formatted data.
        /// </param>
        /// <param name="context">
        /// Decoding context containing previously formatted messages within sampleset and related informations.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> if the message is an instance of LTE-NormalMessage UEInformationRequest and it is successfully formatted; otherwise it returns <c>false</c>.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSuccess = false;

            var m1 = message as NORRIRA.Decoder.Messages.L3Eps.EpsUeInformationRequest;
            if (m1 != null)
            {
                FormatMessage(m1, formatData, context);
                isSuccess = true;
            }

            return isSuccess;
        }
        #endregion
    }

}
