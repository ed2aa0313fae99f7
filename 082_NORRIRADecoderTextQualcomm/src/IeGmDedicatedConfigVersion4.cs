namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    /// <summary>
    /// 6.2.3.45 IE_GM_DEDICATED_CONFIG_VERSION4(0x11CC).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGmDedicatedConfigVersion4
    {
        /// <summary>
        /// 6.2.3.45 Format IeGmDedicatedConfigVersion4.
        /// </summary>
        /// <param name="ie">The IeGmDedicatedConfigVersion4 instance.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">The context information for the decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("3gpp", ie._3gppStandardsVersion);
            string str1 = string.Empty;
            str1 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.SrCfgPresent));
            formatData.AddField("SrCfgPresent", str1);
            if (ie.OptionalSrEnable != null)
            {
                string str2 = string.Empty;
                str2 = string.Format("{0}", ie.OptionalSrEnable);
                formatData.AddField("OptionalSrEnable", str2);
                formatData.AddField("OptionalSrPucchResourceIndex", ie.OptionalSrPucchResourceIndex);
                formatData.AddField("OptionalSrConfigurationIndex", ie.OptionalSrConfigurationIndex);
                formatData.AddField("OptionalSrMaximumTransmissions", ie.OptionalSrMaximumTransmissions);
                if (ie.OptionalSrProhibitTimer != null)
                {
                    formatData.AddField("OptionalSrProhibitTimer", ie.OptionalSrProhibitTimer);
                }
            }

            string str3 = string.Empty;
            str3 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.CqiCfgPresent));
            formatData.AddField("CqiCfgPresent", str3);
            if (ie.OptionalCqiEnable != null)
            {
                string str4 = string.Empty;
                str4 = string.Format("{0}", ie.OptionalCqiEnable);
                formatData.AddField("OptionalCqiEnable", str4);
                string str5 = string.Empty;
                str5 = string.Format("{0}", PresentBitTable.Lookup(ie.OptionalCqiReportingAperiodicPresent.Value));
                formatData.AddField("OptionalCqiReportingAperiodicPresent", str5);
                if (ie.OptionalCqiReportingModeAperiodic != null)
                {
                    string str6 = string.Empty;
                    str6 = string.Format("{0}", ie.OptionalCqiReportingModeAperiodic.Value);
                    formatData.AddField("OptionalCqiReportingModeAperiodic", str6);
                }

                formatData.AddField("OptionalNominalPdschRsEpreOffset", ie.OptionalNominalPdschRsEpreOffset);
                string str7 = string.Empty;
                str7 = string.Format("{0}", PresentBitTable.Lookup(ie.OptionalCqiReportingPeriodicPresent.Value));
                formatData.AddField("OptionalCqiReportingPeriodicPresent", str7);
                string str8 = string.Empty;
                str8 = string.Format("{0}", ie.OptionalCqiReportingPeriodicEnable);
                formatData.AddField("OptionalCqiReportingPeriodicEnable", str8);
                string str9 = string.Empty;
                str9 = string.Format("{0}", CqiFormatIndicatorTable.Lookup(ie.OptionalCqiFormatIndicator.Value));
                formatData.AddField("OptionalCqiFormatIndicator", str9);
                string str10 = string.Empty;
                str10 = string.Format("{0}", AllowedBitTable.Lookup(ie.OptionalSimultaneousAckNackAndCqi.Value));
                formatData.AddField("OptionalSimultaneousAckNackAndCqi", str10);
                formatData.AddField("OptionalCqiPucchResourceIndex", ie.OptionalCqiPucchResourceIndex);
            }

            if (ie.OptionalRiConfigIndex != null)
            {
                formatData.AddField("OptionalRiConfigIndex", ie.OptionalRiConfigIndex);
                string str11 = string.Empty;
                str11 = string.Format("{0}", ie.OptionalRiConfigEnabled);
                formatData.AddField("OptionalRiConfigEnabled", str11);
                formatData.AddField("OptionalK", ie.OptionalK);
                formatData.AddField("OptionalCqiPmiConfigIndex", ie.OptionalCqiPmiConfigIndex);
                if (ie.OptionalCqiMask != null)
                {
                    string str12 = string.Empty;
                    str12 = string.Format("{0}", ie.OptionalCqiMask);
                    formatData.AddField("OptionalCqiMask", str12);
                }
            }

            string prefix3 = string.Empty;
            prefix3 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.SrsCfgPresent));
            formatData.AddField("SrsCfgPresent", prefix3);
            if (ie.OptionalSrsEnable != null)
            {
                string prefix4 = string.Empty;
                prefix4 = string.Format("{0}", ie.OptionalSrsEnable);
                formatData.AddField("OptionalSrsEnable", prefix4);
                formatData.AddField("OptionalSrsBandwidth", ie.OptionalSrsBandwidth);
                formatData.AddField("OptionalSrsHoppingBandwidth", ie.OptionalSrsHoppingBandwidth);
            }

            if (ie.OptionalFrequencyDomainPosition != null)
            {
                formatData.AddField("OptionalFrequencyDomainPosition", ie.OptionalFrequencyDomainPosition);
                string durationText = string.Empty;
                durationText = string.Format("{0}", ie.OptionalDuration);
                formatData.AddField("OptionalDuration", durationText);
                formatData.AddField("OptionalTxCombination", ie.OptionalTxCombination);
                formatData.AddField("OptionalCyclicShift", ie.OptionalCyclicShift);
                formatData.AddField("OptionalSrsConfigIndex", ie.OptionalSrsConfigIndex);
            }

            string prefix5 = string.Empty;
            prefix5 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PhrCfgPresent));
            formatData.AddField("PhrCfgPresent", prefix5);
            if (ie.OptionalPhrEnable != null)
            {
                string prefix6 = string.Empty;
                prefix6 = string.Format("{0}", ie.OptionalPhrEnable);
                formatData.AddField("OptionalPhrEnable", prefix6);
                formatData.AddField("OptionalPeriodicPhrTimerValue", ie.OptionalPeriodicPhrTimerValue);
            }

            if (ie.OptionalProhibitPhrTimerValue != null)
            {
                formatData.AddField("OptionalProhibitPhrTimerValue", ie.OptionalProhibitPhrTimerValue);
                formatData.AddField("OptionalDlPathlossChangeThreshold", ie.OptionalDlPathlossChangeThreshold);
            }

            string prefix7 = string.Empty;
            prefix7 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PuschTpcCfgPresent));
            formatData.AddField("PuschTpcCfgPresent", prefix7);
            if (ie.OptionalPuschTpcEnable != null)
            {
                string prefix8 = string.Empty;
                prefix8 = string.Format("{0}", ie.OptionalPuschTpcEnable);
                formatData.AddField("OptionalPuschTpcEnable", prefix8);
                string prefix9 = string.Empty;
                prefix9 = string.Format("{0}", TpcDciFormatBitTable.Lookup(ie.OptionalPuschTpcDciFormat.Value));
                formatData.AddField("OptionalPuschTpcDciFormat", prefix9);
                formatData.AddField("OptionalPuschTpcIndex", ie.OptionalPuschTpcIndex);
            }

            if (ie.OptionalPuschTpcRnti != null)
            {
                formatData.AddField("OptionalPuschTpcRnti", ie.OptionalPuschTpcRnti);
            }

            string prefix10 = string.Empty;
            prefix10 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PucchTpcCfgPresent));
            formatData.AddField("PucchTpcCfgPresent", prefix10);
            if (ie.OptionalPucchTpcEnable != null)
            {
                string prefix11 = string.Empty;
                prefix11 = string.Format("{0}", ie.OptionalPucchTpcEnable);
                formatData.AddField("OptionalPucchTpcEnable", prefix11);
                string prefix12 = string.Empty;
                prefix12 = string.Format("{0}", TpcDciFormatBitTable.Lookup(ie.OptionalPucchTpcDciFormat.Value));
                formatData.AddField("OptionalPucchTpcDciFormat", prefix12);
                formatData.AddField("OptionalPucchTpcIndex", ie.OptionalPucchTpcIndex);
            }

            if (ie.OptionalPucchTpcRnti != null)
            {
                formatData.AddField("OptionalPucchTpcRnti", ie.OptionalPucchTpcRnti);
            }

            string prefix20 = string.Empty;
            prefix20 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.UlschCfgPresent));
            formatData.AddField("UlschCfgPresent", prefix20);
            if (ie.OptionalMaxHarqTransmissions != null)
            {
                formatData.AddField("OptionalMaxHarqTransmissions", ie.OptionalMaxHarqTransmissions);
                string prefix22 = string.Empty;
                prefix22 = string.Format("{0}", ie.OptionalTtiBundlingEnabled);
                formatData.AddField("OptionalTtiBundlingEnabled", prefix22);
            }

            string prefix23 = string.Empty;
            prefix23 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.UlPowerControlCfgPresent));
            formatData.AddField("UlPowerControlCfgPresent", prefix23);
            if (ie.OptionalAccumulationEnabled != null)
            {
                string prefix24 = string.Empty;
                prefix24 = string.Format("{0}", ie.OptionalAccumulationEnabled);
                formatData.AddField("OptionalAccumulationEnabled", prefix24);
                formatData.AddField("OptionalP0UePusch", ie.OptionalP0UePusch);
                formatData.AddField("OptionalP0UePucch_HighPart", ie.OptionalP0UePucch_HighPart);
            }

            if (ie.OptionalP0UePucch_LowPart != null)
            {
                formatData.AddField("OptionalP0UePucch_LowPart", ie.OptionalP0UePucch_LowPart);
                string prefix26 = string.Empty;
                prefix26 = string.Format("{0}", ie.OptionalDeltaMcsEnabled);
                formatData.AddField("OptionalDeltaMcsEnabled", prefix26);
                formatData.AddField("OptionalP_SrsOffset", ie.OptionalP_SrsOffset);
            }

            string prefix25 = string.Empty;
            prefix25 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PuschCfgPresent));
            formatData.AddField("PuschCfgPresent", prefix25);
            if (ie.OptionalDeltaOffsetAckIndex != null)
            {
                formatData.AddField("OptionalDeltaOffsetAckIndex", ie.OptionalDeltaOffsetAckIndex);
                formatData.AddField("OptionalDeltaOffsetCqiIndex", ie.OptionalDeltaOffsetCqiIndex);
                formatData.AddField("OptionalDeltaOffsetRiIndex", ie.OptionalDeltaOffsetRiIndex);
            }

            string prefix13 = string.Empty;
            prefix13 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PucchCfgPresent));
            formatData.AddField("PucchCfgPresent", prefix13);
            if (ie.OptionalPucchCfgEnable != null)
            {
                string prefix14 = string.Empty;
                prefix14 = string.Format("{0}", ie.OptionalPucchCfgEnable);
                formatData.AddField("OptionalPucchCfgEnable", prefix14);
                formatData.AddField("OptionalAckNakFeedbackMode", ie.OptionalAckNakFeedbackMode);
                string prefix15 = string.Empty;
                prefix15 = string.Format("{0}", ie.OptionalAckNakRepetitionEnabled);
                formatData.AddField("OptionalAckNakRepetitionEnabled", prefix15);
                formatData.AddField("OptionalAckNakRepetitionFactor", ie.OptionalAckNakRepetitionFactor);
            }

            if (ie.Optionaln1PucchAnRep != null)
            {
                formatData.AddField("Optionaln1PucchAnRep", ie.Optionaln1PucchAnRep);
            }

            string prefix17 = string.Empty;
            prefix17 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.AntennaCfgPresent));
            formatData.AddField("AntennaCfgPresent", prefix17);
            if (ie.OptionalTransmissionMode != null)
            {
                formatData.AddField("OptionalTransmissionMode", ie.OptionalTransmissionMode);
                string prefix18 = string.Empty;
                prefix18 = string.Format("{0}", ie.OptionalTxAntennaSelection);
                formatData.AddField("OptionalTxAntennaSelection", prefix18);
                if (ie.OptionalTxAntennaSelectionControl != null)
                {
                    string prefix19 = string.Empty;
                    prefix19 = string.Format("{0}", TxAntennaSelectionControlTable.Lookup(ie.OptionalTxAntennaSelectionControl.Value));
                    formatData.AddField("OptionalTxAntennaSelectionControl", prefix19);
                }
            }

            formatData.AddField("AntennaCodebookSubsetRestriction_LowPart", ie.AntennaCodebookSubsetRestriction_LowPart);
            formatData.AddField("AntennaCodebookSubsetRestriction_HighPart", ie.AntennaCodebookSubsetRestriction_HighPart);
            string prefix27 = string.Empty;
            prefix27 = string.Format("{0}", ConfigurationBitTable.Lookup(ie.CdrxCfgPresent));
            formatData.AddField("CdrxCfgPresent", prefix27);
            if (ie.OptionalCdrxCfgEnable != null)
            {
                string prefix28 = string.Empty;
                prefix28 = string.Format("{0}", ie.OptionalCdrxCfgEnable);
                formatData.AddField("OptionalCdrxCfgEnable", prefix28);
                formatData.AddField("OptionalCdrxOnDurationTimer", ie.OptionalCdrxOnDurationTimer);
                formatData.AddField("OptionalCdrxInactivityTimer", ie.OptionalCdrxInactivityTimer);
                formatData.AddField("OptionalCdrxDlDrxRetxTimer", ie.OptionalCdrxDlDrxRetxTimer);
            }

            if (ie.OptionalCdrxLongCycleLength != null)
            {
                formatData.AddField("OptionalCdrxLongCycleLength", ie.OptionalCdrxLongCycleLength);
                formatData.AddField("OptionalCdrxCycleStartOffset", ie.OptionalCdrxCycleStartOffset);
            }

            if (ie.OptionalCdrxShortDrxCycleEnable != null)
            {
                string prefix29 = string.Empty;
                prefix29 = string.Format("{0}", ie.OptionalCdrxShortDrxCycleEnable);
                formatData.AddField("OptionalCdrxShortDrxCycleEnable", prefix29);
                formatData.AddField("OptionalCdrxShortDrxCycleLength", ie.OptionalCdrxShortDrxCycleLength);
                formatData.AddField("OptionalCdrxShortDrxTimer", ie.OptionalCdrxShortDrxTimer);
            }
        }

        /// <summary>
        /// Gets the value text of IeGmDedicatedConfigVersion4.
        /// </summary>
        /// <param name="ie">The IeGmDedicatedConfigVersion4 instance.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of IeGmDedicatedConfigVersion4.
        /// </summary>
        /// <param name="ie">The IeGmDedicatedConfigVersion4 instance.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGmDedicatedConfigVersion4 ie)
        {
            return "IE_GM_DEDICATED_CONFIG_VERSION4";
        }
    }
}
