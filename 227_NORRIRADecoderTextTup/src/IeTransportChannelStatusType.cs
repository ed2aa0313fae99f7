#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using NORRIRA.Decoder.Messages.Tup;
    using System.CodeDom.Compiler;
    using System.Linq;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelStatusType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTransportChannelStatusType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("TransportChannelType", string.Format("{0}: {1}", ie.TransportChannelType, NORRIRA.Decoder.Text.Tup.Tables.TRAN_CH_TYPETable.Lookup(ie.TransportChannelType)));
            formatData.AddField("TTI", string.Format("{0}: {1}", ie.TTI, NORRIRA.Decoder.Text.Tup.Tables.TRAN_CH_TTITable.Lookup(ie.TTI)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTransportChannelStatusType ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTransportChannelStatusType ie)
        {
            return "TransportChannelStatusType";
        }
    }
}
#pragma warning restore 1591
