namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_PacketUplinkAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketUplinkAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalPUA != null))
            {
                formatData.AddField("Temporary flow identifier (TFI)", ie.OptionalPUA.Tfi);
                formatData.AddField("Polling", string.Format("({0}) {1}", ie.OptionalPUA.Polling, NORRIRA.Decoder.Text.L3.Tables.PollingTable.Lookup(ie.OptionalPUA.Polling)));
                formatData.AddField("Uplink state flag (USF)", ie.OptionalPUA.usf);
                formatData.AddField("USF granularity", string.Format("({0}) {1}", ie.OptionalPUA.usf_granularity, NORRIRA.Decoder.Text.L3.Tables.USF_GRANULARITYTable.Lookup(ie.OptionalPUA.usf_granularity)));
                if ((ie.OptionalPUA.OptionalP0 != null))
                {
                    formatData.AddField("P0", string.Format("{0} dB", ie.OptionalPUA.OptionalP0.P0 * 2));
                    formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalPUA.OptionalP0.PrMode, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalPUA.OptionalP0.PrMode)));
                }
                formatData.AddField("Channel coding command", string.Format("({0}) {1}", ie.OptionalPUA.ChannelCodingCommand, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalPUA.ChannelCodingCommand)));
                formatData.AddField("TLLI block channel coding", string.Format("({0}) {1}", ie.OptionalPUA.TlliBlockChannelCoding, NORRIRA.Decoder.Text.L3.Tables.TlliBlockChannelCodingTable.Lookup(ie.OptionalPUA.TlliBlockChannelCoding)));
                if ((ie.OptionalPUA.OptionalALPHA != null))
                {
                    formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalPUA.OptionalALPHA.Alpha1, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalPUA.OptionalALPHA.Alpha1)));
                }
                formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalPUA.Gamma1 * 2));
                if ((ie.OptionalPUA.OptionalTA != null))
                {
                    formatData.AddField("Timing advance index (TAI)", ie.OptionalPUA.OptionalTA.taIndex1);
                }
                if ((ie.OptionalPUA.OptionalTbfStartingTime1 != null))
                {
                    formatData.BeginIE("TBF Starting Time", IeStartingTime.GetValueText(ie.OptionalPUA.OptionalTbfStartingTime1));
                    IeStartingTime.FormatIE(ie.OptionalPUA.OptionalTbfStartingTime1, formatData, context);
                    formatData.EndIE();
                }
            }
            if ((ie.OptionalSBA != null))
            {
                if ((ie.OptionalSBA.OptionalSBA_ALPHA != null))
                {
                    formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalSBA.OptionalSBA_ALPHA.Alpha2, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalSBA.OptionalSBA_ALPHA.Alpha2)));
                }
                formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalSBA.Gamma2 * 2));
                formatData.BeginIE("TBF Starting Time", IeStartingTime.GetValueText(ie.OptionalSBA.TbfStartingTime2));
                IeStartingTime.FormatIE(ie.OptionalSBA.TbfStartingTime2, formatData, context);
                formatData.EndIE();
                if ((ie.OptionalSBA.OptionalSBA_P0 != null))
                {
                    formatData.AddField("P0", string.Format("{0} dB", ie.OptionalSBA.OptionalSBA_P0.P0_sba * 2));
                    formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalSBA.OptionalSBA_P0.PrMode_sba, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalSBA.OptionalSBA_P0.PrMode_sba)));
                }
            }
            if (((ie.OptionalEXT_NULL != null) 
                        && ((ie.OptionalEXT_NULL.OptionalR99_EXT != null) 
                        && (ie.OptionalEXT_NULL.OptionalR99_EXT.OptionalEXT_RA != null))))
            {
                formatData.AddField("Extended RA", ie.OptionalEXT_NULL.OptionalR99_EXT.OptionalEXT_RA.ExtRA);
            }
            if (((ie.OptionalEXT_NULL2 != null) 
                        && ((ie.OptionalEXT_NULL2.OptionalR6_EXT != null) 
                        && (ie.OptionalEXT_NULL2.OptionalR6_EXT.OptionalEXT_PFI != null))))
            {
                formatData.AddField("PFI", ie.OptionalEXT_NULL2.OptionalR6_EXT.OptionalEXT_PFI.PFI);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketUplinkAssignment ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketUplinkAssignment ie)
        {
            return "Packet uplink assignment";
        }
    }
}
