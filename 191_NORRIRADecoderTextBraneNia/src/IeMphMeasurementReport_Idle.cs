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
    public static class IeMphMeasurementReport_Idle
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Idle ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(ie.Level), IeSignalStrengthValue8Bit.GetValueText(ie.Level));
            IeSignalStrengthValue8Bit.FormatIE(ie.Level, formatData, context);
            formatData.EndIE();

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Idle ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Idle ie)
        {
            return "MPH_MeasurementReport_Idle";
        }
    }
}
