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
    public static class IeTac
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeTac ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("TrackingAreaCode", string.Format("{0}", (object)ie.TrackingAreaCode));
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTac ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTac ie) => "TrackingAreaCode";
    }
}
