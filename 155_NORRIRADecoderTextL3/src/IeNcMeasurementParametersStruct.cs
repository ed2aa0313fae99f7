using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNcMeasurementParametersStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementParametersStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("NETWORK_CONTROL_ORDER", ie.NETWORK_CONTROL_ORDER);

            if (ie.OptionalNC_MEAS_PAR_NON_DRX != null)
            {
                formatData.AddField("NC_NON_DRX_PERIOD", ie.OptionalNC_MEAS_PAR_NON_DRX.NC_NON_DRX_PERIOD);
                formatData.AddField("NC_REPORTING_PERIOD_I", ie.OptionalNC_MEAS_PAR_NON_DRX.NC_REPORTING_PERIOD_I);
                formatData.AddField("NC_REPORTING_PERIOD_T", ie.OptionalNC_MEAS_PAR_NON_DRX.NC_REPORTING_PERIOD_T);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementParametersStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNcMeasurementParametersStruct ie)
        {
            return "NcMeasurementParametersStruct";
        }
    }
}
