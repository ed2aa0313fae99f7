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
public static class IeMAC_renbebex_QueueIdDCHandHSDSCH
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_QueueIdDCHandHSDSCH ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        formatData.BeginIE("dch-transport-ch-id", IeTransportChannelIdentity.GetValueText(ie.dch_transport_ch_id));
        IeTransportChannelIdentity.FormatIE(ie.dch_transport_ch_id, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("hsdsch-mac-renbebex-QueueId", IeMAC_renbebex_QueueId.GetValueText(ie.hsdsch_mac_renbebex_QueueId));
        IeMAC_renbebex_QueueId.FormatIE(ie.hsdsch_mac_renbebex_QueueId, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_QueueIdDCHandHSDSCH ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_QueueIdDCHandHSDSCH ie)
    {
         return "MAC_renbebex_QueueIdDCHandHSDSCH";
    }
} // class IeMAC_renbebex_QueueIdDCHandHSDSCH
} // namespace NORRIRA.Decoder.Text.L3
