#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMAC_d_FlowIdentityDCHandHSDSCH
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_d_FlowIdentityDCHandHSDSCH ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        formatData.BeginIE("dch-transport-ch-id", IeTransportChannelIdentity.GetValueText(ie.dch_transport_ch_id));
        IeTransportChannelIdentity.FormatIE(ie.dch_transport_ch_id, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("hsdsch-mac-d-flow-id", IeMAC_d_FlowIdentity.GetValueText(ie.hsdsch_mac_d_flow_id));
        IeMAC_d_FlowIdentity.FormatIE(ie.hsdsch_mac_d_flow_id, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_d_FlowIdentityDCHandHSDSCH ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_d_FlowIdentityDCHandHSDSCH ie)
    {
         return "MAC_d_FlowIdentityDCHandHSDSCH";
    }
} // class IeMAC_d_FlowIdentityDCHandHSDSCH
} // namespace NORRIRA.Decoder.Text.L3
