namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    
    /// <summary>
    /// Parameters needed for assisting handover operations to CDMA 1xRTT and/or CDMA HRPD. For instance, cell reselection parameters, RACH parameters etc.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeParametersCDMA2000_r11
    {
        /// <summary>
        /// Format IeParametersCDMA2000_r11 value into FormatData.
        /// </summary>
        /// <param name="ie">IeParametersCDMA2000_r11 message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeParametersCDMA2000_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalsystemTimeInfo_r11 != null))
            {
                string _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11_temp69856 = string.Empty;
                if ((ie.OptionalsystemTimeInfo_r11._choice_2 == 0))
                {
                    _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11_temp69856 = "Optionalexplicitvalue";
                }
                else
                {
                    if ((ie.OptionalsystemTimeInfo_r11._choice_2 == 1))
                    {
                        _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11_temp69856 = "cdma-SystemTime";
                    }
                    else
                    {
                        _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11_temp69856 = "Unknown";
                    }
                }
                formatData.AddField("OptionalsystemTimeInfo_r11Choice", _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11_temp69856);
                if ((ie.OptionalsystemTimeInfo_r11.OptionalexplicitValue != null))
                {
                    formatData.BeginIE("Optionalexplicitvalue", IeSystemTimeInfoCDMA2000.GetValueText(ie.OptionalsystemTimeInfo_r11.OptionalexplicitValue));
                    IeSystemTimeInfoCDMA2000.FormatIE(ie.OptionalsystemTimeInfo_r11.OptionalexplicitValue, formatData, context);
                    formatData.EndIE();
                }
                else
                {
                    var _IeParametersCDMA2000_r11__OptionalsystemTimeInfo_r11__OptionaldefaultValue_temp69857 = ie.OptionalsystemTimeInfo_r11.OptionaldefaultValue;
                }
            }
            formatData.AddField("searchWindowSize_r11", ie.searchWindowSize_r11);
            if ((ie.OptionalparametersHRPD_r11 != null))
            {
                formatData.BeginIE("OptionalparametersHRPD_r11", IePreRegistrationInfoHRPD.GetValueText(ie.OptionalparametersHRPD_r11.preRegistrationInfoHRPD_r11));
                IePreRegistrationInfoHRPD.FormatIE(ie.OptionalparametersHRPD_r11.preRegistrationInfoHRPD_r11, formatData, context);
                formatData.EndIE();
                if ((ie.OptionalparametersHRPD_r11.OptionalcellReselectionParametersHRPD_r11 != null))
                {
                    formatData.BeginIE("OptionalcellReselectionParametersHRPD_r11", IeCellReselectionParametersCDMA2000_r11.GetValueText(ie.OptionalparametersHRPD_r11.OptionalcellReselectionParametersHRPD_r11));
                    IeCellReselectionParametersCDMA2000_r11.FormatIE(ie.OptionalparametersHRPD_r11.OptionalcellReselectionParametersHRPD_r11, formatData, context);
                    formatData.EndIE();
                }
            }
            if ((ie.Optionalparameters1XRTT_r11 != null))
            {
                if ((ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_r11 != null))
                {
                    formatData.BeginIE("Optionalcsfb_RegistrationParam1XRTT_r11", IeCSFB_RegistrationParam1XRTT.GetValueText(ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_r11));
                    IeCSFB_RegistrationParam1XRTT.FormatIE(ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_r11, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_Ext_r11 != null))
                {
                    formatData.BeginIE("Optionalcsfb_RegistrationParam1XRTT_Ext_r11", IeCSFB_RegistrationParam1XRTT_v920.GetValueText(ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_Ext_r11));
                    IeCSFB_RegistrationParam1XRTT_v920.FormatIE(ie.Optionalparameters1XRTT_r11.Optionalcsfb_RegistrationParam1XRTT_Ext_r11, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.Optionalparameters1XRTT_r11.OptionallongCodeState1XRTT_r11 != null))
                {
                    StringBuilder longCodeState_temp92366 = new StringBuilder();
                    if ((ie.Optionalparameters1XRTT_r11.OptionallongCodeState1XRTT_r11._BitStringArray_longCodeState1XRTT_r11 != null))
                    {
                        foreach (byte bit_temp92367 in ie.Optionalparameters1XRTT_r11.OptionallongCodeState1XRTT_r11._BitStringArray_longCodeState1XRTT_r11)
                        {
                            longCodeState_temp92366.Append(string.Format("{0}", bit_temp92367));
                        }
                    }
                    string longCodeStateText_temp92368 = longCodeState_temp92366.ToString();
                    string longCodeStateItem_temp92369 = string.Empty;
                    if ((ie.Optionalparameters1XRTT_r11.OptionallongCodeState1XRTT_r11._BitStringArray_longCodeState1XRTT_r11 != null))
                    {
                        formatData.BeginArray("OptionallongCodeState1XRTT_r11", longCodeStateText_temp92368);
                        foreach (byte bit_temp92370 in ie.Optionalparameters1XRTT_r11.OptionallongCodeState1XRTT_r11._BitStringArray_longCodeState1XRTT_r11)
                        {
                            longCodeStateItem_temp92369 = string.Format("{0}", bit_temp92370);
                            formatData.BeginArrayItem(longCodeStateItem_temp92369);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if ((ie.Optionalparameters1XRTT_r11.OptionalcellReselectionParameters1XRTT_r11 != null))
                {
                    formatData.BeginIE("Optionalcellreselectionparameters1XRTT", IeCellReselectionParametersCDMA2000_r11.GetValueText(ie.Optionalparameters1XRTT_r11.OptionalcellReselectionParameters1XRTT_r11));
                    IeCellReselectionParametersCDMA2000_r11.FormatIE(ie.Optionalparameters1XRTT_r11.OptionalcellReselectionParameters1XRTT_r11, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.Optionalparameters1XRTT_r11.Optionalac_BarringConfig1XRTT_r11 != null))
                {
                    formatData.BeginIE("Optionalac-BarringConfig1XRTT_r11", IeAC_BarringConfig1XRTT_r9.GetValueText(ie.Optionalparameters1XRTT_r11.Optionalac_BarringConfig1XRTT_r11));
                    IeAC_BarringConfig1XRTT_r9.FormatIE(ie.Optionalparameters1XRTT_r11.Optionalac_BarringConfig1XRTT_r11, formatData, context);
                    formatData.EndIE();
                }
                string d_temp92360 = string.Empty;
                System.Nullable<int> i_temp92361;
                if (ie.Optionalparameters1XRTT_r11.Optionalcsfb_SupportForDualRxUEs_r11.HasValue)
                {
                    var i_temp92362 = new System.Nullable<int>(((int) (ie.Optionalparameters1XRTT_r11.Optionalcsfb_SupportForDualRxUEs_r11.GetValueOrDefault())));
                    i_temp92361 = i_temp92362;
                }
                else
                {
                    System.Nullable<int> i_temp92363 = default(System.Nullable<int>);
                    i_temp92361 = i_temp92363;
                }
                if (i_temp92361.HasValue)
                {
                    d_temp92360 = string.Empty;
                    System.Nullable<byte> d_temp92364 = ie.Optionalparameters1XRTT_r11.Optionalcsfb_SupportForDualRxUEs_r11;
                    bool d_temp92365 = ((d_temp92364.GetValueOrDefault() == 0) && d_temp92364.HasValue);
                    if (d_temp92365)
                    {
                        d_temp92360 = "this UE supports CSFB to 1xRTT using simultaneous Rx/Tx (or dual Rx/Tx)";
                    }
                    else
                    {
                        d_temp92360 = "Message contains csfb-SupportForDualRx-r11";
                    }
                    formatData.AddField("csfb_SupportForDualRxUEs_r11", d_temp92360);
                }
                if ((ie.Optionalparameters1XRTT_r11.Optionalcsfb_DualRxTxSupport_r11 != null))
                {
                    formatData.BeginIE("Optionalcsfb_DualRxTxSupport_r11", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalparameters1XRTT_r11.Optionalcsfb_DualRxTxSupport_r11));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalparameters1XRTT_r11.Optionalcsfb_DualRxTxSupport_r11, formatData, context);
                    formatData.EndIE();
                }
            }
            if ((ie.OptionalExtension != null))
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        /// <summary>
        /// Get IeParametersCDMA2000_r11 value as text
        /// </summary>
        /// <param name="ie">IeParametersCDMA2000_r11 message element.</param>
        /// <returns>IeParametersCDMA2000_r11 value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeParametersCDMA2000_r11 ie)
        {
            return "";
        }
        
        /// <summary>
        /// Get IeParametersCDMA2000_r11 name
        /// </summary>
        /// <param name="ie">IeParametersCDMA2000_r11 message element.</param>
        /// <returns>IeParametersCDMA2000_r11 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeParametersCDMA2000_r11 ie)
        {
            return "parametersCDMA2000- r11";
        }
    }
}
