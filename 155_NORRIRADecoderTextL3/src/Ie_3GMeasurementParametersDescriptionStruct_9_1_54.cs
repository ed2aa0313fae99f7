namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for Ie_3GMeasurementParametersDescriptionStruct_9_1_54.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3GMeasurementParametersDescriptionStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementParametersDescriptionStruct_9_1_54 ie, FormatData formatData,
            TextDecoderContext context)
        {

            formatData.AddField("QSearch_C", ie.QSearch_C);
            formatData.AddField("FDD_REP_QUANT", string.Format("({0}) {1}", ie.FDD_REP_QUANT, rep_quantTable.Lookup(ie.FDD_REP_QUANT)));

            if (ie.OptionalFDD_MULTIRAT_REPORTING != null)
            {
                formatData.AddField("FDD_MULTIRAT_REPORTING", ie.OptionalFDD_MULTIRAT_REPORTING);
            }

            if (ie.OptionalFDD_REPORTING_OFFSET != null)
            {
                formatData.AddField("FDD_REPORTING_OFFSET", ie.OptionalFDD_REPORTING_OFFSET);
                formatData.AddField("FDD_REPORTING_THRESHOLD", ie.OptionalFDD_REPORTING_THRESHOLD);
            }

            if (ie.OptionalTDD_MULTIRAT_REPORTING != null)
            {
                formatData.AddField("TDD_MULTIRAT_REPORTING", ie.OptionalTDD_MULTIRAT_REPORTING);
            }

            if (ie.OptionalTDD_REPORTING_OFFSET != null)
            {
                formatData.AddField("TDD_REPORTING_OFFSET", ie.OptionalTDD_REPORTING_OFFSET);
                formatData.AddField("TDD_REPORTING_THRESHOLD", ie.OptionalTDD_REPORTING_THRESHOLD);
            }

            if (ie.OptionalCDMA2000_MULTIRAT_REPORTING != null)
            {
                formatData.AddField("CDMA2000_MULTIRAT_REPORTING", ie.OptionalCDMA2000_MULTIRAT_REPORTING);
            }

            if (ie.OptionalCDMA2000_REPORTING_OFFSET != null)
            {
                formatData.AddField("CDMA2000_REPORTING_OFFSET", ie.OptionalCDMA2000_REPORTING_OFFSET);
                formatData.AddField("CDMA2000_REPORTING_THRESHOLD", ie.OptionalCDMA2000_REPORTING_THRESHOLD);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementParametersDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementParametersDescriptionStruct_9_1_54 ie)
        {
            return "3G Measurement Parameters Description";
        }
    }
}
