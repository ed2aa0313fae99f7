using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
if(ie.OptionalFDD_REPORTING_THRESHOLD_2 != null)
{
formatData.AddField("FDD_REPORTING_THRESHOLD_2", ie.OptionalFDD_REPORTING_THRESHOLD_2);
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 ie)
        {
            return "3G Additional Measurement Parameters Description 2";
        }
    }
}
