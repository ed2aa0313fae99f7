namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelIdentityDCHandDSCH
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentityDCHandDSCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dch-transport-ch-id", global::NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.GetValueText(ie.dch_transport_ch_id));
            global::NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.FormatIE(ie.dch_transport_ch_id, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dsch-transport-ch-id", global::NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.GetValueText(ie.dsch_transport_ch_id));
            global::NORRIRA.Decoder.Text.L3.IeTransportChannelIdentity.FormatIE(ie.dsch_transport_ch_id, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentityDCHandDSCH ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentityDCHandDSCH ie)
        {
            return "TransportChannelIdentityDCHandDSCH";
        }
    }
}
