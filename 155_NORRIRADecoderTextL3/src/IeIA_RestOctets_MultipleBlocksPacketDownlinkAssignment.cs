namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeStartingTime.GetName(ie.TbfStartingTime2), IeStartingTime.GetValueText(ie.TbfStartingTime2));
            IeStartingTime.FormatIE(ie.TbfStartingTime2, formatData, context);
            formatData.EndIE();
            formatData.AddField("Number Of Allocated Radio Blocks", string.Format("({0}) {1}", ie.NumberOfAllocatedRadioBlocks, NORRIRA.Decoder.Text.L3.Tables.EGPRSNumAllocRadioBlockTable.Lookup(ie.NumberOfAllocatedRadioBlocks)));
            if ((ie.OptionalEXT != null))
            {
                if ((ie.OptionalEXT.OptionalMBMS_DIST != null))
                {
                    formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(ie.OptionalEXT.OptionalMBMS_DIST.tmgi), IeTemporaryMobileGroupIdentity.GetValueText(ie.OptionalEXT.OptionalMBMS_DIST.tmgi));
                    IeTemporaryMobileGroupIdentity.FormatIE(ie.OptionalEXT.OptionalMBMS_DIST.tmgi, formatData, context);
                    formatData.EndIE();
                    if ((ie.OptionalEXT.OptionalMBMS_DIST.OptionalmbmsSessionIdentity != null))
                    {
                        formatData.BeginIE(IeMbmsSessionIdentity.GetName(ie.OptionalEXT.OptionalMBMS_DIST.OptionalmbmsSessionIdentity), IeMbmsSessionIdentity.GetValueText(ie.OptionalEXT.OptionalMBMS_DIST.OptionalmbmsSessionIdentity));
                        IeMbmsSessionIdentity.FormatIE(ie.OptionalEXT.OptionalMBMS_DIST.OptionalmbmsSessionIdentity, formatData, context);
                        formatData.EndIE();
                    }
                }
                if ((ie.OptionalEXT.OptionalMBMS_NONDIST != null))
                {
                    formatData.BeginIE(IeTlli.GetName(ie.OptionalEXT.OptionalMBMS_NONDIST.tlli), IeTlli.GetValueText(ie.OptionalEXT.OptionalMBMS_NONDIST.tlli));
                    IeTlli.FormatIE(ie.OptionalEXT.OptionalMBMS_NONDIST.tlli, formatData, context);
                    formatData.EndIE();
                    if ((ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING != null))
                    {
                        formatData.BeginIE(IeMS_ID.GetName(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.msId), IeMS_ID.GetValueText(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.msId));
                        IeMS_ID.FormatIE(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.msId, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(IePacketTimingAdvance.GetName(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.packetTimingAdvance), IePacketTimingAdvance.GetValueText(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.packetTimingAdvance));
                        IePacketTimingAdvance.FormatIE(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.packetTimingAdvance, formatData, context);
                        formatData.EndIE();
                        if ((ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.OptionalALPHA != null))
                        {
                            formatData.AddField("ALPHA", string.Format("({0}) {1}", ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.OptionalALPHA.ALPHA, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.OptionalALPHA.ALPHA)));
                            if ((ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.OptionalALPHA.OptionalGAMMA != null))
                            {
                                formatData.AddField("GAMMA", string.Format("rch = {0} dB", ie.OptionalEXT.OptionalMBMS_NONDIST.OptionalTIMING.OptionalALPHA.OptionalGAMMA.GAMMA * 2));
                            }
                        }
                    }
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment ie)
        {
            return "Multiple Blocks Packet Downlink Assignment";
        }
    }
}
