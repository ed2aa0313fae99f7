#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsPdchHeader1UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1UL ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.AddField("CountdownValue", ie.CountdownValue);
            formatData.AddField("SI", ie.SI);
            formatData.AddField("R", ie.R);
            formatData.AddField("TFI", string.Format("{0}", (4 * ie.TFI_2 + ie.TFI_1)));

            formatData.AddField("BSN1", string.Format("{0}", (32 * ie.BSN1_2 + ie.BSN1_1)));

            formatData.AddField("BSN2", string.Format("{0}", (4 * ie.BSN2_2 + ie.BSN2_1)));
            formatData.AddField("PI", ie.PI);

            formatData.AddField("RSB", ie.RSB);
            formatData.AddField("CPS", ie.CPS);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1UL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader1UL ie)
        {
            return "MPH_TvpEgprsPdchHeader1UL";
        }
    }
}
