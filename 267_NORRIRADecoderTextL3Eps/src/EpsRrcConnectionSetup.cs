namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// <para>This message is used to establish SRB1 .</para>
    /// <para>Direction: Network to UE</para>
    /// <para>Reference: 3GPP TS 36.331</para>
    /// </summary>
    [Message((MessageIdentity)13827)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC Connection Setup (DL-CCCH)")]
    public static class EpsRrcConnectionSetup
    {
        #region Methods

        /// <summary>
        /// Formats a LTE-NormalMessage RRCConnectionSetup.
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionSetup message, FormatData formatData, TextDecoderContext context)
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
                if (message._choice_2 != 0)
                {
                    if (!(message._choice_2 == 1))
                    {
                        //// Unknown choice
                        _criticalExtensions = "Unknown";
                    }
                    else
                    {
                        _criticalExtensions = "spare";
                    }
                }
                else
                {
                    _criticalExtensions = "criticalExtensionsFuture";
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
                                    if (!(message.Optionalc1._choice_4 == 4))
                                    {
                                        if (!(message.Optionalc1._choice_4 == 5))
                                        {
                                            if (!(message.Optionalc1._choice_4 == 6))
                                            {
                                                if (!(message.Optionalc1._choice_4 == 7))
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
                                        field = "spare4 NULL";
                                    }
                                }
                                else
                                {
                                    field = "spare5 NULL";
                                }
                            }
                            else
                            {
                                field = "spare6 NULL";
                            }
                        }
                        else
                        {
                            field = "spare7 NULL";
                        }
                    }
                    else
                    {
                        field = "rrcConnectionSetup-r8";
                    }
                    formatData.AddField("criticalExtensionsFuture", field);
                    if (message.Optionalc1.OptionalrrcConnectionSetup_r8 != null)
                    {
                        formatData.BeginIE("rrcConnectionSetup-r8", IeRRCConnectionSetup_r8_IEs.GetValueText(message.Optionalc1.OptionalrrcConnectionSetup_r8));
                        IeRRCConnectionSetup_r8_IEs.FormatIE(message.Optionalc1.OptionalrrcConnectionSetup_r8, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.Optionalc1.Optionalspare7 != null)
                    {
                        /// Not used
                    }
                    if (message.Optionalc1.Optionalspare6 != null)
                    {
                        /// Not used
                    }
                    if (message.Optionalc1.Optionalspare5 != null)
                    {
                        /// Not used
                    }
                    if (message.Optionalc1.Optionalspare4 != null)
                    {
                        /// Not used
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
        /// Formats LTE-NormalMessage RRCConnectionSetup if it is, and returns true if successful.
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
        /// Returns <c>true</c> if the message is an instance of LTE-NormalMessage RRCConnectionSetup and it is successfully formatted; otherwise it returns <c>false</c>.
        /// </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSuccess = false;

            var m1 = message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionSetup;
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
