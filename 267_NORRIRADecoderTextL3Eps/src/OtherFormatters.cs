// Formatters and members that 267's formatters call and that stood nowhere, written from their callers.
namespace NORRIRA.Decoder.Text.L3EpsInner
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>Formats the UTRA BCCH container of a CellInfoUTRA (its length and the UMTS system information it holds).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtraBcchContainer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsInner.IeUtraBcchContainer ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.length != null)
            {
                formatData.BeginIE("length", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.length));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.length, formatData, context);
                formatData.EndIE();
            }
            if (ie.UtraSystemInformationContainer != null)
            {
                formatData.BeginIE("System-Information-Container", NORRIRA.Decoder.Text.L3.IeSystem_Information_Container.GetValueText(ie.UtraSystemInformationContainer));
                NORRIRA.Decoder.Text.L3.IeSystem_Information_Container.FormatIE(ie.UtraSystemInformationContainer, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsInner.IeUtraBcchContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsInner.IeUtraBcchContainer ie)
        {
            return "utra-BCCH-Container";
        }
    }
}

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>Tracking area update result (3GPP TS 24.301 9.9.3.39): the TAU formatters name its class of extension methods.</summary>
    public static class IeTrackingAreaUpdateResult
    {
        public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.L3Eps.IeTrackingAreaUpdateResult";
    }

    public static partial class IeDetachType
    {
        /// <summary>The name of this class of extension methods.</summary>
        public const string ExtensionMethodClassName = "NORRIRA.Decoder.Text.L3Eps.IeDetachType";
    }

    /// <summary>The name of a Q-OffsetRange value (q-OffsetFreq of InterFreqCarrierFreqInfo).</summary>
    public static class Q_OffsetRangeFormat
    {
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.Q_OffsetRange? value)
        {
            return "Q-OffsetRange";
        }
    }
}
