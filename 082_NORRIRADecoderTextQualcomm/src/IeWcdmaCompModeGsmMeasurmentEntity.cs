namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcdmaCompModeGsmMeasurmentEntity
    {
        public static void FormatIE(this Messages.Qualcomm.IeWcdmaCompModeGsmMeasurmentEntity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Log Info Id", string.Format("{0} = {1}", ie.LogInfoId, LogInfoId_tableTable.Lookup(ie.LogInfoId)));
            if (ie.OptionalRssi != null)
            {
                IeGsmRssiMeasurement.FormatIE(ie.OptionalRssi, formatData, context);
            }
            if (ie.OptionalFcch != null)
            {
                IeGsmFcchDetection.FormatIE(ie.OptionalFcch, formatData, context);
            }
            if (ie.OptionalSch != null)
            {
                IeGsmSchDecode.FormatIE(ie.OptionalSch, formatData, context);
            }
            if (ie.OptionalPerodicRssi != null)
            {
                IeGsmPeriodicRssiMeasRpt.FormatIE(ie.OptionalPerodicRssi, formatData, context);
            }
            if (ie.OptionalError != null)
            {
                IeQualCommDummyIe.FormatIE(ie.OptionalError, formatData, context);
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeWcdmaCompModeGsmMeasurmentEntity ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeWcdmaCompModeGsmMeasurmentEntity ie)
        {
            return "WCDMA Comp Mode GSM Measurment Entity";

        }

    }

}
