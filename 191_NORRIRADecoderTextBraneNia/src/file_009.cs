namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>Extension class for decode information element class IeThreeGMeasurementParameters</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeThreeGMeasurementParameters
    {
        /// <summary>Format object with formatted values for the Text Decoder.</summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">FormatData object to add fields to.</param>
        /// <param name="context">The top level context in which this IE is running.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementParameters ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Qsearch_I", ie.Qsearch_I);
            formatData.AddField("Qsearch_C", ie.Qsearch_C);
            formatData.AddField("1Qsearch_C", ie.InitialQsearch_C);
            formatData.AddField("SearchPrio3G", ie.SearchPrio3G);

            formatData.AddField("QoffsetFDD", ie.QoffsetFDD);
            formatData.AddField("QminFDD", ie.QminFDD);
            formatData.AddField("RepQuantFDD", ie.RepQuantFDD);
            formatData.AddField("MultiratReportingFDD", ie.MultiratReportingFDD);
            formatData.AddField("OffsetFDD", ie.OffsetFDD);
            formatData.AddField("ThresholdFDD", ie.ThresholdFDD);
        }

        /// <summary>Get value text.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>String value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementParameters ie)
        {
            return string.Empty;
        }
        
        /// <summary>Get name of the IE.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeThreeGMeasurementParameters ie)
        {
            return "BraneNia_ThreeGMeasurementParameters";
        }
    }
}
