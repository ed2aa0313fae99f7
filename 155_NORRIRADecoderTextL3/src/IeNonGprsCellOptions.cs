namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using wrapperIe=NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;
    using TableLookup=NORRIRA.Decoder.Text.L3.Tables.ATTTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonGprsCellOptions
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("Attach-Detach Allowed (ATT)", string.Format("({0}) {1}",ie.ATT,TableLookup.Lookup(ie.ATT)));
                if((ie.OptionalT3212 != null))
                {
                    formatData.BeginIE(IeT3212.GetName(ie.OptionalT3212), IeT3212.GetValueText(ie.OptionalT3212));
                    IeT3212.FormatIE(ie.OptionalT3212, formatData, context);
                    formatData.EndIE();
                }
                if((ie.OptionalnoPeriodicLAU != null))
                {
                    formatData.BeginIE("No Periodic LA Updating", wrapperIe.GetValueText(ie.OptionalnoPeriodicLAU));
                    wrapperIe.FormatIE(ie.OptionalnoPeriodicLAU, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("NECI", ie.NECI);
                formatData.AddField("PWRC", ie.PWRC);
                formatData.AddField("DTX", ie.DTX);
                formatData.AddField("RADIO-LINK-TIMEOUT", ie.RADIO_LINK_TIMEOUT);
                formatData.AddField("BS-AG-BLKS-RES", ie.BS_AG_BLKS_RES);
                formatData.AddField("CCCH-CONF", ie.CCCH_CONF);
                formatData.AddField("BS-PA-MFRMS", ie.BS_PA_MFRMS);
                formatData.AddField("MAX-RETRANS", ie.MAX_RETRANS);
                formatData.AddField("TX-INTEGER", ie.TX_INTEGER);
                formatData.AddField("EC", ie.EC);
                formatData.AddField("MS_TXPWR_MAX_CCCH", ie.MS_TXPWR_MAX_CCCH);
                if((ie.OptionalextInfo != null))
                {
                    formatData.BeginIE(IeNonGprsCellOptions_ExtensionInformation.GetName(ie.OptionalextInfo), IeNonGprsCellOptions_ExtensionInformation.GetValueText(ie.OptionalextInfo));
                    IeNonGprsCellOptions_ExtensionInformation.FormatIE(ie.OptionalextInfo, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions ie)
            {
                return "Non GPRS Cell Options";
            }
    }
}
