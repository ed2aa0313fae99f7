namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRCMacAdr
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCMacAdr ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("type", string.Format("{0} ({1})", ie.type, TvpAddrTypeTypeTable.Lookup(ie.type)));
            formatData.AddField("address", string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", ie.address1, ie.address2, ie.address3, ie.address4, ie.address5, ie.address6));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCMacAdr ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCMacAdr ie)
        {
            return "rcMacAdr";
        }
    }
}
