namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpNsapi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNsapi ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NSAPI", string.Format("{0} ({1})", ie.NSAPI, NORRIRA.Decoder.Text.L3.Tables.NSAPITable.Lookup((uint)ie.NSAPI)));
            if (ie.OptionalPRIMARYNSAPI != null)
            {
                formatData.AddField("PrimaryNSAPI", string.Format("{0} ({1})", ie.OptionalPRIMARYNSAPI.PrimaryNSAPI, NORRIRA.Decoder.Text.L3.Tables.NSAPITable.Lookup((uint)ie.OptionalPRIMARYNSAPI.PrimaryNSAPI)));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNsapi ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNsapi ie)
        {
            return "TvpNsapi";
        }

        // The name of the IE's identifier byte, which the SM status report labels by its IE (written from its caller).
        public static string GetName(byte iei)
        {
            return "TvpNsapi";
        }
    }
}
