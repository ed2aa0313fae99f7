namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_Info_r7
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string modeSpecificInfo = string.Empty;
            
            if (ie._choice_2 == 0)
            {
                modeSpecificInfo = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                modeSpecificInfo = "tdd";
            }
            else
            {
                modeSpecificInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", modeSpecificInfo);
            
            string buffIEOptionalfdd;
            if (ie.Optionalfdd != null)
            {
                buffIEOptionalfdd = string.Empty;
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes ieHS_SCCH_Codes in ie.Optionalfdd._sequence_1)
                    {
                        buffIEOptionalfdd = string.Format("{0}", ieHS_SCCH_Codes.HS_SCCH_Codes);
                        formatData.BeginArrayItem(buffIEOptionalfdd);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (ie.Optionalfdd.Optionaldl_ScramblingCode != null)
                {
                    formatData.BeginIE("dl-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.Optionaldl_ScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.Optionaldl_ScramblingCode, formatData,context);
                    formatData.EndIE();
                }
            }

            string buffIEOptionaltdd;
            if (ie.Optionaltdd != null)
            {
                buffIEOptionaltdd = string.Empty;
                if (ie.Optionaltdd._choice_4 == 0)
                {
                    buffIEOptionaltdd = "tdd384";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    buffIEOptionaltdd = "tdd768";
                }
                else if (ie.Optionaltdd._choice_4 == 2)
                {
                    buffIEOptionaltdd = "tdd128";
                }
                else
                {
                    buffIEOptionaltdd = "ERROR Unknown choice";
                }
                formatData.AddField("tdd", buffIEOptionaltdd);
            
                if (ie.Optionaltdd.Optionaltdd384 != null)
                {
                    formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd384.nack_ack_power_offset);
                    formatData.BeginIE("hs-SICH-PowerControl-Info", IeHS_SICH_Power_Control_Info_TDD384.GetValueText(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info));
                    IeHS_SICH_Power_Control_Info_TDD384.FormatIE(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info, formatData,context);
                    formatData.EndIE();
                    if (ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync != null)
                    {
                        formatData.BeginIE("dhs-sync", IeDHS_Sync.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync));
                        IeDHS_Sync.FormatIE(ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync, formatData,context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd384.bler_target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd384.bler_target, formatData,context);
                    formatData.EndIE();
                    string buffIEOptionaltdd384;
                    buffIEOptionaltdd384 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd384._sequence_2 != null)
                    {
                        formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384_r6 ieHS_SCCH_TDD384_r6 in ie.Optionaltdd.Optionaltdd384._sequence_2)
                        {
                            formatData.BeginArrayItem(buffIEOptionaltdd384);
                            IeHS_SCCH_TDD384_r6.FormatIE(ieHS_SCCH_TDD384_r6, formatData,context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (ie.Optionaltdd.Optionaltdd768 != null)
                {
                    formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd768.nack_ack_power_offset);
                    formatData.BeginIE("hs-SICH-PowerControl-Info", IeHS_SICH_Power_Control_Info_TDD768.GetValueText(ie.Optionaltdd.Optionaltdd768.hs_SICH_PowerControl_Info));
                    IeHS_SICH_Power_Control_Info_TDD768.FormatIE(ie.Optionaltdd.Optionaltdd768.hs_SICH_PowerControl_Info, formatData,context);
                    formatData.EndIE();
                    if (ie.Optionaltdd.Optionaltdd768.Optionaldhs_sync != null)
                    {
                        formatData.BeginIE("dhs-sync", IeDHS_Sync.GetValueText(ie.Optionaltdd.Optionaltdd768.Optionaldhs_sync));
                        IeDHS_Sync.FormatIE(ie.Optionaltdd.Optionaltdd768.Optionaldhs_sync, formatData,context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd768.bler_target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd768.bler_target, formatData,context);
                    formatData.EndIE();
                    string buffIEOptionaltdd768;
                    buffIEOptionaltdd768 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd768._sequence_3 != null)
                    {
                        formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD768 ieHS_SCCH_TDD768 in ie.Optionaltdd.Optionaltdd768._sequence_3)
                        {
                            formatData.BeginArrayItem(buffIEOptionaltdd768);
                            IeHS_SCCH_TDD768.FormatIE(ieHS_SCCH_TDD768, formatData,context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (ie.Optionaltdd.Optionaltdd128 != null)
                {
                    formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd128.nack_ack_power_offset);
                    formatData.AddField("power-level-HSSICH", ie.Optionaltdd.Optionaltdd128.power_level_HSSICH);
                    string strIEOptionaltdd128;
                    strIEOptionaltdd128 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 0)
                    {
                        strIEOptionaltdd128 = "s1";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 1)
                    {
                        strIEOptionaltdd128 = "s2";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 2)
                    {
                        strIEOptionaltdd128 = "s3";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 3)
                    {
                        strIEOptionaltdd128 = "spare1";
                    }
                    else
                    {
                        strIEOptionaltdd128 = "ERROR Unknown enum";
                    }
                    formatData.AddField("tpc-step-size", strIEOptionaltdd128);
                    formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd128.bler_target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd128.bler_target, formatData,context);
                    formatData.EndIE();
                    if (ie.Optionaltdd.Optionaltdd128.OptionalpowerControlGAP != null)
                    {
                        formatData.BeginIE("powerControlGAP", IePowerControlGAP.GetValueText(ie.Optionaltdd.Optionaltdd128.OptionalpowerControlGAP));
                        IePowerControlGAP.FormatIE(ie.Optionaltdd.Optionaltdd128.OptionalpowerControlGAP, formatData,context);
                        formatData.EndIE();
                    }
                    if (ie.Optionaltdd.Optionaltdd128.OptionalpathlossCompensationSwitch != null)
                    {
                        string strIEOptionaltdd128OptionalpathlossCompensationSwitch;
                        strIEOptionaltdd128OptionalpathlossCompensationSwitch = string.Empty;
                        if (ie.Optionaltdd.Optionaltdd128.OptionalpathlossCompensationSwitch == 0)
                        {
                            strIEOptionaltdd128OptionalpathlossCompensationSwitch = "False";
                        }
                        else
                        {
                            strIEOptionaltdd128OptionalpathlossCompensationSwitch = "True";
                        }
                        formatData.AddField("pathlossCompensationSwitch", strIEOptionaltdd128OptionalpathlossCompensationSwitch);
                    }
                    string buffIEOptionaltdd128;
                    buffIEOptionaltdd128 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd128._sequence_4 != null)
                    {
                        formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 ieHS_SCCH_TDD128_r6 in ie.Optionaltdd.Optionaltdd128._sequence_4)
                        {
                            formatData.BeginArrayItem(buffIEOptionaltdd128);
                            IeHS_SCCH_TDD128_r6.FormatIE(ieHS_SCCH_TDD128_r6, formatData,context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7 ie)
        {
            return "HS_SCCH_Info_r7";
        }
    }
}
