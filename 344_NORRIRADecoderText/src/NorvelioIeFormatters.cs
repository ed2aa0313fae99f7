// IE formatters that 344's IeOtherRadioParameters formatter and the basic radio parameters reports call and that stood
// nowhere (IeBasicRadioParameters and the IEs of both parameter sets), written from the IEs that 181 decodes in the
// manner of the generated formatters beside them: each element in the IE's order, a number as it is, a state or scheme
// through this part's lookup table, a nested IE through its formatter, a list item by item.
namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBasicRadioParameters
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeBasicRadioParameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalTimeslotIscp != null)
            {
                formatData.BeginIE(IeTimeslotIscp.GetName(ie.OptionalTimeslotIscp), IeTimeslotIscp.GetValueText(ie.OptionalTimeslotIscp));
                IeTimeslotIscp.FormatIE(ie.OptionalTimeslotIscp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDpchRscp != null)
            {
                formatData.BeginIE(IeDpchRscp.GetName(ie.OptionalDpchRscp), IeDpchRscp.GetValueText(ie.OptionalDpchRscp));
                IeDpchRscp.FormatIE(ie.OptionalDpchRscp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTimingAdvance != null)
            {
                formatData.BeginIE(IeTimingAdvance.GetName(ie.OptionalTimingAdvance), IeTimingAdvance.GetValueText(ie.OptionalTimingAdvance));
                IeTimingAdvance.FormatIE(ie.OptionalTimingAdvance, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTransmittedPower != null)
            {
                formatData.BeginIE(IeTransmittedPower.GetName(ie.OptionalTransmittedPower), IeTransmittedPower.GetValueText(ie.OptionalTransmittedPower));
                IeTransmittedPower.FormatIE(ie.OptionalTransmittedPower, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCctrchSir != null)
            {
                formatData.BeginIE(IeCctrchSir.GetName(ie.OptionalCctrchSir), IeCctrchSir.GetValueText(ie.OptionalCctrchSir));
                IeCctrchSir.FormatIE(ie.OptionalCctrchSir, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDownlinkTargetSir != null)
            {
                formatData.BeginIE(IeDownlinkTargetSir.GetName(ie.OptionalDownlinkTargetSir), IeDownlinkTargetSir.GetValueText(ie.OptionalDownlinkTargetSir));
                IeDownlinkTargetSir.FormatIE(ie.OptionalDownlinkTargetSir, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBler != null)
            {
                formatData.BeginIE(IeBler.GetName(ie.OptionalBler), IeBler.GetValueText(ie.OptionalBler));
                IeBler.FormatIE(ie.OptionalBler, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_PccpchRscp != null)
            {
                formatData.BeginIE(IeScell_PccpchRscp.GetName(ie.OptionalScell_PccpchRscp), IeScell_PccpchRscp.GetValueText(ie.OptionalScell_PccpchRscp));
                IeScell_PccpchRscp.FormatIE(ie.OptionalScell_PccpchRscp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Pathloss != null)
            {
                formatData.BeginIE(IeScell_Pathloss.GetName(ie.OptionalScell_Pathloss), IeScell_Pathloss.GetValueText(ie.OptionalScell_Pathloss));
                IeScell_Pathloss.FormatIE(ie.OptionalScell_Pathloss, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_CellIdentifier != null)
            {
                formatData.BeginIE(IeScell_CellIdentifier.GetName(ie.OptionalScell_CellIdentifier), IeScell_CellIdentifier.GetValueText(ie.OptionalScell_CellIdentifier));
                IeScell_CellIdentifier.FormatIE(ie.OptionalScell_CellIdentifier, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_CellParameterId != null)
            {
                formatData.BeginIE(IeScell_CellParameterId.GetName(ie.OptionalScell_CellParameterId), IeScell_CellParameterId.GetValueText(ie.OptionalScell_CellParameterId));
                IeScell_CellParameterId.FormatIE(ie.OptionalScell_CellParameterId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Uarfcn != null)
            {
                formatData.BeginIE(IeScell_Uarfcn.GetName(ie.OptionalScell_Uarfcn), IeScell_Uarfcn.GetValueText(ie.OptionalScell_Uarfcn));
                IeScell_Uarfcn.FormatIE(ie.OptionalScell_Uarfcn, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_UraIdentityList != null)
            {
                formatData.BeginIE(IeScell_UraIdentityList.GetName(ie.OptionalScell_UraIdentityList), IeScell_UraIdentityList.GetValueText(ie.OptionalScell_UraIdentityList));
                IeScell_UraIdentityList.FormatIE(ie.OptionalScell_UraIdentityList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_DrxCoefficient != null)
            {
                formatData.BeginIE(IeScell_DrxCoefficient.GetName(ie.OptionalScell_DrxCoefficient), IeScell_DrxCoefficient.GetValueText(ie.OptionalScell_DrxCoefficient));
                IeScell_DrxCoefficient.FormatIE(ie.OptionalScell_DrxCoefficient, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_CellBarred != null)
            {
                formatData.BeginIE(IeScell_CellBarred.GetName(ie.OptionalScell_CellBarred), IeScell_CellBarred.GetValueText(ie.OptionalScell_CellBarred));
                IeScell_CellBarred.FormatIE(ie.OptionalScell_CellBarred, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_SintraSearch != null)
            {
                formatData.BeginIE(IeScell_SintraSearch.GetName(ie.OptionalScell_SintraSearch), IeScell_SintraSearch.GetValueText(ie.OptionalScell_SintraSearch));
                IeScell_SintraSearch.FormatIE(ie.OptionalScell_SintraSearch, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_SinterSearch != null)
            {
                formatData.BeginIE(IeScell_SinterSearch.GetName(ie.OptionalScell_SinterSearch), IeScell_SinterSearch.GetValueText(ie.OptionalScell_SinterSearch));
                IeScell_SinterSearch.FormatIE(ie.OptionalScell_SinterSearch, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_SsearchHcs != null)
            {
                formatData.BeginIE(IeScell_SsearchHcs.GetName(ie.OptionalScell_SsearchHcs), IeScell_SsearchHcs.GetValueText(ie.OptionalScell_SsearchHcs));
                IeScell_SsearchHcs.FormatIE(ie.OptionalScell_SsearchHcs, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Treselections != null)
            {
                formatData.BeginIE(IeScell_Treselections.GetName(ie.OptionalScell_Treselections), IeScell_Treselections.GetValueText(ie.OptionalScell_Treselections));
                IeScell_Treselections.FormatIE(ie.OptionalScell_Treselections, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_HcsPrio != null)
            {
                formatData.BeginIE(IeScell_HcsPrio.GetName(ie.OptionalScell_HcsPrio), IeScell_HcsPrio.GetValueText(ie.OptionalScell_HcsPrio));
                IeScell_HcsPrio.FormatIE(ie.OptionalScell_HcsPrio, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_QHysts != null)
            {
                formatData.BeginIE(IeScell_QHysts.GetName(ie.OptionalScell_QHysts), IeScell_QHysts.GetValueText(ie.OptionalScell_QHysts));
                IeScell_QHysts.FormatIE(ie.OptionalScell_QHysts, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Srxlev != null)
            {
                formatData.BeginIE(IeScell_Srxlev.GetName(ie.OptionalScell_Srxlev), IeScell_Srxlev.GetValueText(ie.OptionalScell_Srxlev));
                IeScell_Srxlev.FormatIE(ie.OptionalScell_Srxlev, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Rs != null)
            {
                formatData.BeginIE(IeScell_Rs.GetName(ie.OptionalScell_Rs), IeScell_Rs.GetValueText(ie.OptionalScell_Rs));
                IeScell_Rs.FormatIE(ie.OptionalScell_Rs, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_CarrierRssi != null)
            {
                formatData.BeginIE(IeScell_CarrierRssi.GetName(ie.OptionalScell_CarrierRssi), IeScell_CarrierRssi.GetValueText(ie.OptionalScell_CarrierRssi));
                IeScell_CarrierRssi.FormatIE(ie.OptionalScell_CarrierRssi, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalScell_Hs != null)
            {
                formatData.BeginIE(IeScell_Hs.GetName(ie.OptionalScell_Hs), IeScell_Hs.GetValueText(ie.OptionalScell_Hs));
                IeScell_Hs.FormatIE(ie.OptionalScell_Hs, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNeighborCellParameterList != null)
            {
                formatData.BeginIE(IeNeighborCellParameterList.GetName(ie.OptionalNeighborCellParameterList), IeNeighborCellParameterList.GetValueText(ie.OptionalNeighborCellParameterList));
                IeNeighborCellParameterList.FormatIE(ie.OptionalNeighborCellParameterList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNeighborCellState != null)
            {
                formatData.BeginIE(IeNeighborCellState.GetName(ie.OptionalNeighborCellState), IeNeighborCellState.GetValueText(ie.OptionalNeighborCellState));
                IeNeighborCellState.FormatIE(ie.OptionalNeighborCellState, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDedicatedTrchParameters != null)
            {
                formatData.BeginIE(IeDedicatedTrchParameters.GetName(ie.OptionalDedicatedTrchParameters), IeDedicatedTrchParameters.GetValueText(ie.OptionalDedicatedTrchParameters));
                IeDedicatedTrchParameters.FormatIE(ie.OptionalDedicatedTrchParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDedicatedPhychParameters != null)
            {
                formatData.BeginIE(IeDedicatedPhychParameters.GetName(ie.OptionalDedicatedPhychParameters), IeDedicatedPhychParameters.GetValueText(ie.OptionalDedicatedPhychParameters));
                IeDedicatedPhychParameters.FormatIE(ie.OptionalDedicatedPhychParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsdpaCategory != null)
            {
                formatData.BeginIE(IeHsdpaCategory.GetName(ie.OptionalHsdpaCategory), IeHsdpaCategory.GetValueText(ie.OptionalHsdpaCategory));
                IeHsdpaCategory.FormatIE(ie.OptionalHsdpaCategory, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHrnti != null)
            {
                formatData.BeginIE(IeHrnti.GetName(ie.OptionalHrnti), IeHrnti.GetValueText(ie.OptionalHrnti));
                IeHrnti.FormatIE(ie.OptionalHrnti, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSinterrat != null)
            {
                formatData.BeginIE(IeSinterrat.GetName(ie.OptionalSinterrat), IeSinterrat.GetValueText(ie.OptionalSinterrat));
                IeSinterrat.FormatIE(ie.OptionalSinterrat, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalUeId != null)
            {
                formatData.BeginIE(IeUeId.GetName(ie.OptionalUeId), IeUeId.GetValueText(ie.OptionalUeId));
                IeUeId.FormatIE(ie.OptionalUeId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHsupaCategory != null)
            {
                formatData.BeginIE(IeHsupaCategory.GetName(ie.OptionalHsupaCategory), IeHsupaCategory.GetValueText(ie.OptionalHsupaCategory));
                IeHsupaCategory.FormatIE(ie.OptionalHsupaCategory, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMmInformation != null)
            {
                formatData.BeginIE(IeMmInformation.GetName(ie.OptionalMmInformation), IeMmInformation.GetValueText(ie.OptionalMmInformation));
                IeMmInformation.FormatIE(ie.OptionalMmInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGmmInformation != null)
            {
                formatData.BeginIE(IeGmmInformation.GetName(ie.OptionalGmmInformation), IeGmmInformation.GetValueText(ie.OptionalGmmInformation));
                IeGmmInformation.FormatIE(ie.OptionalGmmInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRatIndicate != null)
            {
                formatData.BeginIE(IeRatIndicate.GetName(ie.OptionalRatIndicate), IeRatIndicate.GetValueText(ie.OptionalRatIndicate));
                IeRatIndicate.FormatIE(ie.OptionalRatIndicate, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmServingCellSystemInformation != null)
            {
                formatData.BeginIE(IeGsmServingCellSystemInformation.GetName(ie.OptionalGsmServingCellSystemInformation), IeGsmServingCellSystemInformation.GetValueText(ie.OptionalGsmServingCellSystemInformation));
                IeGsmServingCellSystemInformation.FormatIE(ie.OptionalGsmServingCellSystemInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmServingCellReselectionSystemInformation != null)
            {
                formatData.BeginIE(IeGsmServingCellReselectionSystemInformation.GetName(ie.OptionalGsmServingCellReselectionSystemInformation), IeGsmServingCellReselectionSystemInformation.GetValueText(ie.OptionalGsmServingCellReselectionSystemInformation));
                IeGsmServingCellReselectionSystemInformation.FormatIE(ie.OptionalGsmServingCellReselectionSystemInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmServingCellRadioInformation != null)
            {
                formatData.BeginIE(IeGsmServingCellRadioInformation.GetName(ie.OptionalGsmServingCellRadioInformation), IeGsmServingCellRadioInformation.GetValueText(ie.OptionalGsmServingCellRadioInformation));
                IeGsmServingCellRadioInformation.FormatIE(ie.OptionalGsmServingCellRadioInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmServingCellDownlinkSignalingCounterValue != null)
            {
                formatData.BeginIE(IeGsmServingCellDownlinkSignalingCounterValue.GetName(ie.OptionalGsmServingCellDownlinkSignalingCounterValue), IeGsmServingCellDownlinkSignalingCounterValue.GetValueText(ie.OptionalGsmServingCellDownlinkSignalingCounterValue));
                IeGsmServingCellDownlinkSignalingCounterValue.FormatIE(ie.OptionalGsmServingCellDownlinkSignalingCounterValue, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmNeighborCellInformation != null)
            {
                formatData.BeginIE(IeGsmNeighborCellInformation.GetName(ie.OptionalGsmNeighborCellInformation), IeGsmNeighborCellInformation.GetValueText(ie.OptionalGsmNeighborCellInformation));
                IeGsmNeighborCellInformation.FormatIE(ie.OptionalGsmNeighborCellInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmMsMultiSlotClass != null)
            {
                formatData.BeginIE(IeGsmMsMultiSlotClass.GetName(ie.OptionalGsmMsMultiSlotClass), IeGsmMsMultiSlotClass.GetValueText(ie.OptionalGsmMsMultiSlotClass));
                IeGsmMsMultiSlotClass.FormatIE(ie.OptionalGsmMsMultiSlotClass, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmDedicatedChannelInformation != null)
            {
                formatData.BeginIE(IeGsmDedicatedChannelInformation.GetName(ie.OptionalGsmDedicatedChannelInformation), IeGsmDedicatedChannelInformation.GetValueText(ie.OptionalGsmDedicatedChannelInformation));
                IeGsmDedicatedChannelInformation.FormatIE(ie.OptionalGsmDedicatedChannelInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmDedicatedMeasurementInformation != null)
            {
                formatData.BeginIE(IeGsmDedicatedMeasurementInformation.GetName(ie.OptionalGsmDedicatedMeasurementInformation), IeGsmDedicatedMeasurementInformation.GetValueText(ie.OptionalGsmDedicatedMeasurementInformation));
                IeGsmDedicatedMeasurementInformation.FormatIE(ie.OptionalGsmDedicatedMeasurementInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmServingCellRadioLinkTimeoutCounter != null)
            {
                formatData.BeginIE(IeGsmServingCellRadioLinkTimeoutCounter.GetName(ie.OptionalGsmServingCellRadioLinkTimeoutCounter), IeGsmServingCellRadioLinkTimeoutCounter.GetValueText(ie.OptionalGsmServingCellRadioLinkTimeoutCounter));
                IeGsmServingCellRadioLinkTimeoutCounter.FormatIE(ie.OptionalGsmServingCellRadioLinkTimeoutCounter, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmMsClass != null)
            {
                formatData.BeginIE(IeGsmMsClass.GetName(ie.OptionalGsmMsClass), IeGsmMsClass.GetValueText(ie.OptionalGsmMsClass));
                IeGsmMsClass.FormatIE(ie.OptionalGsmMsClass, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalGsmTlli != null)
            {
                formatData.BeginIE(IeGsmTlli.GetName(ie.OptionalGsmTlli), IeGsmTlli.GetValueText(ie.OptionalGsmTlli));
                IeGsmTlli.FormatIE(ie.OptionalGsmTlli, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeBasicRadioParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeBasicRadioParameters ie)
        {
            return "Basic Radio Parameters";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBler
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeBler ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Transport Channels", ie.TransportChannels);
            if (ie.OptionalTransportChannelBler != null)
            {
                formatData.BeginArray("Transport Channel Bler", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeBler.TransportChannelBlerElement item0 in ie.OptionalTransportChannelBler)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Transport Channel Id", item0.TransportChannelId);
                    formatData.AddField("Transport Channel Bler", item0.TransportChannelBler_raw);
                    formatData.AddField("Total Transport Blocks", item0.TotalTransportBlocks);
                    formatData.AddField("Total Error Transport Blocks", item0.TotalErrorTransportBlocks);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeBler ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeBler ie)
        {
            return "Bler";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkTargetSir
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeDownlinkTargetSir ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Target Sir", ie.TargetSir_raw);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeDownlinkTargetSir ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeDownlinkTargetSir ie)
        {
            return "Downlink Target Sir";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEhichConfigureInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ehich Num", ie.EhichNum);
            if (ie.EhichCfgInfo != null)
            {
                formatData.BeginArray("Ehich Cfg Info", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfoItem item0 in ie.EhichCfgInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeEhichConfigureInfoItem.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfo ie)
        {
            return "Ehich Configure Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpuchConfigureInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeEpuchConfigureInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Snpl Reporting Type Valid", ie.SnplReportingTypeValid);
            formatData.AddField("Power Offset For Scheduling Info Present", ie.PowerOffsetForSchedulingInfoPresent);
            formatData.AddField("Prx Des Base", ie.PrxDesBase);
            formatData.AddField("Beacon Pl Est", ie.BeaconPlEst);
            formatData.AddField("Tpc Step Size", ie.TpcStepSize);
            formatData.AddField("Pebase Power Control Gap", ie.PebasePowerControlGap);
            formatData.AddField("Uplink Sync Step Size", ie.UplinkSyncStepSize);
            formatData.AddField("Uplink Sync Frequency", ie.UplinkSyncFrequency);
            formatData.AddField("Raw Min Allowed Code Rate", ie.RawMinAllowedCodeRate);
            formatData.AddField("Raw Max Allowed Code Rate", ie.RawMaxAllowedCodeRate);
            formatData.AddField("Max Retrans For Sched Info", ie.MaxRetransForSchedInfo);
            formatData.AddField("Raw Retrans Timer For Sched Info", ie.RawRetransTimerForSchedInfo);
            formatData.AddField("Snpl Reporting Type", string.Format("0x{0} - {1}", (object)ie.SnplReportingType, (object)SnplReportingTypeTable.Lookup(ie.SnplReportingType)));
            formatData.AddField("Ts Amount", ie.TsAmount);
            if (ie.EpuchTsConfigurationList != null)
            {
                formatData.BeginArray("Epuch Ts Configuration List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeEpuchTsConfigurationItem item0 in ie.EpuchTsConfigurationList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeEpuchTsConfigurationItem.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalPowerOffsetForSchedulingInfo.HasValue)
                formatData.AddField("Power Offset For Scheduling Info", ie.OptionalPowerOffsetForSchedulingInfo.Value);
            formatData.AddField("Min Allowed Code Rate", ie.MinAllowedCodeRate);
            formatData.AddField("Max Allowed Code Rate", ie.MaxAllowedCodeRate);
            formatData.AddField("Retrans Timer For Sched Info", ie.RetransTimerForSchedInfo);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeEpuchConfigureInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeEpuchConfigureInfo ie)
        {
            return "Epuch Configure Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsCodingScheme
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Uplink Length", ie.UplinkLength);
            if (ie.UplinkData != null)
            {
                formatData.BeginArray("Uplink Data", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme.UplinkDataElement item0 in ie.UplinkData)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Frame Number", item0.FrameNumber);
                    formatData.AddField("Coding Scheme", string.Format("0x{0} - {1}", (object)item0.CodingScheme, (object)GprsCsMcsTable.Lookup((uint)item0.CodingScheme)));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("Downlink Length", ie.DownlinkLength);
            if (ie.DownlinkData != null)
            {
                formatData.BeginArray("Downlink Data", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme.DownlinkDataElement item0 in ie.DownlinkData)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Frame Number", item0.FrameNumber);
                    formatData.AddField("Num Blocks", item0.NumBlocks);
                    if (item0.CodingSchemes != null)
                    {
                        formatData.BeginArray("Coding Schemes", string.Empty);
                        foreach (global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme.DownlinkDataElement.CodingSchemesElement item1 in item0.CodingSchemes)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.AddField("Timeslot", item1.Timeslot);
                            formatData.AddField("Coding Scheme", string.Format("0x{0} - {1}", (object)item1.CodingScheme, (object)GprsCsMcsTable.Lookup((uint)item1.CodingScheme)));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeGprsCodingScheme ie)
        {
            return "Gprs Coding Scheme";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmServingCellDownlinkSignalingCounterValue
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellDownlinkSignalingCounterValue ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Dsc", ie.Dsc);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellDownlinkSignalingCounterValue ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellDownlinkSignalingCounterValue ie)
        {
            return "Gsm Serving Cell Downlink Signaling Counter Value";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmServingCellRadioInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("C32 Exists", ie.C32Exists);
            formatData.AddField("C31 Exists", ie.C31Exists);
            formatData.AddField("C2 Exists", ie.C2Exists);
            formatData.AddField("Serving Signal Level", ie.ServingSignalLevel);
            formatData.AddField("Serving Bsic", ie.ServingBsic);
            formatData.AddField("Serving C1", ie.ServingC1);
            if (ie.OptionalC2 != null)
            {
                formatData.AddField("Serving C2", ie.OptionalC2.ServingC2);
            }
            if (ie.OptionalC31 != null)
            {
                formatData.AddField("Serving C31", ie.OptionalC31.ServingC31);
            }
            if (ie.OptionalC32 != null)
            {
                formatData.AddField("Serving C32", ie.OptionalC32.ServingC32);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioInformation ie)
        {
            return "Gsm Serving Cell Radio Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmServingCellRadioLinkTimeoutCounter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioLinkTimeoutCounter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Rlt Current", ie.RltCurrent);
            formatData.AddField("Rlt Max", ie.RltMax);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioLinkTimeoutCounter ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellRadioLinkTimeoutCounter ie)
        {
            return "Gsm Serving Cell Radio Link Timeout Counter";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmServingCellReselectionSystemInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellReselectionSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cell Dtx Indicator", ie.CellDtxIndicator);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellReselectionSystemInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellReselectionSystemInformation ie)
        {
            return "Gsm Serving Cell Reselection System Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsScchBler
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsScchBler ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Error Amount", ie.ErrorAmount);
            formatData.AddField("Received Amount", ie.ReceivedAmount);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsScchBler ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsScchBler ie)
        {
            return "Hs Scch Bler";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsSichTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeHsSichTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw Tx Power", ie.RawTxPower);
            formatData.AddField("Tx Power", ie.TxPower);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeHsSichTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeHsSichTxPower ie)
        {
            return "Hs Sich Tx Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsdpaStatistics1
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeHsdpaStatistics1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hs Sich Amount", ie.HsSichAmount);
            formatData.AddField("Cqi Max", ie.CqiMax);
            formatData.AddField("Cqi Min", ie.CqiMin);
            formatData.AddField("Cqi Sum", ie.CqiSum);
            formatData.AddField("Num Codes Used Sum", ie.NumCodesUsedSum);
            formatData.AddField("Num Mac Hs Pdus Received", ie.NumMacHsPdusReceived);
            formatData.AddField("Num Mac Hs Pdus Acknowledged", ie.NumMacHsPdusAcknowledged);
            formatData.AddField("Num Mac Hs Pdus Discardeded", ie.NumMacHsPdusDiscardeded);
            formatData.AddField("Num Retransmitted Mac Hs Pdus", ie.NumRetransmittedMacHsPdus);
            formatData.AddField("Num Failed Retransmitted Mac Hs Pdus", ie.NumFailedRetransmittedMacHsPdus);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeHsdpaStatistics1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeHsdpaStatistics1 ie)
        {
            return "Hsdpa Statistics1";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsdpaStatistics2
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsdpaStatistics2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Mac Hs Pdu Receive Rate bps", ie.MacHsPduReceiveRate_bps);
            formatData.AddField("Mac Hs Pdu Average Size", ie.MacHsPduAverageSize);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsdpaStatistics2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsdpaStatistics2 ie)
        {
            return "Hsdpa Statistics2";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaCategory
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaCategory ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Tdd Edch Category", ie.TddEdchCategory);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaCategory ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaCategory ie)
        {
            return "Hsupa Category";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaEagchMeasureInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEagchMeasureInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Eagch Rscp", ie.EagchRscp);
            formatData.AddField("Eagch Error Amount", ie.EagchErrorAmount);
            formatData.AddField("Eagch Received Amount", ie.EagchReceivedAmount);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEagchMeasureInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEagchMeasureInfo ie)
        {
            return "Hsupa Eagch Measure Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaEhichRscp
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEhichRscp ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hsupa Ehich Rscp", ie.HsupaEhichRscp);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEhichRscp ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEhichRscp ie)
        {
            return "Hsupa Ehich Rscp";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaEpuchTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEpuchTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw Hsupa Epuch Tx Power", ie.RawHsupaEpuchTxPower);
            formatData.AddField("Hsupa Epuch Tx Power", ie.HsupaEpuchTxPower);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEpuchTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEpuchTxPower ie)
        {
            return "Hsupa Epuch Tx Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaErucchTxPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaErucchTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw Hsupa Erucch Tx Power", ie.RawHsupaErucchTxPower);
            formatData.AddField("Hsupa Erucch Tx Power", ie.HsupaErucchTxPower);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaErucchTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaErucchTxPower ie)
        {
            return "Hsupa Erucch Tx Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaEucchInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEucchInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Eucch Number", ie.EucchNumber);
            if (ie.OptionalEucchInformation != null)
            {
                formatData.BeginArray("Eucch Information", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeHsupaEucchInfoItem item0 in ie.OptionalEucchInformation)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeHsupaEucchInfoItem.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEucchInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeHsupaEucchInfo ie)
        {
            return "Hsupa Eucch Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLlcGprsQualityOfService
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeLlcGprsQualityOfService ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Llc Throughput Uplink bps", ie.LlcThroughputUplink_bps);
            formatData.AddField("Llc Throughput Downlink bps", ie.LlcThroughputDownlink_bps);
            formatData.AddField("Llc Retransmissions Uplink", ie.LlcRetransmissionsUplink);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeLlcGprsQualityOfService ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeLlcGprsQualityOfService ie)
        {
            return "Llc Gprs Quality Of Service";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacHsPduRemainingErrorRate
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacHsPduRemainingErrorRate ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Num Rb", ie.NumRb);
            if (ie.MacHsRemainingErrorRateInfo != null)
            {
                formatData.BeginArray("Mac Hs Remaining Error Rate Info", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IeMacHsRemainingErrorRateInfo item0 in ie.MacHsRemainingErrorRateInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeMacHsRemainingErrorRateInfo.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacHsPduRemainingErrorRate ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacHsPduRemainingErrorRate ie)
        {
            return "Mac Hs Pdu Remaining Error Rate";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacParameter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacParameter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Number Of Rb", ie.NumberOfRb);
            if (ie.MacRadioInfo != null)
            {
                formatData.BeginArray("Mac Radio Info", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IeMacParameter.MacRadioInfoElement item0 in ie.MacRadioInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Rb Id", item0.RbId);
                    formatData.AddField("BO", item0.BO);
                    formatData.AddField("BOAverage", item0.BOAverage);
                    formatData.AddField("BOVariance", item0.BOVariance);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacParameter ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeMacParameter ie)
        {
            return "Mac Parameter";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeMmInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Galsaren != null)
            {
                formatData.BeginIE(IePlmnGalsaren.GetName(ie.Galsaren), IePlmnGalsaren.GetValueText(ie.Galsaren));
                IePlmnGalsaren.FormatIE(ie.Galsaren, formatData, context);
                formatData.EndIE();
            }
            if (ie.Mnc != null)
            {
                formatData.BeginIE(IePlmnMnc.GetName(ie.Mnc), IePlmnMnc.GetValueText(ie.Mnc));
                IePlmnMnc.FormatIE(ie.Mnc, formatData, context);
                formatData.EndIE();
            }
            if (ie.Lac != null)
            {
                formatData.BeginIE(IeLocationAreaCode.GetName(ie.Lac), IeLocationAreaCode.GetValueText(ie.Lac));
                IeLocationAreaCode.FormatIE(ie.Lac, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("T3212", ie.T3212);
            formatData.AddField("Att", ie.Att);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeMmInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeMmInformation ie)
        {
            return "Mm Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Number Of Td Neighbor Cells", ie.NumberOfTdNeighborCells);
            if (ie.OptionalTdNeighbors != null)
            {
                formatData.BeginArray("Td Neighbors", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeTdNeighborStateInfo item0 in ie.OptionalTdNeighbors)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeTdNeighborStateInfo.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("Number Of Gsm Neighbor Cells", ie.NumberOfGsmNeighborCells);
            if (ie.OptionalGsmNeighbors != null)
            {
                formatData.BeginArray("Gsm Neighbors", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborStateInfo item0 in ie.OptionalGsmNeighbors)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeGsmNeighborStateInfo.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeNeighborCellState ie)
        {
            return "Neighbor Cell State";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandAccessInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeRandAccessInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.SyncUlInfo != null)
            {
                formatData.BeginIE(IeSyncUlInfo.GetName(ie.SyncUlInfo), IeSyncUlInfo.GetValueText(ie.SyncUlInfo));
                IeSyncUlInfo.FormatIE(ie.SyncUlInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.FpachInfo != null)
            {
                formatData.BeginIE(IeFpachInfo.GetName(ie.FpachInfo), IeFpachInfo.GetValueText(ie.FpachInfo));
                IeFpachInfo.FormatIE(ie.FpachInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.PrachInfo != null)
            {
                formatData.BeginIE(IePrachInfo.GetName(ie.PrachInfo), IePrachInfo.GetValueText(ie.PrachInfo));
                IePrachInfo.FormatIE(ie.PrachInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeRandAccessInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeRandAccessInfo ie)
        {
            return "Rand Access Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRbParam
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeRbParam ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Num Rb", ie.NumRb);
            if (ie.RbInfo != null)
            {
                formatData.BeginArray("Rb Info", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Datang.IeRbInfo item0 in ie.RbInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeRbInfo.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeRbParam ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeRbParam ie)
        {
            return "Rb Param";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcProtocolState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeRlcProtocolState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Entry Mode", string.Format("0x{0} - {1}", (object)ie.EntryMode, (object)RlcEntryModeTable.Lookup((uint)ie.EntryMode)));
            formatData.AddField("Module State", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)RlcModuleStateTable.Lookup((uint)ie.ModuleState)));
            formatData.AddField("Radio Bearer Id", ie.RadioBearerId);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeRlcProtocolState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeRlcProtocolState ie)
        {
            return "Rlc Protocol State";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcProtocolState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeRrcProtocolState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Module State", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)RrcModuleStateTable.Lookup(ie.ModuleState)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeRrcProtocolState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeRrcProtocolState ie)
        {
            return "Rrc Protocol State";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_CellBarred
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellBarred ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cell Barred", ie.CellBarred);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellBarred ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellBarred ie)
        {
            return "Scell Cell Barred";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_CellIdentifier
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellIdentifier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cell Id", ie.CellId);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellIdentifier ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellIdentifier ie)
        {
            return "Scell Cell Identifier";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_CellParameterId
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellParameterId ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.CellParameterId != null)
            {
                formatData.BeginIE(IeCellParameterId.GetName(ie.CellParameterId), IeCellParameterId.GetValueText(ie.CellParameterId));
                IeCellParameterId.FormatIE(ie.CellParameterId, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellParameterId ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_CellParameterId ie)
        {
            return "Scell Cell Parameter Id";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_DrxCoefficient
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_DrxCoefficient ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Drx Coefficient", ie.DrxCoefficient);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_DrxCoefficient ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_DrxCoefficient ie)
        {
            return "Scell Drx Coefficient";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_HcsPrio
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_HcsPrio ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hcs Prio", ie.HcsPrio);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_HcsPrio ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_HcsPrio ie)
        {
            return "Scell Hcs Prio";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_Hs
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Hs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Hs", ie.Hs);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Hs ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Hs ie)
        {
            return "Scell Hs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_Pathloss
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Pathloss ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Pathloss != null)
            {
                formatData.BeginIE(IePathlossValue.GetName(ie.Pathloss), IePathlossValue.GetValueText(ie.Pathloss));
                IePathlossValue.FormatIE(ie.Pathloss, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Pathloss ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Pathloss ie)
        {
            return "Scell Pathloss";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScell_Treselections
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Treselections ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Treselections", ie.Treselections);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Treselections ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeScell_Treselections ie)
        {
            return "Scell Treselections";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmProtocolState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmProtocolState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Module State", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)SmModuleStateTable.Lookup((uint)ie.ModuleState)));
            formatData.AddField("Nsapi", ie.Nsapi);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmProtocolState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmProtocolState ie)
        {
            return "Sm Protocol State";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmsProtocolState
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmsProtocolState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Module State", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)SmsModuleStateTable.Lookup((uint)ie.ModuleState)));
            formatData.AddField("Sms Instance", string.Format("0x{0} - {1}", (object)ie.SmsInstance, (object)SmsInstanceTable.Lookup((uint)ie.SmsInstance)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmsProtocolState ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeSmsProtocolState ie)
        {
            return "Sms Protocol State";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSsTpcTfci
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeSsTpcTfci ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Phy Par Num", ie.PhyParNum);
            if (ie.PhyParSt != null)
            {
                formatData.BeginArray("Phy Par St", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IePhyParSt item0 in ie.PhyParSt)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IePhyParSt.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeSsTpcTfci ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeSsTpcTfci ie)
        {
            return "Ss Tpc Tfci";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotIscp
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimeslotIscp ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Num Timeslots", ie.NumTimeslots);
            if (ie.OptionalTimeslotIscpValues != null)
            {
                formatData.BeginArray("Timeslot Iscp Values", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Norvelio.IeTimeslotIscp.TimeslotIscpValuesElement item0 in ie.OptionalTimeslotIscpValues)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Timeslot", item0.Timeslot);
                    if (item0.Iscp != null)
                    {
                        formatData.BeginIE(IeIscpValue.GetName(item0.Iscp), IeIscpValue.GetValueText(item0.Iscp));
                        IeIscpValue.FormatIE(item0.Iscp, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimeslotIscp ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimeslotIscp ie)
        {
            return "Timeslot Iscp";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimingAdvance
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimingAdvance ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timing Advance", ie.TimingAdvance_raw);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimingAdvance ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeTimingAdvance ie)
        {
            return "Timing Advance";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTpcStepSize
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeTpcStepSize ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Tpc Step Size", ie.TpcStepSize);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeTpcStepSize ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeTpcStepSize ie)
        {
            return "Tpc Step Size";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmittedPower
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeTransmittedPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Transmitted Power", ie.TransmittedPower_raw);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeTransmittedPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeTransmittedPower ie)
        {
            return "Transmitted Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVoiceFrameErrorNumber
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeVoiceFrameErrorNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Err Frame Num", ie.ErrFrameNum);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeVoiceFrameErrorNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeVoiceFrameErrorNumber ie)
        {
            return "Voice Frame Error Number";
        }
    }
}
