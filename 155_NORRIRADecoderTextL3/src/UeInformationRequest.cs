#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using DataModel = NORRIRA.DataModel;
using L3Messages = NORRIRA.Decoder.Messages.L3;
using ShductIe = NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Formats the UE Information Request message, with which the UTRAN asks the UE for information
    /// to be reported via the "UE Information Response" message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Information Request (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.UeInformationRequestDlDcch)]
    public static class UeInformationRequest
    {
        private static void FormatMessage(L3Messages.UeInformationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                {
                    if (formatMessageInfo != null)
                    {
                        formatMessageInfo.Invoke(null, new object[] { message, formatData, context });
                    }
                }

                #region IE: rrc-TransactionIdentifier

                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();

                #endregion

                string displayText_criticalExtensions = string.Empty;
                if (message._choice_2 == 0)
                {
                    displayText_criticalExtensions = "r10";
                }
                else if (message._choice_2 == 1)
                {
                    displayText_criticalExtensions = "criticalExtensions";
                }
                else
                {
                    displayText_criticalExtensions = "ERROR Unknown choice";
                }

                #region IE: criticalExtensions

                formatData.AddField("criticalExtensions", displayText_criticalExtensions);

                #endregion

                if (message.Optionalr10 != null)
                {
                    #region IE: ueInformationRequest-r10

                    formatData.BeginIE("ueInformationRequest-r10", IeUEInformationRequest_r10_IEs.GetValueText(message.Optionalr10.ueInformationRequest_r10));
                    IeUEInformationRequest_r10_IEs.FormatIE(message.Optionalr10.ueInformationRequest_r10, formatData, context);
                    formatData.EndIE();

                    #endregion

                    if (message.Optionalr10.OptionalueInformationRequest_r10_add_ext != null)
                    {
                        #region IE: ueInformationRequest-r10-add-ext

                        formatData.BeginIE("ueInformationRequest-r10-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr10.OptionalueInformationRequest_r10_add_ext));
                        ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr10.OptionalueInformationRequest_r10_add_ext, formatData, context);
                        formatData.EndIE();

                        #endregion
                    }

                    if (message.Optionalr10.OptionalnonCriticalExtensions != null)
                    {
                        // empty: UEInformationRequest_v9x0_IEs
                    }
                }

                if (message.OptionalcriticalExtensions != null)
                {
                    string displayText_criticalExtensions_1 = string.Empty;
                    if (message.OptionalcriticalExtensions._choice_4 == 0)
                    {
                        displayText_criticalExtensions_1 = "r11";
                    }
                    else if (message.OptionalcriticalExtensions._choice_4 == 1)
                    {
                        displayText_criticalExtensions_1 = "criticalExtensions";
                    }
                    else
                    {
                        displayText_criticalExtensions_1 = "ERROR Unknown choice";
                    }

                    #region IE: criticalExtensions

                    formatData.AddField("criticalExtensions", displayText_criticalExtensions_1);

                    #endregion

                    if (message.OptionalcriticalExtensions.Optionalr11 != null)
                    {
                        #region IE: ueInformationRequest-r11

                        formatData.BeginIE("ueInformationRequest-r11", IeUEInformationRequest_r11_IEs.GetValueText(message.OptionalcriticalExtensions.Optionalr11.ueInformationRequest_r11));
                        IeUEInformationRequest_r11_IEs.FormatIE(message.OptionalcriticalExtensions.Optionalr11.ueInformationRequest_r11, formatData, context);
                        formatData.EndIE();

                        #endregion

                        if (message.OptionalcriticalExtensions.Optionalr11.OptionalueInformationRequest_r11_add_ext != null)
                        {
                            #region IE: ueInformationRequest-r11-add-ext

                            formatData.BeginIE("ueInformationRequest-r11-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.OptionalcriticalExtensions.Optionalr11.OptionalueInformationRequest_r11_add_ext));
                            ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.OptionalcriticalExtensions.Optionalr11.OptionalueInformationRequest_r11_add_ext, formatData, context);
                            formatData.EndIE();

                            #endregion
                        }

                        if (message.OptionalcriticalExtensions.Optionalr11.OptionalnonCriticalExtensions_1 != null)
                        {
                            // empty: UEInformationRequest_v10b0_IEs
                        }
                    }

                    if (message.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                    {
                        // empty: CriticalExtensions1_2
                    }
                }
            }
        }

        /// <summary>
        /// The function to format the GeneratedMessage into Text Field
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData</param>
        /// <param name="context">TextDecoder context</param>
        /// <returns>Boolean value to formatting is sucess</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            L3Messages.UeInformationRequest ueInformationRequestMessage = message as L3Messages.UeInformationRequest;
            if (ueInformationRequestMessage != null)
            {
                FormatMessage(ueInformationRequestMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
