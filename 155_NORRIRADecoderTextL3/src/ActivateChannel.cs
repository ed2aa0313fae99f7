/*
 * Renders an ACTIVATE CHANNEL message, tagged with message identity 37680, as structured text in a
 * FormatData. The public FormatMessage narrows the incoming base Message by a type test and hands
 * matches to the private overload. The private overload decodes the message, calls a header
 * formatter found by reflection, then writes each present optional information element as a
 * BeginIE, FormatIE, EndIE group. The groups run in a fixed order: mode, sample size, IP address,
 * RTP port, payload type, the two configurations, then RTCP port. The text therefore lists
 * whatever is present in that sequence, and absent elements add nothing.
 */
namespace NORRIRA.Decoder.Text.L3
{
    #region EMPSL Referenced Namespaces
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;

    #endregion
    #region Message

        /// <summary>
        /// Message: ACTIVATE CHANNEL
        /// MessageId: 37680
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37680)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Activate Channel")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class ActivateChannel
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivateChannel message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Decoding must succeed before any element property is read. When
                    // TryDecodeMessage returns false the method writes nothing, not even the
                    // header, and returns without signalling the failure.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header formatter is looked up by its type-name string in the
                            // executing assembly on every call. The explicit cast to MethodInfo
                            // throws InvalidCastException if the lookup returns a non-null object
                            // of another type.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // A null lookup result skips the header, but the element groups still
                            // run, so the text then begins with the first present element. Invoke
                            // with a null target needs a static method taking message, formatData
                            // and context in that order; otherwise reflection throws. An exception
                            // raised inside the header method arrives wrapped in
                            // TargetInvocationException.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalmode
                        // Each optional element is a nullable property of the decoded message.
                        // Null means the element did not occur, and the whole group, including its
                        // header line, is skipped.
                        if (message.Optionalmode != null)
                        {
                            // BeginIE receives the element's display name and a value summary,
                            // both computed from the same element instance.
                            formatData.BeginIE(IeGatChannelMode.GetName(message.Optionalmode), IeGatChannelMode.GetValueText(message.Optionalmode));
                            // FormatIE runs between BeginIE and EndIE, so any detail it writes
                            // falls inside this element's group.
                            IeGatChannelMode.FormatIE(message.Optionalmode, formatData, context);
                            // Every BeginIE in this method is followed by exactly one EndIE,
                            // keeping the groups balanced and one after another rather than nested
                            // in each other.
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalsample
                        if (message.Optionalsample != null)
                        {
                            formatData.BeginIE(IeSampleSize.GetName(message.Optionalsample), IeSampleSize.GetValueText(message.Optionalsample));
                            IeSampleSize.FormatIE(message.Optionalsample, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: OptionaladrIp
                        if (message.OptionaladrIp != null)
                        {
                            // Unlike the other groups, the IP address group passes a fixed label
                            // string instead of calling a GetName method, so its display name
                            // never varies with the element's content.
                            formatData.BeginIE("IP Adress", IeDefaultGANCIPaddress.GetValueText(message.OptionaladrIp));
                            IeDefaultGANCIPaddress.FormatIE(message.OptionaladrIp, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalrtpUdpPort
                        if (message.OptionalrtpUdpPort != null)
                        {
                            formatData.BeginIE(IeRtpUdpPort.GetName(message.OptionalrtpUdpPort), IeRtpUdpPort.GetValueText(message.OptionalrtpUdpPort));
                            IeRtpUdpPort.FormatIE(message.OptionalrtpUdpPort, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionaltype
                        if (message.Optionaltype != null)
                        {
                            formatData.BeginIE(IePayloadType.GetName(message.Optionaltype), IePayloadType.GetValueText(message.Optionaltype));
                            IePayloadType.FormatIE(message.Optionaltype, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalconfiguration1
                        if (message.Optionalconfiguration1 != null)
                        {
                            // The two configuration elements use different formatters:
                            // optionalconfiguration1 goes through the multi-rate configuration
                            // type and optionalconfiguration2 below through the redundancy
                            // configuration type.
                            formatData.BeginIE(IeGatMultiRateConfiguration.GetName(message.Optionalconfiguration1), IeGatMultiRateConfiguration.GetValueText(message.Optionalconfiguration1));
                            IeGatMultiRateConfiguration.FormatIE(message.Optionalconfiguration1, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalconfiguration2
                        if (message.Optionalconfiguration2 != null)
                        {
                            formatData.BeginIE(IeRtpRedundancyConfiguration.GetName(message.Optionalconfiguration2), IeRtpRedundancyConfiguration.GetValueText(message.Optionalconfiguration2));
                            IeRtpRedundancyConfiguration.FormatIE(message.Optionalconfiguration2, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalrtcpUdpPort
                        if (message.OptionalrtcpUdpPort != null)
                        {
                            formatData.BeginIE(IeRtcpUdpPort.GetName(message.OptionalrtcpUdpPort), IeRtcpUdpPort.GetValueText(message.OptionalrtcpUdpPort));
                            IeRtcpUdpPort.FormatIE(message.OptionalrtcpUdpPort, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                    }
                }
            #endregion


            #region Format Method (Dynamic Type Binding)
                /// <summary>
                /// Format dynamic message type as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string data to update with the formatted text.</param>
                /// <param name="context"></param>
                /// <returns>True if succeeded; otherwise false.</returns>
                [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
                public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
                {
                    // The result only says whether the message was an ACTIVATE CHANNEL instance. A
                    // message that then fails to decode still returns true with nothing written.
                    bool successful = false;
                    // The as operator yields null both for a null message and for any other
                    // Message subtype. Neither case throws; both return false with formatData
                    // untouched.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.ActivateChannel;
                    if (specificMessage != null)
                    {
                        FormatMessage(specificMessage, formatData, context);
                        successful = true;
                    }

                    return successful;
                }
            #endregion

        }
    #endregion

}
