namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBaList
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeBaList ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string str1 = string.Empty;
            if (ie.BcchArfcn <= 0 || ie.BcchArfcn > 1023)
                str1 = "-";
            else
                str1 = string.Format("{0}", (object)ie.BcchArfcn);
            formatData.AddField("BcchArfcn", str1);

            string str2 = string.Empty;
            str2 = string.Format("{0}", (object)Tables.FrequencyBandTable.Lookup(ie.FreqBand));
            formatData.AddField("Band", str2);

            string str3 = string.Empty;
            if (ie.RxLev < -110 || ie.RxLev > -47)
                str3 = "-";
            else
                str3 = string.Format("{0}", (object)ie.RxLev);
            formatData.AddField("RxLev", str3);

            string str4 = string.Empty;
            if (ie.Bsic > 0 && ie.Bsic <= 77)
                str4 = string.Format("{0}", (object)ie.Bsic);
            else
                str4 = "-";
            formatData.AddField("BSIC", str4);
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeBaList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeBaList ie) => "BA List";
    }
}
