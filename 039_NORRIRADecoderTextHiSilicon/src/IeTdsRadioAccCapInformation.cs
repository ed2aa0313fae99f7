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
    public static class IeTdsRadioAccCapInformation
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeTdsRadioAccCapInformation ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("MaxUlPowerA", (object)ie.MaxUlPowerA);
            formatData.AddField("MaxUlPowerE", (object)ie.MaxUlPowerE);
            formatData.AddField("MaxUlPowerF", (object)ie.MaxUlPowerF);
            formatData.AddField("HSDPA Class", (object)ie.HSDPAClass);
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsRadioAccCapInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsRadioAccCapInformation ie) => "TDS Radio Acc Capability Info";
    }
}
