using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_EGPRSPacketUplinkAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_EGPRSPacketUplinkAssignment ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Extended RA", ie.ExtendedRA);
            formatData.BeginIE("Access Technologies Request",
                    IeIA_RestOctets_AccessTechRequest.GetValueText(ie.atr));
            IeIA_RestOctets_AccessTechRequest.FormatIE(ie.atr, formatData, context);
            formatData.EndIE();

            if (ie.OptionalPUA != null)
            {
                    formatData.AddField("Temporary flow identifier (TFI)", ie.OptionalPUA.Tfi);
                    formatData.AddField("Polling", string.Format("({0}) {1}", ie.OptionalPUA.Polling, NORRIRA.Decoder.Text.L3.Tables.PollingTable.Lookup(ie.OptionalPUA.Polling)));
                    formatData.AddField("Uplink state flag (USF)", ie.OptionalPUA.usf);
                    formatData.AddField("USF granularity", string.Format("({0}) {1}", ie.OptionalPUA.usf_granularity, NORRIRA.Decoder.Text.L3.Tables.USF_GRANULARITYTable.Lookup(ie.OptionalPUA.usf_granularity)));
                if (ie.OptionalPUA.OptionalP0 != null)
                {
                    formatData.AddField("P0", string.Format("{0} dB", ie.OptionalPUA.OptionalP0.P0 * 2));
                    formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalPUA.OptionalP0.PrMode, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalPUA.OptionalP0.PrMode)));
                }
                    formatData.BeginIE("EGPRS Channel coding command",
                        IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalPUA.EGPRSChannelCodingCommand));
                    IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalPUA.EGPRSChannelCodingCommand, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("TLLI block channel coding", string.Format("({0}) {1}", ie.OptionalPUA.TlliBlockChannelCoding, NORRIRA.Decoder.Text.L3.Tables.TlliBlockChannelCodingTable.Lookup(ie.OptionalPUA.TlliBlockChannelCoding)));
                if (ie.OptionalPUA.OptionalBEP_PERIOD2 != null)
                {
                    formatData.AddField("BEP_PERIOD2", string.Format("({0}) {1}", ie.OptionalPUA.OptionalBEP_PERIOD2.bep_period2, NORRIRA.Decoder.Text.L3.Tables.BEP_PERIOD2TableTable.Lookup(ie.OptionalPUA.OptionalBEP_PERIOD2.bep_period2)));
                }
                    formatData.AddField("RESEGMENT", string.Format("({0}) {1}", ie.OptionalPUA.resegment, NORRIRA.Decoder.Text.L3.Tables.RESEGMENTTableTable.Lookup(ie.OptionalPUA.resegment)));
                    formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalPUA.egprs_windowsize),
                        IeEgprsWindowSize.GetValueText(ie.OptionalPUA.egprs_windowsize));
                    IeEgprsWindowSize.FormatIE(ie.OptionalPUA.egprs_windowsize, formatData, context);
                    formatData.EndIE();
                if (ie.OptionalPUA.OptionalALPHA != null)
                {
                    formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalPUA.OptionalALPHA.Alpha1, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalPUA.OptionalALPHA.Alpha1)));
                }
                    formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalPUA.Gamma1 * 2));
                if (ie.OptionalPUA.OptionalTA != null)
                {
                    formatData.AddField("Timing advance index (TAI)", ie.OptionalPUA.OptionalTA.taIndex1);
                }
                if (ie.OptionalPUA.OptionalTbfStartingTime1 != null)
                {
                    formatData.BeginIE("TBF Starting Time",
                        IeStartingTime.GetValueText(ie.OptionalPUA.OptionalTbfStartingTime1));
                    IeStartingTime.FormatIE(ie.OptionalPUA.OptionalTbfStartingTime1, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalPUA.OptionalRelease7 != null)
                {
                    if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment != null)
                    {
                        formatData.AddField("FanrActivated", ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.FanrActivated);

                        if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.OptionalFanrParameters != null)
                        {
                                formatData.AddField("TimeBasedEncoding", ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.OptionalFanrParameters.TimeBasedEncoding);
                            if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.OptionalFanrParameters.OptionalReportedTimeslotsBitmask != null)
                            {
                                formatData.AddField("ReportedTimeslotsBitmask", ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.OptionalFanrParameters.OptionalReportedTimeslotsBitmask);
                                formatData.AddField("TSH", ie.OptionalPUA.OptionalRelease7.OptionalUplinkBttiTbfAssignment.OptionalFanrParameters.OptionalTSH);
                            }
                        }
                    }

                    if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment != null)
                    {
                        formatData.AddField("RttiUsfMode", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.RttiUsfMode);
                        formatData.AddField("PdchPairIndication", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.PdchPairIndication);

                        if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalAdditionalUsf != null)
                        {
                            formatData.AddField("AdditionalUsf", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalAdditionalUsf);
                        }

                        if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalTwoPdchPairsAssigned != null)
                        {
                            formatData.AddField("Usf2", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalTwoPdchPairsAssigned.Usf2);

                            if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalTwoPdchPairsAssigned.OptionalAdditionalUsf2 != null)
                            {
                                formatData.AddField("AdditionalUsf2", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalTwoPdchPairsAssigned.OptionalAdditionalUsf2);
                            }
                        }

                        formatData.AddField("TimeBasedEncoding", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.TimeBasedEncoding);

                        if (ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalFanrParameters != null)
                        {
                            formatData.AddField("ReportedTimeslotsBitmask", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalFanrParameters.ReportedTimeslotsBitmask);
                            formatData.AddField("TSH", ie.OptionalPUA.OptionalRelease7.OptionalUplinkRttiTbfAssignment.OptionalFanrParameters.TSH);
                        }
                    }
                }
            }
            if (ie.OptionalMBA != null)
            {
                if (ie.OptionalMBA.OptionalAlpha2 != null)
                {
                    formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalMBA.OptionalAlpha2, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalMBA.OptionalAlpha2.Value)));
                }
                    formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalMBA.Gamma2 * 2));
                    formatData.BeginIE("TBF Starting Time",
                        IeStartingTime.GetValueText(ie.OptionalMBA.TbfStartingTime2));
                    IeStartingTime.FormatIE(ie.OptionalMBA.TbfStartingTime2, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("Number of allocated radio blocks", string.Format("({0}) {1}", ie.OptionalMBA.NumberOfAllocatedRadioBlocks, NORRIRA.Decoder.Text.L3.Tables.EGPRSNumAllocRadioBlockTable.Lookup(ie.OptionalMBA.NumberOfAllocatedRadioBlocks)));
                if (ie.OptionalMBA.OptionalMBA_P0 != null)
                {
                    formatData.AddField("P0", string.Format("{0} dB", ie.OptionalMBA.OptionalMBA_P0.P0_mba * 2));
                    formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalMBA.OptionalMBA_P0.PrMode_mba, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalMBA.OptionalMBA_P0.PrMode_mba)));
                }

                if (ie.OptionalMBA.OptionalEXT_NULL != null)
                {
                    if (ie.OptionalMBA.OptionalEXT_NULL.OptionalR6_EXT != null)
                    {
                        if (ie.OptionalMBA.OptionalEXT_NULL.OptionalR6_EXT.OptionalPFI != null)
                        {
                            formatData.AddField("PFI", ie.OptionalMBA.OptionalEXT_NULL.OptionalR6_EXT.OptionalPFI);
                        }
                    }
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_EGPRSPacketUplinkAssignment ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_EGPRSPacketUplinkAssignment ie)
        {
            return "EGPRS Packet uplink assignment";
        }
    }
}
