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
    /// Formats the UTRAN Mobility Information message, which informs the UE about UTRAN mobility related information.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UTRAN Mobility Information (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.UtranMobilityInformationDlDcch)]
    public static class UtranMobilityInformation
    {
        private static void FormatMessage(L3Messages.UtranMobilityInformation message, FormatData formatData, TextDecoderContext context)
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

                string displayText_UTRANMobilityInformation = string.Empty;
                if (message._choice_2 == 0)
                {
                    displayText_UTRANMobilityInformation = "r3";
                }
                else if (message._choice_2 == 1)
                {
                    displayText_UTRANMobilityInformation = "later-than-r3";
                }
                else
                {
                    displayText_UTRANMobilityInformation = "ERROR Unknown choice";
                }

                #region IE: UTRANMobilityInformation

                formatData.AddField("UTRANMobilityInformation", displayText_UTRANMobilityInformation);
                
                #endregion

                if (message.Optionalr3 != null)
                {
                    #region IE: utranMobilityInformation-r3

                    formatData.BeginIE("utranMobilityInformation-r3", IeUTRANMobilityInformation_r3_IEs.GetValueText(message.Optionalr3.utranMobilityInformation_r3));
                    IeUTRANMobilityInformation_r3_IEs.FormatIE(message.Optionalr3.utranMobilityInformation_r3, formatData, context);
                    formatData.EndIE();

                    #endregion

                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null)
                    {
                        #region IE: utranMobilityInformation-v3a0ext

                        formatData.BeginIE("utranMobilityInformation-v3a0ext", IeUTRANMobilityInformation_v3a0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.utranMobilityInformation_v3a0ext));
                        IeUTRANMobilityInformation_v3a0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.utranMobilityInformation_v3a0ext, formatData, context);
                        formatData.EndIE();

                        #endregion

                        if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                        {
                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformation_r3_add_ext != null)
                            {
                                #region IE: utranMobilityInformation-r3-add-ext

                                formatData.BeginIE("utranMobilityInformation-r3-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformation_r3_add_ext));
                                ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformation_r3_add_ext, formatData, context);
                                formatData.EndIE();

                                #endregion
                            }

                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                            {
                                #region IE: utranMobilityInformation-v690ext

                                formatData.BeginIE("utranMobilityInformation-v690ext", IeUtranMobilityInformation_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.utranMobilityInformation_v690ext));
                                IeUtranMobilityInformation_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.utranMobilityInformation_v690ext, formatData, context);
                                formatData.EndIE();

                                #endregion

                                if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtentions != null)
                                {
                                    #region IE: utranMobilityInformation-v860ext

                                    formatData.BeginIE("utranMobilityInformation-v860ext", IeUTRANMobilityInformation_v860ext1_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtentions.utranMobilityInformation_v860ext));
                                    IeUTRANMobilityInformation_v860ext1_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtentions.utranMobilityInformation_v860ext, formatData, context);
                                    formatData.EndIE();

                                    #endregion

                                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtentions.OptionalnonCriticalExtensions != null)
                                    {
                                        // empty: UTRANMobilityInformation_v880ext_IEs
                                    }
                                }
                            }
                        }
                    }
                }

                if (message.Optionallater_than_r3 != null)
                {
                    #region IE: rrc-TransactionIdentifier

                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();

                    #endregion

                    string displayText_criticalExtensions = string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        displayText_criticalExtensions = "r5";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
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

                    if (message.Optionallater_than_r3.Optionalr5 != null)
                    {
                        #region IE: utranMobilityInformation-r5

                        formatData.BeginIE("utranMobilityInformation-r5", IeUTRANMobilityInformation_r5_IEs.GetValueText(message.Optionallater_than_r3.Optionalr5.utranMobilityInformation_r5));
                        IeUTRANMobilityInformation_r5_IEs.FormatIE(message.Optionallater_than_r3.Optionalr5.utranMobilityInformation_r5, formatData, context);
                        formatData.EndIE();

                        #endregion

                        if (message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1 != null)
                        {
                            #region IE: utranMobilityInformation-v690ext

                            formatData.BeginIE("utranMobilityInformation-v690ext", IeUtranMobilityInformation_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.utranMobilityInformation_v690ext));
                            IeUtranMobilityInformation_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.utranMobilityInformation_v690ext, formatData, context);
                            formatData.EndIE();

                            #endregion

                            if (message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtentions_1 != null)
                            {
                                #region IE: utranMobilityInformation-v860ext

                                formatData.BeginIE("utranMobilityInformation-v860ext", IeUTRANMobilityInformation_v860ext1_IEs.GetValueText(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtentions_1.utranMobilityInformation_v860ext));
                                IeUTRANMobilityInformation_v860ext1_IEs.FormatIE(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtentions_1.utranMobilityInformation_v860ext, formatData, context);
                                formatData.EndIE();

                                #endregion

                                if (message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtentions_1.OptionalnonCriticalExtensions_1 != null)
                                {
                                    // empty: UTRANMobilityInformation_v8a0ext_IEs
                                }
                            }
                        }
                    }
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {
                        string displayText_criticalExtensions_1 = string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            displayText_criticalExtensions_1 = "r7";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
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

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7 != null)
                        {
                            #region IE: utranMobilityInformation-r7

                            formatData.BeginIE("utranMobilityInformation-r7", IeUTRANMobilityInformation_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.utranMobilityInformation_r7));
                            IeUTRANMobilityInformation_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.utranMobilityInformation_r7, formatData, context);
                            formatData.EndIE();

                            #endregion

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalutranMobilityInformation_r7_add_ext != null)
                            {
                                #region IE: utranMobilityInformation-r7-add-ext

                                formatData.BeginIE("utranMobilityInformation-r7-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalutranMobilityInformation_r7_add_ext));
                                ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalutranMobilityInformation_r7_add_ext, formatData, context);
                                formatData.EndIE();

                                #endregion
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions != null)
                            {
                                #region IE: utranMobilityInformation-v860ext

                                formatData.BeginIE("utranMobilityInformation-v860ext", IeUTRANMobilityInformation_v860ext2_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.utranMobilityInformation_v860ext));
                                IeUTRANMobilityInformation_v860ext2_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.utranMobilityInformation_v860ext, formatData, context);
                                formatData.EndIE();

                                #endregion

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtentions != null)
                                {
                                    #region IE: utranMobilityInformation-vb50ext

                                    formatData.BeginIE("utranMobilityInformation-vb50ext", IeUTRANMobilityInformation_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtentions.utranMobilityInformation_vb50ext));
                                    IeUTRANMobilityInformation_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtentions.utranMobilityInformation_vb50ext, formatData, context);
                                    formatData.EndIE();

                                    #endregion

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtentions.OptionalnonCriticalExtensions_2 != null)
                                    {
                                        // empty: UTRANMobilityInformation_vc50ext_IEs
                                    }
                                }
                            }
                        }

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {
                            string displayText_criticalExtensions_2 = string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
                            {
                                displayText_criticalExtensions_2 = "r11";
                            }
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
                            {
                                displayText_criticalExtensions_2 = "criticalExtensions";
                            }
                            else
                            {
                                displayText_criticalExtensions_2 = "ERROR Unknown choice";
                            }

                            #region IE: criticalExtensions

                            formatData.AddField("criticalExtensions", displayText_criticalExtensions_2);

                            #endregion

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11 != null)
                            {
                                #region IE: utranMobilityInformation-r11

                                formatData.BeginIE("utranMobilityInformation-r11", IeUTRANMobilityInformation_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.utranMobilityInformation_r11));
                                IeUTRANMobilityInformation_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.utranMobilityInformation_r11, formatData, context);
                                formatData.EndIE();

                                #endregion

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.OptionalutranMobilityInformation_r11_add_ext != null)
                                {
                                    #region IE: utranMobilityInformation-r11-add-ext

                                    formatData.BeginIE("utranMobilityInformation-r11-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.OptionalutranMobilityInformation_r11_add_ext));
                                    ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.OptionalutranMobilityInformation_r11_add_ext, formatData, context);
                                    formatData.EndIE();

                                    #endregion
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr11.OptionalnonCriticalExtensions_3 != null)
                                {
                                    // empty: UTRANMobilityInformation_v10b0ext_IEs
                                }
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
                            {
                                // empty: CriticalExtensions2
                            }
                        }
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
            L3Messages.UtranMobilityInformation utranMobilityInformationMessage = message as L3Messages.UtranMobilityInformation;
            if (utranMobilityInformationMessage != null)
            {
                FormatMessage(utranMobilityInformationMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
