namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprs3GMeasurementParametersDescriptionStruct_11_2_4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Q Search P", ie.QSearch_P);
            formatData.AddField("3G Search Prio", ie._3G_SEARCH_PRIO);
            if (ie.OptionalFDD1 != null)
            {
                formatData.AddField("FDD Reporting Quantity", string.Format("({0}) {1}", ie.OptionalFDD1.FDD_REP_QUANT, rep_quantTable.Lookup(ie.OptionalFDD1.FDD_REP_QUANT)));
                formatData.AddField("FDD Multi-RAT Reporting", ie.OptionalFDD1.FDD_MULTIRAT_REPORTING);
            }
            if (ie.OptionalFDD2 != null)
            {
                formatData.AddField("FDD Reporting Offset", ie.OptionalFDD2.FDD_REPORTING_OFFSET);
                formatData.AddField("FDD Reporting Threshold", ie.OptionalFDD2.FDD_REPORTING_THRESHOLD);
            }
            if (ie.OptionalTDD1 != null)
            {
                formatData.AddField("TDD Multi-RAT Reporting", ie.OptionalTDD1.TDD_MULTIRAT_REPORTING);
            }
            if (ie.OptionalTDD2 != null)
            {
                formatData.AddField("TDD Reporting Offset", ie.OptionalTDD2.TDD_REPORTING_OFFSET);
                formatData.AddField("TDD Reporting Threshold", ie.OptionalTDD2.TDD_REPORTING_THRESHOLD);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 ie)
        {
            return "GPRS 3G measurement parameters";
        }	
    }
}
