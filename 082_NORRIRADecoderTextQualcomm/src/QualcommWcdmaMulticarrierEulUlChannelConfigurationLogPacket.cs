namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region Using Directives

    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    using Attr = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using Msg = NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using LTEID = NORRIRA.IdentityRepository.MessageIdentity;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Attr(LTEID.QCMulticarrierEulULChannelConfigurationLog), System.ComponentModel.DisplayName("Multicarrier EUL UL Channel Configuration Log Packet")]
    public static class QualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket
    {
        private static void FormatMessage(Msg message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessage_method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(context.GetSemanticsAssemblyName(), Assembly.GetExecutingAssembly());

                if (FormatMessage_method != null)
                {
                    FormatMessage_method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Header Version", message.Version);
                var _CARRIER_STATE_STRING = string.Format("{0}", CarrierStateTable.Lookup(message.CarrierState));
                formatData.AddField("Carrier State", _CARRIER_STATE_STRING);
                formatData.AddField("DPDCH_PRES", message.DPDCH_PRES);
                formatData.AddField("HS_DPCCH_PRES", message.HS_DPCCH_PRES);
                formatData.AddField("SLOT_FORMAT", message.SLOT_FORMAT);
                formatData.AddField("ACTION_TYPE", string.Format("{0}", Q_HSUPA_UL_ACTIONTable.Lookup(message.ACTION_TYPE)));
                formatData.AddField("MAX_EUL_SF", string.Format("{0}", Q_HSUPA_SFTable.Lookup(message.MAX_EUL_SF)));
                formatData.AddField("UE_MAX_SF", string.Format("{0}", Q_HSUPA_SFTable.Lookup(message.UE_MAX_SF)));
                formatData.AddField("IQ_MAP", message.IQ_MAP);
                formatData.AddField("SERVING_GRANT", message.SERVING_GRANT);
                formatData.AddField("GRANT_SEL", string.Format("{0}", Q_HSUPA_SG_SELTable.Lookup(message.GRANT_SEL)));
                formatData.AddField("TTI", string.Format("{0}", Q_HSUPA_TTITable.Lookup(message.TTI)));
                formatData.AddField("IR_CC", string.Format("{0}", Q_HSUPA_IR_CCTable.Lookup(message.IR_CC)));
                formatData.AddField("START_FRAME_NUM", message.START_FRAME_NUM);
                formatData.AddField("END_FRAME_NUM", message.END_FRAME_NUM);
                formatData.AddField("EDPCCH_PO", message.EDPCCH_PO);
                formatData.AddField("IDX_STEP_T_2", message.IDX_STEP_T_2);
                formatData.AddField("IDX_STEP_T_3", message.IDX_STEP_T_3);
                formatData.AddField("PL_NON_MAX", message.PL_NON_MAX);
                formatData.AddField("MAX_TX_PWR", message.MAX_TX_PWR);
				formatData.BeginArray("RefPowerOffset", string.Empty);
                if (message.RefPowerOffset != null)
                {
                    var RefPowerOffset_eachItemType = string.Empty;
                    foreach (Msg.RefPowerOffsetElement RefPowerOffsetElement in message.RefPowerOffset)
                    {
                        formatData.BeginArrayItem(RefPowerOffset_eachItemType);
                        formatData.AddField("TFCI_CONFIG", RefPowerOffsetElement.TFCI_CONFIG);
                        formatData.AddField("REF_TFCI", RefPowerOffsetElement.REF_TFCI);
                        formatData.AddField("REF_PWR_OFFSET", RefPowerOffsetElement.REF_PWR_OFFSET);
                        formatData.EndArrayItem();
                    }

                }
                formatData.EndArray();

                if (message.Optionalv1 != null)
                {
                    {
                        var OptionalMIN_BETA_ED_P_nullChecker = message.Optionalv1.OptionalMIN_BETA_ED_P;
                        var OptionalMIN_BETA_ED_P_Nullable = OptionalMIN_BETA_ED_P_nullChecker == null ? (int?)null : (int?)OptionalMIN_BETA_ED_P_nullChecker.GetValueOrDefault();
                        if (OptionalMIN_BETA_ED_P_Nullable != null)
                        {
                            formatData.AddField("MIN_BETA_ED_P", message.Optionalv1.OptionalMIN_BETA_ED_P);
                        }
                    }
                    formatData.AddField("EDPDCH_INTERP", message.Optionalv1.EDPDCH_INTERP);
                    formatData.AddField("DELTA_T2TP", message.Optionalv1.DELTA_T2TP);
                    formatData.AddField("ETFCI_BOOST", message.Optionalv1.ETFCI_BOOST);
                    formatData.AddField("SCRAM_TYPE_S", message.Optionalv1.SCRAM_TYPE_S);
                    formatData.AddField("SCRAM_CODE_S", message.Optionalv1.SCRAM_CODE_S);
                    formatData.AddField("PCP_LEN_S", message.Optionalv1.PCP_LEN_S);
                    formatData.AddField("DPCCH_OFFSET_S", message.Optionalv1.DPCCH_OFFSET_S);
                    {
                        var OptionalMIN_BETA_ED_S_nullChecker = message.Optionalv1.OptionalMIN_BETA_ED_S;
                        var OptionalMIN_BETA_ED_S_Nullable = OptionalMIN_BETA_ED_S_nullChecker == null ? (int?)null : (int?)OptionalMIN_BETA_ED_S_nullChecker.GetValueOrDefault();
                        if (OptionalMIN_BETA_ED_S_Nullable != null)
                        {
                            formatData.AddField("MIN_BETA_ED_S", message.Optionalv1.OptionalMIN_BETA_ED_S);
                        }
                    }
                }

                if (message.Optionalv2 != null)
                {
                    formatData.AddField("AgTableUsed", message.Optionalv2.AgTableUsed);
                    formatData.AddField("EDPDCH_INTERP", message.Optionalv2.EDPDCH_INTERP);
                    formatData.AddField("DELTA_T2TP", message.Optionalv2.DELTA_T2TP);
                    formatData.AddField("ETFCI_BOOST", message.Optionalv2.ETFCI_BOOST);
                    formatData.AddField("ETFCI_TABLE_USED", message.Optionalv2.ETFCI_TABLE_USED);
                    formatData.AddField("SgTableUsed", message.Optionalv2.SgTableUsed);
                }

                if (message.Optionalv3 != null)
                {
                    formatData.AddField("AgTableUsed", message.Optionalv3.AgTableUsed);
                    formatData.AddField("EDPDCH_INTERP", message.Optionalv3.EDPDCH_INTERP);
                    formatData.AddField("DELTA_T2TP", message.Optionalv3.DELTA_T2TP);
                    formatData.AddField("ETFCI_BOOST", message.Optionalv3.ETFCI_BOOST);
                    formatData.AddField("ETFCI_TABLE_USED", message.Optionalv3.ETFCI_TABLE_USED);
                    formatData.AddField("OfflineClk", message.Optionalv3.OfflineClk);
                    formatData.AddField("Q6Clk", message.Optionalv3.Q6Clk);
                    formatData.AddField("SgTableUsed", message.Optionalv3.SgTableUsed);
                    formatData.AddField("VceSpeed", message.Optionalv3.VceSpeed);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var done = false;

            var qualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket = message as Msg;

            if (qualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket != null)
            {
                FormatMessage(qualcommWcdmaMulticarrierEulUlChannelConfigurationLogPacket, formatData, context);
                done = true;
            }

            return done;
        }
    }
}
