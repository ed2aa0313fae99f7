namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.Text;
    using System.CodeDom.Compiler;


    #line 469 "CommonDefinitions.asn"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_Info_r6
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r6 ie, FormatData formatData, TextDecoderContext context)
        {
    #line 471 "CommonDefinitions.asn"
            string choice = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r6._choice_2_chosen.Set_1)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r6._choice_2_chosen.Set_2)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", choice);
    #line 480 "CommonDefinitions.asn"
            if (ie.Optionalfdd != null)
            {
                string hS_SCCH_ChannelisationCodeInfo = string.Empty;
    #line 482 "CommonDefinitions.asn"
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
                    {
    #line 1 "CommonDefinitions.asn"
                        foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes item in ie.Optionalfdd._sequence_1)
                        {
                            hS_SCCH_ChannelisationCodeInfo = string.Format("{0}", item.HS_SCCH_Codes);
                            formatData.BeginArrayItem(hS_SCCH_ChannelisationCodeInfo);
                            formatData.EndArrayItem();
                        }
                    }
    #line default
                    formatData.EndArray();
                }
    #line 489 "CommonDefinitions.asn"
                if (ie.Optionalfdd.Optionaldl_ScramblingCode != null)
                {
                    formatData.BeginIE("dl-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.Optionaldl_ScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.Optionaldl_ScramblingCode, formatData, context);
                    formatData.EndIE();
                }
            }
    #line 494 "CommonDefinitions.asn"
            if (ie.Optionaltdd != null)
            {
                string tdd = string.Empty;
                if (ie.Optionaltdd._choice_4 == 0)
                {
                    tdd = "tdd384";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    tdd = "tdd128";
                }
                else
                {
                    tdd = "ERROR Unknown choice";
                }
                formatData.AddField("tdd", tdd);
    #line 503 "CommonDefinitions.asn"
                if (ie.Optionaltdd.Optionaltdd384 != null)
                {
                    formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd384.nack_ack_power_offset);
                    formatData.BeginIE("hs-SICH-PowerControl-Info", IeHS_SICH_Power_Control_Info_TDD384.GetValueText(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info));
                    IeHS_SICH_Power_Control_Info_TDD384.FormatIE(ie.Optionaltdd.Optionaltdd384.hs_SICH_PowerControl_Info, formatData, context);
                    formatData.EndIE();
    #line 509 "CommonDefinitions.asn"
                    if (ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync != null)
                    {
                        formatData.BeginIE("dhs-sync", IeDHS_Sync.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync));
                        IeDHS_Sync.FormatIE(ie.Optionaltdd.Optionaltdd384.Optionaldhs_sync, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd384.bler_target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd384.bler_target, formatData, context);
                    formatData.EndIE();
    #line 512 "CommonDefinitions.asn"
                    string hS_SCCH_SetConfiguration = string.Empty;
    #line 513 "CommonDefinitions.asn"
                    if (ie.Optionaltdd.Optionaltdd384._sequence_2 != null)
                    {
                        formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                        {
                            foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384_r6 item in ie.Optionaltdd.Optionaltdd384._sequence_2)
                            {
                                formatData.BeginArrayItem(hS_SCCH_SetConfiguration);
                                IeHS_SCCH_TDD384_r6.FormatIE(item, formatData, context);
                                formatData.EndArrayItem();
                            }
                        }
                        formatData.EndArray();
                    }
                }
            }
    #line 532 "CommonDefinitions.asn"
            if (ie.Optionaltdd != null)
            {
    #line 536 "CommonDefinitions.asn"
                if (ie.Optionaltdd.Optionaltdd128 != null)
                {
                    formatData.AddField("nack-ack-power-offset", ie.Optionaltdd.Optionaltdd128.nack_ack_power_offset);
                    formatData.AddField("power-level-HSSICH", ie.Optionaltdd.Optionaltdd128.power_level_HSSICH);
                    string tpc_step_size = string.Empty;
    #line 1 "CommonDefinitions.asn"
                    if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 0)
                    {
                        tpc_step_size = "s1";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 1)
                    {
                        tpc_step_size = "s2";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 2)
                    {
                        tpc_step_size = "s3";
                    }
                    else if (ie.Optionaltdd.Optionaltdd128.tpc_step_size == 3)
                    {
                        tpc_step_size = "spare1";
                    }
                    else
                    {
                        tpc_step_size = "ERROR Unknown enum";
                    }
    #line default
                    formatData.AddField("tpc-step-size", tpc_step_size);
                    formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd128.bler_target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd128.bler_target, formatData, context);
                    formatData.EndIE();
    #line 543 "CommonDefinitions.asn"
                    string hS_SCCH_SetConfiguration = string.Empty;
    #line 544 "CommonDefinitions.asn"
                    if (ie.Optionaltdd.Optionaltdd128._sequence_3 != null)
                    {
                        formatData.BeginArray("hS-SCCH-SetConfiguration", string.Empty);
                        {
                            foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 item in ie.Optionaltdd.Optionaltdd128._sequence_3)
                            {
                                formatData.BeginArrayItem(hS_SCCH_SetConfiguration);
                                IeHS_SCCH_TDD128_r6.FormatIE(item, formatData, context);
                                formatData.EndArrayItem();
                            }
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r6 ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r6 ie)
        {
            return "HS_SCCH_Info_r6";
        }
        #endregion
    #line default
        #endregion
    }
}
