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
    public static class IeLlcBitrateUl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLlcBitrateUl ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("Collection_Time", ie.CollectionTime);

            if (ie.OptionalCONTAINS_DATA != null)
            {
                formatData.AddField("NrOfRetrans", ie.OptionalCONTAINS_DATA.NrOfRetrans);
                formatData.AddField("NrOfBlocks", ie.OptionalCONTAINS_DATA.NrOfBlocks);
                formatData.AddField("NrOfBits", ie.OptionalCONTAINS_DATA.NrOfBits);
            }


        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLlcBitrateUl ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLlcBitrateUl ie)
        {
            return "LLC_BitrateUl";
        }
    }
}
