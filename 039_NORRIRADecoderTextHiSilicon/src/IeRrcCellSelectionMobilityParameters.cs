namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCellSelectionMobilityParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionMobilityParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("HighTReselectionSpeedFactor", ie.HighTReselectionSpeedFactor);
            formatData.AddField("MediumTReselectionSpeedFactor", ie.MediumTReselectionSpeedFactor);
            formatData.AddField("HighQhystSpeedFactor", ie.HighQhystSpeedFactor);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionMobilityParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionMobilityParameters ie)
        {
            return "Ie Rrc Cell Selection Mobility Parameters";
        }
    }
}
