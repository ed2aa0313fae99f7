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
    public static class IeTl2DtHsdpaMacInforStru
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacInforStru ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Que Id", (object)ie.QueId);
            formatData.AddField("Resv", (object)ie.Resv);
            formatData.AddField("PduSize", (object)ie.PduSize);
            formatData.AddField("SubSfn", (object)ie.SubSfn);
            formatData.AddField("Tsn", (object)ie.Tsn);
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacInforStru ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacInforStru ie) => "TL2 Dt HSDPA Mac Info";
    }
}
