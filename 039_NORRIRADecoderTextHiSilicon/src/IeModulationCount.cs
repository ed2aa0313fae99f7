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
    public static class IeModulationCount
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeModulationCount ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Count QPSK", (object)ie.CountQpsk);
            formatData.AddField("Count16Qam", (object)ie.Count16Qam);
            formatData.AddField("Count64Qam", (object)ie.Count64Qam);
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeModulationCount ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeModulationCount ie) => "Modulation Count";
    }
}
